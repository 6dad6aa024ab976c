/*
 * Builds a TreeView from a flat list of items in two passes and keeps a dictionary from item id to
 * node, so lookups by id need no tree search. LoadItems has to run before the lookup methods,
 * because they read that dictionary. Each node keeps its id as text in Name and its item in Tag,
 * and the getters cast the item back to the caller's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TreeViewFast.Controls
{
    public class TreeViewFast: TreeView
    {
        private readonly Dictionary<int, TreeNode> _treeNodes = new Dictionary<int, TreeNode>();

        public void LoadItems<T>(IEnumerable<T> items, Func<T, int> getId, Func<T, int?> getParentId, Func<T, string> getDisplayName)
        {
            Nodes.Clear();
            _treeNodes.Clear();

            // Create nodes.
            foreach (var item in items)
            {
                var id = getId(item);
                var displayName = getDisplayName(item);
                // Node name contains id, tag - item.
                var node = new TreeNode { Name = id.ToString(), Text = displayName, Tag = item };
                // Dictionary.Add throws on a duplicate id, so ids must be unique within one load.
                _treeNodes.Add(getId(item), node);
            }

            // Group nodes and add them to tree.
            foreach (var nodeId in _treeNodes.Keys)
            {
                // Every node exists before linking starts, so a child can attach to a parent
                // listed after it; a parent id missing from the list makes GetNode throw.
                var node = GetNode(nodeId);
                var item = (T)node.Tag;
                var parentId = getParentId(item);
                if (parentId != null)
                {
                    var parentNode = GetNode(parentId.Value);
                    parentNode.Nodes.Add(node);
                }
                else
                    Nodes.Add(node);
            }
        }

        public IQueryable<T> GetItems<T>()
        {
            return _treeNodes.Values.Select(x => (T)x.Tag).AsQueryable();
        }

        public TreeNode GetNode(int id)
        {
            return _treeNodes[id];
        }

        public T GetItem<T>(int id)
        {
            return (T)GetNode(id).Tag;
        }

        public T GetParent<T>(int id) where T : class
        {
            var parent = GetNode(id).Parent;
            return parent == null ? null : (T)parent.Tag;
        }

        /// <summary>
        /// Gets list of all children of a node.
        /// </summary>
        /// <typeparam name="T">Item type.</typeparam>
        /// <param name="id">Node ID.</param>
        /// <param name="deepLimit">Deep of descendents to search, if null then no limit.</param>
        /// <returns>List of items.</returns>
        public List<T> GetDescendants<T>(int id, int? deepLimit = null)
        {
            var treeNodes = GetNode(id).Nodes.GetEnumerator();
            var items = new List<T>();

            // deepLimit counts levels: 1 returns only direct children and 2 adds grandchildren.
            // Zero or below returns an empty list, and null means no limit.
            if (deepLimit != null && deepLimit <= 0)
                return items;

            while (treeNodes.MoveNext())
            {
                var node = (TreeNode)treeNodes.Current;
                var item = (T)node.Tag;
                items.Add(item);

                var newDeepLimit = deepLimit == null ? deepLimit : deepLimit - 1;

                if (deepLimit != null && newDeepLimit <= 0)
                    continue;

                // Name holds the id text set in LoadItems.
                var nodeId = int.Parse(node.Name);
                // Each child is followed at once by its own descendants, giving depth-first order.
                var nodeItems = GetDescendants<T>(nodeId,newDeepLimit);
                items.AddRange(nodeItems);
            }
            return items;
        }
    }
}
