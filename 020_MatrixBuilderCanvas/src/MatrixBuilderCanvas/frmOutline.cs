/*
 * Shows a proposal outline as a tree, keeps the tree in step with its XML file and reports
 * allocation counts to the main form. LoadProposal must run first: it maps document short names to
 * folder names, flattens the XML into id/parent items for TreeViewFast, then tallies requirements
 * and sections. The code expects each node's Tag to hold its OutlineItem, and the helpers read it
 * to tell sections from requirements and to split a requirement's text into document and UID.
 * Dropping or deleting a requirement edits the tree, rewrites the whole file and sends +1/-1
 * changes to the main form; the highlight methods only recolour nodes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using WorkgroupMgr;

namespace MatrixBuilderCanvas
{
    /// <summary>
    /// The proposal outline panel. ProposalOutline.xml holds nested &lt;Node tag="O" text="..."/&gt;
    /// sections; a requirement allocated to a section is a child &lt;Node tag="R" text="#N_UID"/&gt;,
    /// where #N is the document's short name. Dropping a requirement on a section allocates it,
    /// Delete on a requirement node removes it; each change is saved at once.
    /// </summary>
    public class frmOutline : Form
    {
        /// <summary>
        /// Picks the colour in HighlightOutlineRequirements: orange for MultiAllocated, light green
        /// for Allocated.
        /// </summary>
        public enum NodeAllocation { Allocated, MultiAllocated }

        /// <summary>One outline node as TreeViewFast loads it.</summary>
        private class OutlineItem
        {
            /// <summary>
            /// Index in the flat list built by AddItems, so it is unique within one load. Nodes
            /// added by Allocate keep the default 0, and Id is never written to the file.
            /// </summary>
            public int Id;
            /// <summary>
            /// Null for top-level nodes.
            /// </summary>
            public int? ParentId;
            /// <summary>
            /// "R" marks a requirement; any other value, including a missing attribute, counts as a
            /// section.
            /// </summary>
            public string Tag;
            public string Text;
        }

        private readonly frmMain _main;
        private readonly string _proposalName;
        private readonly string _projectPath;
        private readonly TreeViewFast.Controls.TreeViewFast tree = new TreeViewFast.Controls.TreeViewFast();
        /// <summary>Short name "#N" to document folder name, from each document's ProjectShortName.txt.</summary>
        private readonly Dictionary<string, string> _documents = new Dictionary<string, string>();

        public frmOutline(frmMain main, string proposalName, string projectPath)
        {
            _main = main;
            _proposalName = proposalName;
            _projectPath = projectPath;
            TopLevel = false;
            Text = "Proposal Outline: " + proposalName;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.AllowDrop = true;
            // Only text data is accepted; tree_DragDrop then expects it in the form
            // "document|shortName|uid".
            tree.DragEnter += (s, e) => e.Effect = e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
            tree.DragDrop += tree_DragDrop;
            tree.NodeMouseClick += tree_NodeMouseClick;
            tree.KeyDown += tree_KeyDown;
            Controls.Add(tree);
            // The outline opens a new canvas, so the requirements panels are laid out from the start again.
            RequirementsForm.offset = Point.Empty;
            SetFormLocation();
        }

        private string OutlineFile
        {
            // LoadProposal and Save both use this one path, built from the constructor's project
            // path and outline name.
            get { return Path.Combine(_projectPath, "ProposalOutlines", _proposalName, "ProposalOutline.xml"); }
        }

        public void SetFormLocation()
        {
            // The height is the main form's client height less 330, but never below 250: a client
            // height of 900 gives 570, and 500 gives 250.
            Bounds = new Rectangle(10, 320, 470, Math.Max(250, _main.ClientSize.Height - 330));
        }

        /// <summary>
        /// Loads the outline, counts each allocated requirement in its document's panel, and sends
        /// the totals to the allocation panel.
        /// </summary>
        public void LoadProposal()
        {
            // Rebuilt on every load, so short names of documents gone from disk do not linger.
            _documents.Clear();
            string docs = Path.Combine(_projectPath, "Docs");
            // The project must have a Docs folder, or GetDirectories throws; a document without
            // ProjectShortName.txt is skipped, so its requirements are not counted below.
            foreach (string folder in Directory.GetDirectories(docs))
            {
                string file = Path.Combine(folder, "Current", "ProjectShortName", "ProjectShortName.txt");
                if (File.Exists(file))
                {
                    // Takes the text after the first '#' and trims it, so "Doc #12" gives the key
                    // "#12". Text with no '#' makes [1] throw, and a later folder with the same
                    // short name overwrites the earlier entry.
                    _documents["#" + File.ReadAllText(file).Split('#')[1].Trim()] = Directories.GetLastFolder(folder);
                }
            }
            var items = new List<OutlineItem>();
            // Depth-first flattening gives each parent a lower id than its children, so every
            // ParentId points at an item already in the list.
            AddItems(XDocument.Load(OutlineFile).Root, null, items);
            tree.LoadItems(items, i => i.Id, i => i.ParentId, i => i.Text);
            tree.ExpandAll();
            // Each requirement node is reported once; a node whose short name maps to no document
            // is skipped.
            foreach (TreeNode node in AllNodes().Where(IsRequirement))
            {
                string document = DocumentOf(node);
                if (document != null)
                {
                    _main.AddRequirementToCollection(document, UidOf(node));
                }
            }
            // The outline's old totals are cleared only after all requirements are added, then the
            // fresh section counts below are sent.
            _main.ComputeRequirementAllocated();
            _main.ClearProposalAllocations(_proposalName);
            // Sections are all non-requirement nodes at any depth. For example, 10 sections with 4
            // allocated send 4 as allocated and 6 as not allocated.
            int sections = AllNodes().Count(n => !IsRequirement(n));
            int allocated = AllNodes().Count(IsAllocatedSection);
            _main.UpdateAllocated(_proposalName, allocated);
            _main.UpdateNotAllocated(_proposalName, sections - allocated);
        }

        public void HighlightAllocatedOutline()
        {
            foreach (TreeNode node in AllNodes().Where(IsAllocatedSection))
            {
                node.BackColor = Color.LightGreen;
            }
        }

        public void HighlightNotAllocatedOutline()
        {
            foreach (TreeNode node in AllNodes().Where(n => !IsRequirement(n) && !IsAllocatedSection(n)))
            {
                node.BackColor = Color.LightPink;
            }
        }

        public void HighlightOutlineRequirements(string requirementDocumentName, List<string> uids, NodeAllocation nodeAllocation)
        {
            foreach (TreeNode node in AllNodes().Where(IsRequirement))
            {
                // A node matches only when its short name maps to requirementDocumentName and its
                // UID is in uids; EnsureVisible expands its parents and scrolls to each match.
                if (DocumentOf(node) == requirementDocumentName && uids.Contains(UidOf(node)))
                {
                    node.BackColor = nodeAllocation == NodeAllocation.MultiAllocated ? Color.Orange : Color.LightGreen;
                    node.EnsureVisible();
                }
            }
        }

        /// <summary>
        /// The highlight methods only add colour, so this reset is what removes it from every node.
        /// </summary>
        public void ClearOutlineHighlights()
        {
            foreach (TreeNode node in AllNodes())
            {
                node.BackColor = Color.Empty;
            }
        }

        private static void AddItems(XElement element, int? parentId, List<OutlineItem> items)
        {
            foreach (XElement child in element.Elements("Node"))
            {
                // Id is the list's count before the add, so ids run 0, 1, 2… in document order.
                var item = new OutlineItem { Id = items.Count, ParentId = parentId, Tag = (string)child.Attribute("tag"), Text = (string)child.Attribute("text") };
                items.Add(item);
                AddItems(child, item.Id, items);
            }
        }

        private IEnumerable<TreeNode> AllNodes()
        {
            // Roots and children are pushed in reverse so the first one pops first, giving a
            // depth-first pre-order walk in display order without recursion.
            var stack = new Stack<TreeNode>(tree.Nodes.Cast<TreeNode>().Reverse());
            while (stack.Count > 0)
            {
                TreeNode node = stack.Pop();
                yield return node;
                foreach (TreeNode child in node.Nodes.Cast<TreeNode>().Reverse())
                {
                    stack.Push(child);
                }
            }
        }

        private static bool IsRequirement(TreeNode node)
        {
            // Casts without a check, so it throws on any node whose Tag is not an OutlineItem.
            return ((OutlineItem)node.Tag).Tag == "R";
        }

        private static bool IsAllocatedSection(TreeNode node)
        {
            // Only direct children count: a section whose requirements sit only in its subsections
            // is not allocated.
            return !IsRequirement(node) && node.Nodes.Cast<TreeNode>().Any(IsRequirement);
        }

        /// <summary>"#101_12" gives "12", "#101_12_4" gives "12_4".</summary>
        private static string UidOf(TreeNode node)
        {
            string text = ((OutlineItem)node.Tag).Text;
            // With no '_', IndexOf gives -1 and the whole text is returned.
            return text.Substring(text.IndexOf('_') + 1);
        }

        private string DocumentOf(TreeNode node)
        {
            string document;
            // The part before the first '_' is the short name, so "#101_12" looks up "#101"; an
            // unknown short name gives null.
            return _documents.TryGetValue(((OutlineItem)node.Tag).Text.Split('_')[0], out document) ? document : null;
        }

        private void tree_DragDrop(object sender, DragEventArgs e)
        {
            // e.X and e.Y are screen coordinates, so they are converted to the tree's client
            // coordinates before the hit test.
            TreeNode section = tree.GetNodeAt(tree.PointToClient(new Point(e.X, e.Y)));
            if (section != null && IsRequirement(section))
            {
                // A drop on a requirement goes to its parent section; a top-level requirement has
                // no parent, so that drop is ignored.
                section = section.Parent;
            }
            // Exactly three fields are required: document folder name, short name and UID, in the
            // order Allocate takes them.
            string[] data = ((string)e.Data.GetData(DataFormats.Text)).Split('|');
            if (section == null || data.Length != 3)
            {
                return;
            }
            Allocate(section, data[0], data[1], data[2]);
        }

        /// <summary>
        /// Adds the requirement to the section, ahead of its subsections so the reports group it
        /// under this section, and saves. A requirement already in the section is left alone.
        /// </summary>
        private void Allocate(TreeNode section, string documentName, string shortName, string uid)
        {
            // Short name "#101" and UID "12" give "#101_12", the form that UidOf and DocumentOf
            // parse.
            string text = shortName + "_" + uid;
            if (section.Nodes.Cast<TreeNode>().Any(n => IsRequirement(n) && ((OutlineItem)n.Tag).Text == text))
            {
                return;
            }
            // Read before the insert, so the section totals change only for the section's first
            // direct requirement.
            bool wasAllocated = IsAllocatedSection(section);
            // Requirements are kept as the leading run of children, and the length of that run is
            // the insertion point: children R, R, O, R give index 2.
            int index = section.Nodes.Cast<TreeNode>().TakeWhile(IsRequirement).Count();
            section.Nodes.Insert(index, new TreeNode(text) { Tag = new OutlineItem { Tag = "R", Text = text } });
            section.Expand();
            // Recording the short name lets DocumentOf resolve the new node even for a document
            // missing from the map at load.
            _documents[shortName] = documentName;
            Save();
            // The requirement's count rises by one for each allocation, so a requirement placed in
            // two sections counts 2.
            _main.UpdateRequirementAllocated(documentName, uid, 1);
            if (!wasAllocated)
            {
                _main.UpdateAllocated(_proposalName, 1);
                _main.UpdateNotAllocated(_proposalName, -1);
            }
        }

        private void tree_KeyDown(object sender, KeyEventArgs e)
        {
            TreeNode node = tree.SelectedNode;
            // Only the Delete key on a selected requirement node does anything; sections are never
            // removed here.
            if (e.KeyCode != Keys.Delete || node == null || !IsRequirement(node))
            {
                return;
            }
            // Parent is read before Remove, which detaches the node.
            TreeNode section = node.Parent;
            node.Remove();
            Save();
            // DocumentOf and UidOf read only the node's Tag, so they still work after the node is
            // removed.
            string document = DocumentOf(node);
            if (document != null)
            {
                _main.UpdateRequirementAllocated(document, UidOf(node), -1);
            }
            // The section turns unallocated only when the removed node was its last direct
            // requirement.
            if (!IsAllocatedSection(section))
            {
                _main.UpdateAllocated(_proposalName, -1);
                _main.UpdateNotAllocated(_proposalName, 1);
            }
        }

        private void tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selecting on click lets tree_KeyDown act on this node, including after a
            // right-click, which a TreeView does not select by itself.
            tree.SelectedNode = e.Node;
            _main.ClearAll();
            // Clicking a section, or a requirement whose short name maps to no document, stops
            // after ClearAll.
            string document = IsRequirement(e.Node) ? DocumentOf(e.Node) : null;
            if (document != null)
            {
                e.Node.BackColor = Color.Yellow;
                _main.HighlightRequirements(document, UidOf(e.Node));
            }
        }

        private void Save()
        {
            // The whole file is rebuilt from the tree and overwritten, so it matches the tree
            // after each change.
            var root = new XElement("ProposalOutline");
            foreach (TreeNode node in tree.Nodes)
            {
                root.Add(ToElement(node));
            }
            new XDocument(root).Save(OutlineFile);
        }

        /// <summary>tag comes before text: the reports read a node's text up to the next ")".</summary>
        private static XElement ToElement(TreeNode node)
        {
            // Id and ParentId are not written; element nesting carries the structure on the next
            // load.
            var item = (OutlineItem)node.Tag;
            return new XElement("Node", new XAttribute("tag", item.Tag), new XAttribute("text", item.Text),
                node.Nodes.Cast<TreeNode>().Select(ToElement));
        }
    }
}
