/*
 * Base control for item panels. When a panel closes, Closing searches its visual tree depth-first
 * for the first EpItemSubPanel and forwards the close to it.
 */
using System . Windows;
using System . Windows . Controls;
using System . Windows . Media;

namespace EmailParserFrontendApp.Tabs
{
    public abstract class EpItemPanel : UserControl
    {
        protected EpItemPanel ()
        {
        }

        public virtual void Closing ()
        {
            // Only the first sub panel found is told to close. If there is none, nothing happens.
            EpItemSubPanel esip = GetChildOfType<EpItemSubPanel>(this);
            if (esip != null)
            {
                esip . Closing ();
            }
        }

        /// <summary>
        /// Checks each child before its descendants and returns the first match in visual tree
        /// order. The depObj passed in is never tested itself, and a null start returns null.
        /// </summary>
        public T GetChildOfType < T > ( DependencyObject depObj ) where T : DependencyObject
        {
            if ( depObj == null ) return null;

            for ( int i = 0; i < VisualTreeHelper . GetChildrenCount ( depObj ); i++ )
            {
                DependencyObject child = VisualTreeHelper . GetChild ( depObj, i );

                T result = ( child as T ) ?? GetChildOfType < T > ( child );
                
                if ( result != null )
                    return result;
            }

            return null;
        }
    }
}
