/*
 * Draws a parser's fields as a left-to-right graph on a canvas and keeps it current as the item
 * store changes. Store change events that touch the shown parser or its fields start a 500 ms
 * timer, and its tick rebuilds the whole graph. A rebuild makes one node per field plus fixed
 * default email field nodes, links each field to the node named by its get_field_from, assigns
 * columns by walking links from the default nodes, assigns rows per column, then places nodes,
 * links and the canvas size. Clicks on field nodes and the add-field hyperlink open tabs through
 * the main window found on load.
 */
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.ApiClient.Model.Parsers;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using static EmailParserFrontendApp.ApiClient.Proxy;
using EmailParserFrontendApp.InternalServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace EmailParserFrontendApp.Tabs.Parsers.ParserOverviewGraph
{
    public partial class GraphControl : EpItemSubPanel
    {
        /// <summary>
        /// Links and nodes of the last rebuild; nodes are kept so their click handlers can be
        /// detached on the next rebuild.
        /// </summary>
        List<Link> links;
        List<Node> nodes;
        /// <summary>
        /// Defers redraws: change events only start it, and RedrawFieldGraph stops it in its
        /// finally block, so one tick serves all changes that arrive before it fires.
        /// </summary>
        DispatcherTimer redraw_field_graph = new DispatcherTimer();
        /// <summary>
        /// Set on Loaded; click handlers do nothing while it is still null.
        /// </summary>
        MainWindow main_window;



        public
        GraphControl ()
                        {
            InitializeComponent ();
 redraw_field_graph.IsEnabled = false;
            redraw_field_graph.Interval = TimeSpan.FromMilliseconds (500);
            redraw_field_graph.Tick += Redraw_field_graph_Tick;

            // Subscribed here and removed again in Closing.
            ItemsStore.SourcesFiltersParsersFieldsOrActionsListHaveChanged += Handle_CollectionChanged;
             }


        private void
        EpItemSubPanel_Loaded (object sender, RoutedEventArgs e)
                        {
            // Null if the hosting window is not a MainWindow.
            main_window = Window.GetWindow (this) as MainWindow;
             }


        private void
        UserControl_DataContextChanged (object sender, DependencyPropertyChangedEventArgs e)
                        {
            // Switching to another parser redraws at once instead of waiting for the timer.
            RedrawFieldGraph ();
             }


        private void
        Handle_CollectionChanged (object sender, List < (object item_that_has_changed, EventArgs eventargs) > e)
                        {
            // Only a Parser data context has fields to watch; any other context ignores all
            // changes.
            if (DataContext is Parser == false)
                return;

            int current_parser_id = (DataContext as Parser).id;

            try {
                foreach ((object item_that_has_changed, EventArgs eventargs) in e)
                                        {
                    // Add/remove events carry the items in OldItems/NewItems, so both lists are
                    // checked: a removed field of this parser must trigger a redraw just like an
                    // added one.
                    if (eventargs is System.Collections.Specialized.NotifyCollectionChangedEventArgs)
                                                {
                        var collection_changed = eventargs as System.Collections.Specialized.NotifyCollectionChangedEventArgs;

                        var get_changed_items = new List < object > ();
                        if (collection_changed.OldItems != null)
                            get_changed_items.AddRange (collection_changed.OldItems.Cast < object > ());
                        if (collection_changed.NewItems != null)
                            get_changed_items.AddRange (collection_changed.NewItems.Cast < object > ());

                        foreach (var item in get_changed_items)
                                                {
                            if (item is Field)
                                                        {
                                if ((item as Field).belongs_to_the_parser_id == current_parser_id)
                                    redraw_field_graph.Start ();
                                 }

                            if (item is Parser)
                                                        {
                                if ((item as Parser).id == current_parser_id)
                                    redraw_field_graph.Start ();
                                 }
                             }
                     }

                    // Property change events carry the changed object itself rather than item
                    // lists.
                    if (eventargs is System.ComponentModel.PropertyChangedEventArgs)
                                                {
                        if (item_that_has_changed is Field)
                                                    {
                            if ((item_that_has_changed as Field).belongs_to_the_parser_id == current_parser_id)
                                redraw_field_graph.Start ();
                         }
                        if (item_that_has_changed is Parser)
                                                    {
                            if ((item_that_has_changed as Parser).id == current_parser_id)
                                redraw_field_graph.Start ();
                         }
                     }
                 }
             } catch { }
             }




        private void
        Redraw_field_graph_Tick (object sender, EventArgs e)
                        {
            RedrawFieldGraph ();
             }


        private void
        RedrawFieldGraph ()
                        {
            try {
                // With no parser or no fields of this parser, the canvas is cleared and a hint
                // panel is shown instead, and NaN width and height let the control size itself to
                // that panel.
                if (DataContext is Parser == false || ItemsStore.fields.Count (f => f.belongs_to_the_parser_id == (DataContext as Parser).id) == 0)
                                        {
                    main_canvas.Children.Clear ();
                    border_parser_has_no_fields.Visibility = Visibility.Visible;
                    main_canvas.Visibility = Visibility.Collapsed;

                    this.Width = double.NaN;
                    this.Height = double.NaN;
                    return;
                 }

                border_parser_has_no_fields.Visibility = Visibility.Collapsed;
                main_canvas.Visibility = Visibility.Visible;


                if (this.nodes != null)
                    this.nodes.ForEach (n => {
                        // Detaching the handlers means the nodes about to be discarded no longer
                        // call back into this control.
                        n.field_link_clicked -= Node_field_link_clicked;
                     });


                main_canvas.Children.Clear ();


                (var links, var nodes) = CalculateGraphOfFields ();

                this.links = links;
                this.nodes = new List < Node > (nodes);

                // Nodes with the most outgoing links come first, so within a column they claim
                // rows before nodes with fewer children.
                this.nodes = this.nodes.OrderByDescending (n => links.Where (l => l.origin == n).Count ()).ToList ();


                // Default email field nodes are the roots and get column 0; fields reachable from
                // them get columns by link depth.
                this.nodes.Where (n => n.node_type == NodeType.DefaultEmailField).ToList ().ForEach (n => {
                    PlaceNode (n, links, 0);
                 });


                int lane_counter = 0;
                          
                int unplaced_nodes;
                // Rows are given column by column from 0 upward, so a node's parent in the
                // previous column already has its row; the loop ends at the first column that has
                // no nodes.
                do {
                    PlaceNodesOfSameColumnInConsecutiveRows (this.nodes.Where (n => n.column == lane_counter), links);

                    lane_counter++;

                    unplaced_nodes = this.nodes.Count (n => n.column == lane_counter);
                 } while (unplaced_nodes > 0);


                foreach (var n in this.nodes) {
                    n.CalculatePoints ();
                    // Nodes get z-index 2 and links z-index 1, so lines are drawn beneath the
                    // boxes.
                    main_canvas.Children.Add (n);
                    Panel.SetZIndex (n, 2);

                    var node_position_point = n.GetPositionPoint ();
                    Canvas.SetTop (n, node_position_point.Y);
                    Canvas.SetLeft (n, node_position_point.X);
                 }


                foreach (var l in links) {
                    // Lanes are assigned link by link in list order, so each link sees the lanes
                    // of the links handled before it.
                    AssignLaneToLink (l, links);

                    l.CalculatePoints ();
                    main_canvas.Children.Add (l);
                    Panel.SetZIndex (l, 1);
                 }

                double topmost_final_line = double.MaxValue;
                double lowest_final_line = 0;
                double leftmost_final_anchor = double.MaxValue;
                double rightmost_final_anchor = 0;
                double max_length_final_line = 0;

                foreach (var source in this.nodes.Where (n => n.column == 0)) {
                    Point starting_point = source.GetLeftAnchorPoint ();
                    Point end_point = source.GetRightAnchorPoint ();

                    if (starting_point.Y < topmost_final_line)
                        topmost_final_line = starting_point.Y;

                    if (end_point.Y > lowest_final_line)
                        lowest_final_line = end_point.Y;

                    if (starting_point.X < leftmost_final_anchor)
                        leftmost_final_anchor = starting_point.X;

                    if (end_point.X > rightmost_final_anchor)
                        rightmost_final_anchor = end_point.Y;

                    var final_line_length = Math.Abs (starting_point.X - end_point.X);
                    if (final_line_length > max_length_final_line)
                        max_length_final_line = final_line_length;
                 }


                // The canvas size comes from the largest left and top coordinates among nodes; the
                // node with the largest left edge also adds room for its name.
                double lowest_point = 0;
                double most_right_point = 0;
                Node leftmost_node = null;
                foreach (var node in this.nodes) {
                    double left = Canvas.GetLeft (node);
                    double top = Canvas.GetTop (node);

                    if (left > most_right_point) {
                        most_right_point = left;
                        leftmost_node = node;
                     }

                    if (top > lowest_point) {
                        lowest_point = top;
                     }
                 }

                if (leftmost_node != null) {
                    // Width estimate of that node's label: 20 plus 15 per character, so a
                    // 10-character name adds 170.
                    double length_of_source_name = 20 + leftmost_node.GetNodeName ().Count () * 15;

                    main_canvas.Width = most_right_point + length_of_source_name;
                    main_canvas.Height = lowest_point + 20;

                    this.Width = most_right_point + length_of_source_name;
                    this.Height = lowest_point + 20;
                 }
             }
            catch { } finally { redraw_field_graph.Stop (); }
             }


        private void
        Default_fields_tip_source_link_clicked (Source clicked_source)
                        {
            // Opens the edit-source tab only when both the main window and a source are available.
            if (main_window != null)
                if (clicked_source != null)
                    main_window.tab_manager.ShowTabEditSource (clicked_source);
             }


        private void
        PlaceNodesOfSameColumnInConsecutiveRows (IEnumerable < Node > nodes_on_same_column, List < Link > links)
                        {
            // Rows already taken in this column; FindNextFreeRow fills it as it goes.
            var occuped_rows = new List < int > ();

            foreach (var node in nodes_on_same_column) {
                // Only the first link ending at the node counts as its parent; with none, -1 lets
                // the node take any free row.
                Link parent_link = links.FirstOrDefault (l => l.destination == node);
                int parent_node_row = -1;

                if (parent_link != null) {
                    parent_node_row = parent_link.origin.row;
                 }

                node.row = FindNextFreeRow (occuped_rows, parent_node_row);
             }
             }


        private int
        FindNextFreeRow (List < int > occuped_rows, int parent_node_row)
                        {
            int row_counter = -1;

            do {
                row_counter++;
             } while (occuped_rows.Exists (r => r == row_counter) || row_counter < parent_node_row);

            occuped_rows.Add (row_counter);
            return row_counter;
             }


        private Tuple < List < Link >, List < Node > >
        CalculateGraphOfFields ()
                        {
            var links = new List < Link > ();
            var nodes = new List < Node > ();

            var parser = DataContext as Parser;

            foreach (var field in ItemsStore.fields.Where (f => f.belongs_to_the_parser_id == parser.id)) {
                var new_node = new Node (field);
                new_node.field_link_clicked += Node_field_link_clicked;
                nodes.Add (new_node);
             }

            foreach (var node_name in new List < string > () { Default_fields.all_fields_name, Default_fields.from_name, Default_fields.sender_name, Default_fields.original_name,
                                                               Default_fields.original_recipient_name, Default_fields.recipient_name, Default_fields.pipeline_id_name, Default_fields.field_links_name,
                                                               Default_fields.link_name, Default_fields.message_id_name, Default_fields.external_id_name, Default_fields.signature_name}) {
                nodes.Add (new Node (node_name));
             }

            foreach (var field in ItemsStore.fields.Where (f => f.belongs_to_the_parser_id == parser.id)) {
                if (string.IsNullOrWhiteSpace (field.get_field_from) == false) {
                    var link = new Link ();
                    // The first node with a matching name is used; a source name matching no node
                    // leaves the field without an incoming link.
                    link.origin = nodes.FirstOrDefault (n => n.GetNodeName () == field.get_field_from);
                    link.destination = nodes.FirstOrDefault (n => n.field == field);

                    // Links missing either end are dropped, so the graph only has links between
                    // nodes that exist.
                    if (link.origin != null && link.destination != null)
                        links.Add (link);
                 }
             }

            return new Tuple < List < Link >, List < Node > > (links, nodes);
             }


        private void
        Node_field_link_clicked (Field field)
                        {
            try {
                // Opens the edit tab for the clicked field in the context of the current parser;
                // any error is swallowed.
                if (main_window != null)
                    main_window.tab_manager.ShowTabEditField (DataContext as Parser, field);
             }
            catch { }
             }


        private void
        PlaceNode (Node node_to_place, List < Link > links, int column)
                        {
            node_to_place.column = column;
            column++;
            GetDescendants (node_to_place, links).Where (n => n.column < 0).ToList ().ForEach (n => PlaceNode (n, links, column));
             }


        private List < Node >
        GetDescendants (Node node, List < Link > links)
                        {
            return links.Where (l => l.origin == node).Select (l => l.destination).ToList ();
             }


        private void
        AssignLaneToLink (Link link, List < Link > links)
                        {
            if (link.origin == null) {
                return;
             }

            var leftgoing_links = new List < Link > ();
            // Candidate lanes are shared by all links whose origins sit in the same column.
            leftgoing_links = links.Where (l => l.origin != null && l.origin.column == link.origin.column).ToList ();

            // Links from the same origin (matched by name) share one lane, so they leave that node
            // along one vertical track.
            var other_link_on_same_origin = leftgoing_links.FirstOrDefault (l => link.origin.GetNodeName ().Equals (l.origin.GetNodeName ()) && l.lane >= 0); // >= 0 so that doesnt use one that is not a leftgoing link
            if (other_link_on_same_origin != null) {
                link.lane = other_link_on_same_origin.lane;
                return;
             }

            // Picks the lowest lane not used in this column; the search stops at 5, so with lanes
            // 0 to 5 taken the link still gets lane 5. Example: lanes 0 and 1 taken gives 2.
            int lane = -1;
            do {
                lane++;
             } while (leftgoing_links.Exists (l => l.lane == lane) && lane < 5);

            link.lane = lane;
             }


        public override void
        Closing ()
                        {
            try {
                base.Closing ();

                // Without this the store would keep calling into the closed control and holding it
                // alive.
                ItemsStore.SourcesFiltersParsersFieldsOrActionsListHaveChanged -= Handle_CollectionChanged;
             } catch { }
             }


        private void
        hyperlink_parser_add_field_clicked (object sender, RoutedEventArgs e)
                        {
            // The new id is fetched off the UI thread; if the request fails the click does
            // nothing.
            var task = Task.Run (() => {
                int new_id;
                try {
                    new_id = client.GetNewId ();
                                    } catch { return; }

                // Tab creation touches UI objects, so it runs back on the dispatcher thread.
                Dispatcher.Invoke (() => {
                    MainWindow main_window = null;
                    try {
                        main_window = Window.GetWindow (this) as MainWindow;
 // The new field is created in the group currently selected in the left panel.
 int group_number = main_window.left_panel.ep_items_groups_tabs.GetSelectedGroup ();
                        var new_field = main_window.tab_manager.ShowTabNewField (new_id, DataContext as Parser, group_number);
                     } catch (Exception ee) { if (main_window != null) main_window.tab_manager.output_panel.ShowDebugMessageFromClient ("ERROR !!! " + ee.Message); }

                  });

             })


;
             }

     }
}
