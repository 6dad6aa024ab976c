/*
 * Works out which email source a parser's emails come from, exposes it through the ConnectedSource
 * dependency property, and raises source_link_clicked when the source link is clicked. On each
 * DataContext change, the parser's id is looked up in ItemsStore. A Source found there is used
 * directly, and a Filter is followed one step to the source it filters from. Any other context, a
 * missing entry or an exception leaves ConnectedSource null. The click handler passes the current
 * ConnectedSource, which may be null, to subscribers.
 */
using EmailParserFrontendApp.ApiClient.Model.Filters;
using EmailParserFrontendApp.ApiClient.Model.Parsers;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using EmailParserFrontendApp.InternalServices;
using System;
using System.Windows;
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs.Parsers.ParserOverviewGraph
{
    /// <summary>
    /// Interaction logic for DefaultFieldsTip.xaml
    /// </summary>
    public partial class DefaultFieldsTip : UserControl
    {
        public DefaultFieldsTip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered without metadata, so its value stays null until the DataContext handler sets
        /// it.
        /// </summary>
        public static readonly DependencyProperty ConnectedSourceProperty =
            DependencyProperty.Register(
                "ConnectedSource",
                typeof(Source),
                typeof(DefaultFieldsTip)
            );

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if(DataContext != null && DataContext is Parser )
            {
                try
                {
                    var parser = DataContext as Parser;
                    // Reset first so a source resolved for a previous parser never survives a
                    // failed lookup for the new one.
                    SetValue(ConnectedSourceProperty, null);

                    //connect the parser with an source or filter, and find the corresponding email source from this
                    if (ItemsStore.dict_item_by_id.ContainsKey(Math.Abs(parser.applied_to_emails_from_emailsource_or_filter_id)))
                    {
                        // The id is looked up by absolute value, so a stored id of -7 or 7 both
                        // resolve to item 7.
                        var source_or_filter = ItemsStore.dict_item_by_id[Math.Abs(parser.applied_to_emails_from_emailsource_or_filter_id)];

                        // ConnectedSource was cleared above, so a missing id or filter source id
                        // shows the notice.
                        Filter filter = null;

                        if( source_or_filter is Source )
                        {
                            SetValue(ConnectedSourceProperty, source_or_filter as Source);
                        } else if (source_or_filter is Filter)
                        {
                            filter = (source_or_filter as Filter);

                            if( ItemsStore.dict_item_by_id.ContainsKey(filter.filters_email_from_the_email_source_id))
                            {
                                // If the entry under the filter's source id is not a Source, the
                                // as-cast yields null.
                                SetValue(ConnectedSourceProperty, ItemsStore.dict_item_by_id[filter.filters_email_from_the_email_source_id] as Source);
                            }
                        }
                    }
                }
                catch
                {
                    // Any exception during resolution is swallowed and leaves ConnectedSource null
                    // instead of propagating.
                    SetValue(ConnectedSourceProperty, null);
                }
            }
            else
            {
                SetValue(ConnectedSourceProperty, null);
            }
        }


        public delegate void SourceLinkClickedEventHandler(Source clicked_source);

        private SourceLinkClickedEventHandler md;
        public event SourceLinkClickedEventHandler source_link_clicked
        {
            // Reads md, builds the combined delegate, and stores it only if md is still unchanged,
            // retrying otherwise so concurrent subscriptions are not lost.
            add { SourceLinkClickedEventHandler mdtemp; SourceLinkClickedEventHandler mdOld; do { mdOld = this.md; mdtemp = (SourceLinkClickedEventHandler)System.Delegate.Combine((System.Delegate)(mdOld), (System.Delegate)(value)); } while (System.Threading.Interlocked.CompareExchange<SourceLinkClickedEventHandler>(ref this.md, mdtemp, mdOld) != mdOld); }
            // Same compare-and-swap retry as add, using Delegate.Remove.
            remove { SourceLinkClickedEventHandler mdtemp; SourceLinkClickedEventHandler mdOld; do { mdOld = this.md; mdtemp = (SourceLinkClickedEventHandler)System.Delegate.Remove((System.Delegate)(mdOld), (System.Delegate)(value)); } while (System.Threading.Interlocked.CompareExchange<SourceLinkClickedEventHandler>(ref this.md, mdtemp, mdOld) != mdOld); }
        }

        private void hyperlink_email_source_name_Click(object sender, RoutedEventArgs e)
        {
            // Handlers receive null when no source was resolved, so they must handle a null
            // argument.
            if (md != null)
                md(GetValue(ConnectedSourceProperty) as Source);
        }
    }
}
