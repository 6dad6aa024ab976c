/*
 * Panel for a move-email action that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs.Actions
{
	public partial class ActionMoveEmailPanel: EpItemSubPanel
	{
		public ActionMoveEmailPanel()
		{
			this.InitializeComponent();
		}
	}
}
