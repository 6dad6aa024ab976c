/*
 * Base control whose virtual Closing hook, empty here, is what EpItemPanel.Closing calls.
 */
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs
{
    public abstract class EpItemSubPanel : UserControl
    {
        protected EpItemSubPanel ()
        {
        }

        public virtual void Closing ()
        {

        }
    }
}
