using System.Windows;

namespace EmailParserFrontendApp.InternalServices
{
    /// <summary>
    /// Allows saves and restores the position and size of the windows of this application
    /// </summary>
    public static class UIPositionsAndSizes
    {
        /// <summary>
        /// Allows saving the position and the size of a window given the main window of the application
        /// </summary>
        public static void SavePositionAndSize(object window)
        {
            try
            {
                // Only MainWindow has stored fields; any other window just triggers a save of the
                // current settings.
                if (window is MainWindow)
                {
                    MainWindow mw = window as MainWindow;
                    Properties.Settings.Default.MainWindowSplitterPosition = mw.splitter_distance;
                    if (mw.WindowState == WindowState.Maximized)
                    {
                        // When maximized, RestoreBounds holds the normal-state rectangle, so
                        // un-maximizing after a restart returns to the size the user had.
                        Properties.Settings.Default.MainWindowLocationX = mw.RestoreBounds.Left;
                        Properties.Settings.Default.MainWindowLocationY = mw.RestoreBounds.Top;
                        Properties.Settings.Default.MainWindowSizeW = mw.RestoreBounds.Width;
                        Properties.Settings.Default.MainWindowSizeH = mw.RestoreBounds.Height;
                        Properties.Settings.Default.MainWindowIsMaximized = true;
                    }
                    else
                    {
                        Properties.Settings.Default.MainWindowLocationX = mw.Left;
                        Properties.Settings.Default.MainWindowLocationY = mw.Top;
                        Properties.Settings.Default.MainWindowSizeW = mw.Width;
                        Properties.Settings.Default.MainWindowSizeH = mw.Height;
                        Properties.Settings.Default.MainWindowIsMaximized = false;
                    }
                    Properties.Settings.Default.MainWindowSplitterPosition = mw.splitter_distance;
                }
                Properties.Settings.Default.Save();
            }
            catch { }
        }
        /// <summary>
        /// Allows restoring the position and the size of a window given the main window of the application
        /// </summary>
        public static bool RestorePositionAndSize(Window window)
        {
            try
            {
                if (window is MainWindow)
                {
                    MainWindow mw = window as MainWindow;
                    if (IsLocationWithinScreenBounds(mw, Properties.Settings.Default.MainWindowLocationX, Properties.Settings.Default.MainWindowLocationY))
                    {
                        if (IsValidWindowSize(mw, Properties.Settings.Default.MainWindowSizeW, Properties.Settings.Default.MainWindowSizeH))
                        {
                            if (Properties.Settings.Default.MainWindowIsMaximized)
                            {
                                // The maximized state is set before the bounds; the bounds then
                                // become the restore rectangle used when the user un-maximizes.
                                mw.WindowState = WindowState.Maximized;
                                mw.Left = Properties.Settings.Default.MainWindowLocationX;
                                mw.Top = Properties.Settings.Default.MainWindowLocationY;
                                mw.Width = Properties.Settings.Default.MainWindowSizeW;
                                mw.Height = Properties.Settings.Default.MainWindowSizeH;
                            }
                            else
                            {
                                mw.Left = Properties.Settings.Default.MainWindowLocationX;
                                mw.Top = Properties.Settings.Default.MainWindowLocationY;
                                mw.Width = Properties.Settings.Default.MainWindowSizeW;
                                mw.Height = Properties.Settings.Default.MainWindowSizeH;
                            }
                            // Splitter values of 100 or less are ignored so a collapsed or unset
                            // setting keeps the window's default.
                            if (Properties.Settings.Default.MainWindowSplitterPosition > 100)
                            {
                                mw.splitter_distance = Properties.Settings.Default.MainWindowSplitterPosition;
                            }
                            return true;
                        }
                    }
                    return false;
                }

            }
            catch
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Verifies if a location is within the bounds of the screen independently if it's in the primary or secondary monitor
        /// </summary>
        private static bool IsLocationWithinScreenBounds(Window window, double X, double Y)
        {
            // Zero is treated as "never saved", so a window deliberately at X or Y of 0 is not
            // restored.
            if (X == 0 || Y == 0)
            {
                return false;
            }
            // The virtual screen covers all monitors, so negative coordinates on a left or upper
            // monitor pass. Example: virtual left -1920, width 800 allows X down to just above
            // -2720.
            return !(X <= (System.Windows.SystemParameters.VirtualScreenLeft - window.Width)
                || Y <= (System.Windows.SystemParameters.VirtualScreenTop - window.Height)
                || (System.Windows.SystemParameters.VirtualScreenLeft + System.Windows.SystemParameters.VirtualScreenWidth) <= X
                || (System.Windows.SystemParameters.VirtualScreenTop + System.Windows.SystemParameters.VirtualScreenHeight) <= Y);
        }
        /// <summary>
        /// Checks if a given width and height are valid based on the minimum width and height defined in a window (if they are lower than the minimum it's invalid)
        /// </summary>
        private static bool IsValidWindowSize(Window window, double W, double H)
        {
            // A size equal to the minimum also counts as invalid, since the comparison uses <=.
            if (W <= window.MinWidth || H <= window.MinHeight)
            {
                return false;
            }
            return true;
        }
    }
}
