// Stand-in for the FontAwesome5 WPF icon control (FontAwesome5.SvgAwesome), which 006's xaml places
// under its xml namespace: the properties that the xaml and code set. It draws no icon (compile only).
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.fontawesome.com/icons/", "FontAwesome5")]

namespace FontAwesome5
{
    /// <summary>The icons that 006 names.</summary>
    public enum EFontAwesomeIcon
    {
        None,
        Solid_Check,
        Solid_ExclamationTriangle,
        Solid_Spinner,
        Solid_Sync
    }

    public class SvgAwesome : Viewbox
    {
        public static readonly DependencyProperty IconProperty =
            DependencyProperty.Register(nameof(Icon), typeof(EFontAwesomeIcon), typeof(SvgAwesome), new PropertyMetadata(EFontAwesomeIcon.None));

        public static readonly DependencyProperty SpinProperty =
            DependencyProperty.Register(nameof(Spin), typeof(bool), typeof(SvgAwesome), new PropertyMetadata(false));

        public static readonly DependencyProperty ForegroundProperty =
            DependencyProperty.Register(nameof(Foreground), typeof(Brush), typeof(SvgAwesome), new PropertyMetadata(Brushes.Black));

        public EFontAwesomeIcon Icon
        {
            get { return (EFontAwesomeIcon)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public bool Spin
        {
            get { return (bool)GetValue(SpinProperty); }
            set { SetValue(SpinProperty, value); }
        }

        public Brush Foreground
        {
            get { return (Brush)GetValue(ForegroundProperty); }
            set { SetValue(ForegroundProperty, value); }
        }
    }
}
