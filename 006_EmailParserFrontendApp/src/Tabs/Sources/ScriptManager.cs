/*
 * Takes the XPath of a selected HTML element through a COM-visible method, stores it on the email
 * viewer panel and signals the panel's event.
 */
using System;
using AngleSharp;
using AngleSharp.Dom;
using System.ServiceModel;
using System.Runtime.InteropServices;

namespace EmailParserFrontendApp.Tabs.Sources {
	[ComVisible(true)]
	public class ScriptManager {
		PanelEmailViewer the_panel;

		public ScriptManager(PanelEmailViewer the_panel) {
			this.the_panel = the_panel;
		}

		public void SelectedHTMLElement(string html_tag_xpath)
		{
			try
			{
				// The XPath is stored before the event is set, so code woken by the event reads
				// the new value.
				this.the_panel.selected_html_xpath = html_tag_xpath;

				the_panel.event_selected_html.Set();
			}
			catch (Exception e)
			{
				// Failures are shown in a message box rather than passed back to the caller.
				System.Windows.MessageBox.Show(e.Message);
			}
		}
	}
}
