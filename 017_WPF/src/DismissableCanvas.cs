/*
 * Shows a translucent overlay canvas that collapses itself on a mouse press or when it loses
 * focus. The constructor does nothing, so Initialize must be called once to set the cursor, colour
 * and zero size, add the zero-size text box child and attach both hide handlers.
 */
using System.Windows.Input;
using System.Windows.Media;

class DismissableCanvas : System.Windows.Controls.Canvas
{
    System.Windows.Controls.TextBox textBox = new System.Windows.Controls.TextBox();

    public DismissableCanvas()
    { }

    public void Initialize()
    {
        Cursor = new System.Windows.Input.Cursor(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Obretec.PageManager.NewEyedropper.cur"));
        MouseDown += Rc_MouseDown;
        Name = "rc";
        // Alpha 150 of 255 leaves the fill about 59% opaque.
        Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(150, 153, 193, 218));
        Width = 0;
        Height = 0;
        textBox.Width = 0;
        textBox.Height = 0;
        Children.Add(textBox);
        LostFocus += R_LostFocus;
    }

    private void R_LostFocus(object sender, System.Windows.RoutedEventArgs e)
    {
        Visibility = System.Windows.Visibility.Collapsed;
    }

    private void Rc_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        Visibility = System.Windows.Visibility.Collapsed;
    }
}
