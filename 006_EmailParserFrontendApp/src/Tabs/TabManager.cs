using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Actions;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.ApiClient.Model.Filters;
using EmailParserFrontendApp.ApiClient.Model.Parsers;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using EmailParserFrontendApp.InternalServices;
using EmailParserFrontendApp.Tabs.Actions;
using EmailParserFrontendApp.Tabs.Fields;
using EmailParserFrontendApp.Tabs.Parsers.ParserOverviewGraph;
using EmailParserFrontendApp.Tabs.Sources;
using EmailParserFrontendApp.Tabs.Sources.Filters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Action = EmailParserFrontendApp.ApiClient.Model.Actions.Action;

namespace EmailParserFrontendApp.Tabs
{
    /// <summary>
    /// Opens one tab per item in the main window's tab control, with the panel that edits the
    /// item, and closes them again.
    /// </summary>
    public class TabManager
    {
        private readonly TabControl tab_control;
        public readonly OutputPanel output_panel;

        public TabManager(TabControl tab_control, OutputPanel output_panel)
        {
            this.tab_control = tab_control;
            this.output_panel = output_panel;
        }

        public void ShowTabEditSource(Source source)
        {
            ShowTabEditItem(source);
        }

        public void ShowTabEditField(Parser parser, Field field)
        {
            ShowTabEditItem(field);
        }

        /// <summary>
        /// Adds a new field to the parser, in the group, and opens it.
        /// </summary>
        public Field ShowTabNewField(int new_id, Parser parser, int group_number)
        {
            var field = new FieldEmpty
            {
                id = new_id,
                name = "",
                enabled = true,
                group_number = Math.Max(group_number, 0),
                belongs_to_the_parser_id = parser.id,
                get_field_from = "HTML Text",
                ignore_case = true,
            };
            ItemsStore.fields.Add(field);
            ShowTabEditItem(field);
            return field;
        }

        /// <summary>
        /// Selects the item's tab, opening it first when it is not open.
        /// </summary>
        public void ShowTabEditItem(Item item)
        {
            var tab = tab_control.Items.Cast<TabItem>().FirstOrDefault(t => (t.DataContext as Item)?.id == item.id);
            if (tab == null)
            {
                var panel = CreatePanel(item);
                panel.DataContext = item;
                tab = new TabItem { DataContext = item, Content = panel };
                tab.Header = new TabHeader((s, e) => CloseTab(tab), (s, e) => CloseAllTabs(), (s, e) => CloseAllTabsBut(tab)) { DataContext = item };
                tab_control.Items.Add(tab);
            }
            tab_control.SelectedItem = tab;
        }

        private static FrameworkElement CreatePanel(Item item)
        {
            switch (item)
            {
                case Field _:
                    return new PanelField();
                case Filter _:
                    return new PanelFilter();
                case Parser _:
                    return new ScrollViewer { Content = new GraphControl(), HorizontalScrollBarVisibility = ScrollBarVisibility.Auto };
                case SourceOffice365 _:
                    return new ConfigSourceOffice365();
                case Source _:
                    var source_panel = new DockPanel();
                    var status = new SourceStatusIndicator { Margin = new Thickness(10) };
                    DockPanel.SetDock(status, Dock.Top);
                    source_panel.Children.Add(status);
                    if (item is SourceExchange exchange_source)
                    {
                        // The inbox folder of an Exchange mailbox is picked from the folders the
                        // backend reads.
                        var browse = new Button { Content = "Choose the inbox folder...", HorizontalAlignment = HorizontalAlignment.Left, Margin = new Thickness(10, 0, 10, 0), Padding = new Thickness(8, 2, 8, 2) };
                        browse.Click += (s, e) =>
                        {
                            var dialog = new BrowseExchangeFoldersDialog(exchange_source, exchange_source.inbox_folder) { Owner = Window.GetWindow(browse) };
                            dialog.ShowDialog();
                            if (!string.IsNullOrEmpty(dialog.currently_selected_folder))
                                exchange_source.inbox_folder = dialog.currently_selected_folder;
                        };
                        DockPanel.SetDock(browse, Dock.Top);
                        source_panel.Children.Add(browse);
                    }
                    source_panel.Children.Add(new PanelEmailViewer());
                    return source_panel;
                case ActionHub _:
                    return new ActionHubPanel();
                case ActionHttpRequest _:
                    return new ActionHTTPRequestPanel();
                case ActionInsertToGoogleSheet _:
                    return new ActionGoogleSheet();
                case ActionIFTTT _:
                    return new ActionIFTTTPanel();
                case ActionZapier _:
                    return new ActionZapierPanel();
                case ActionPowerShell _:
                    return new ActionPowerShellPanel();
                case ActionScriptJS _:
                    return new ActionJavaScriptPanel();
                case ActionParseField _:
                    return new ActionParseFieldPanel();
                case ActionMoveEmail _:
                    return new ActionMoveEmailPanel();
                default:
                    return new TextBlock { Text = "This item has no settings panel.", Margin = new Thickness(10) };
            }
        }

        /// <summary>
        /// Tells the item's panel that it closes, then removes its tab.
        /// </summary>
        public void CloseTab(TabItem tab)
        {
            var content = tab.Content is ScrollViewer viewer ? viewer.Content : tab.Content;
            if (content is EpItemPanel item_panel)
                item_panel.Closing();
            else if (content is EpItemSubPanel sub_panel)
                sub_panel.Closing();
            else if (content is Panel panel)
                foreach (var status in panel.Children.OfType<SourceStatusIndicator>())
                    status.Closing();
            tab_control.Items.Remove(tab);
        }

        public void CloseAllTabs()
        {
            foreach (var tab in tab_control.Items.Cast<TabItem>().ToList())
                CloseTab(tab);
        }

        public void CloseAllTabsBut(TabItem tab_to_keep)
        {
            foreach (var tab in tab_control.Items.Cast<TabItem>().Where(t => t != tab_to_keep).ToList())
                CloseTab(tab);
        }

        /// <summary>
        /// Shows on each open item's tab whether the backend took its last change.
        /// </summary>
        public void ShowSavingResults(List<(Item, Exception)> results)
        {
            foreach (var (item, error) in results)
            {
                var tab = tab_control.Items.Cast<TabItem>().FirstOrDefault(t => (t.DataContext as Item)?.id == item.id);
                if (tab?.Header is TabHeader header)
                {
                    if (error == null)
                        header.ShowSavingCompletedAnim();
                    else
                        header.ShowSavingFailedAnim();
                }
                if (error != null)
                    output_panel.ShowDebugMessageFromClient("Could not save '" + ItemsStore.GetItemName(item) + "': " + error.Message);
            }
        }
    }
}
