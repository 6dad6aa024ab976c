using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace EmailParserFrontendApp.Tabs
{
    /// <summary>
    /// The text editor of scripts and expressions: a multi-line, monospaced text box.
    /// </summary>
    public class EpTextEditor : TextBox
    {
        public EpTextEditor()
        {
            AcceptsReturn = true;
            AcceptsTab = true;
            TextWrapping = TextWrapping.NoWrap;
            FontFamily = new FontFamily("Consolas, Courier New");
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
        }
    }
}
