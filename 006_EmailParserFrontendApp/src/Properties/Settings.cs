using System.Configuration;

namespace EmailParserFrontendApp.Properties
{
    /// <summary>
    /// The user's settings of the front end: the main window's place and size, and which items
    /// are shown collapsed. They are kept in the user's config file.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("100")]
        public double MainWindowLocationX { get => (double)this[nameof(MainWindowLocationX)]; set => this[nameof(MainWindowLocationX)] = value; }

        [UserScopedSetting, DefaultSettingValue("100")]
        public double MainWindowLocationY { get => (double)this[nameof(MainWindowLocationY)]; set => this[nameof(MainWindowLocationY)] = value; }

        [UserScopedSetting, DefaultSettingValue("1000")]
        public double MainWindowSizeW { get => (double)this[nameof(MainWindowSizeW)]; set => this[nameof(MainWindowSizeW)] = value; }

        [UserScopedSetting, DefaultSettingValue("700")]
        public double MainWindowSizeH { get => (double)this[nameof(MainWindowSizeH)]; set => this[nameof(MainWindowSizeH)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MainWindowIsMaximized { get => (bool)this[nameof(MainWindowIsMaximized)]; set => this[nameof(MainWindowIsMaximized)] = value; }

        [UserScopedSetting, DefaultSettingValue("250")]
        public double MainWindowSplitterPosition { get => (double)this[nameof(MainWindowSplitterPosition)]; set => this[nameof(MainWindowSplitterPosition)] = value; }

        [UserScopedSetting]
        public int[] CollapsedItemIds { get => (int[])this[nameof(CollapsedItemIds)]; set => this[nameof(CollapsedItemIds)] = value; }
    }
}
