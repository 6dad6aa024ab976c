namespace Obretec.Controls.WPF.Properties
{
    /// <summary>
    /// Texts and images of the controls.
    /// </summary>
    internal static class Resources
    {
        /// <summary>Suffix of the thumbnail zoom label.</summary>
        internal const string Percent = "%";

        internal const string ThumbnailCaption = "Thumbnails";

        /// <summary>The thumbnail panel's icon, a resource of this assembly.</summary>
        internal const string ThumbnailView32X32 = "pack://application:,,,/Obretec.Controls.WPF;component/Images/ThumbnailView32X32.png";
    }

    /// <summary>
    /// Exception texts of the controls.
    /// </summary>
    internal static class StringResources
    {
        /// <summary>The name of RelayCommand's parameter that must not be null.</summary>
        internal const string RelayCommand_CtorExecuteCannotBeNull = "execute";
    }
}
