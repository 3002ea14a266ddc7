/*
 * Exposes typed settings through ApplicationSettingsBase. Each property casts the value kept under
 * its own name string, and when nothing is saved the DefaultSettingValue text is converted to the
 * property's type. One synchronized instance is shared through Default, so every reader and writer
 * sees the same values. User-scoped properties have setters and are persisted by Save; the two
 * application-scoped addresses are read-only. Every key string must match its property name
 * exactly, because the indexer looks the setting up by that name.
 */
namespace Galvonix.DesktopTodo2.Properties
{
    /// <summary>
    /// The user's settings, kept by the .NET settings provider; each default is given below.
    /// </summary>
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Created once when the class is first used; Synchronized wraps it so the settings indexer
        /// can be called from more than one thread.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The key string and the property name must change together: an indexer key with no
        /// matching property throws SettingsPropertyNotFoundException.
        /// </summary>
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ActiveNavGroup
        {
            get { return ((string)(this["ActiveNavGroup"])); }
            set { this["ActiveNavGroup"] = value; }
        }

        /// <summary>
        /// The "0" text is converted to int by the settings provider, so a fresh profile starts at
        /// index 0.
        /// </summary>
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("0")]
        public int ActiveNavIndex
        {
            get { return ((int)(this["ActiveNavIndex"])); }
            set { this["ActiveNavIndex"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool EnableReminder
        {
            get { return ((bool)(this["EnableReminder"])); }
            set { this["EnableReminder"] = value; }
        }

        /// <summary>
        /// "Left" is parsed into DockStyle.Left by the enum's type converter; an unknown name would
        /// fail that conversion.
        /// </summary>
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("Left")]
        public global::System.Windows.Forms.DockStyle NavBarDock
        {
            get { return ((global::System.Windows.Forms.DockStyle)(this["NavBarDock"])); }
            set { this["NavBarDock"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool NavExpanded
        {
            get { return ((bool)(this["NavExpanded"])); }
            set { this["NavExpanded"] = value; }
        }

        /// <summary>
        /// The empty default differs from "Task", the value held in Constants.NewUIShowWhat.Task.
        /// </summary>
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string NewUIShowWhat
        {
            get { return ((string)(this["NewUIShowWhat"])); }
            set { this["NewUIShowWhat"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ProfileDir
        {
            get { return ((string)(this["ProfileDir"])); }
            set { this["ProfileDir"] = value; }
        }

        /// <summary>
        /// Shown and saved by OptionDialog's box for retrieving completed tasks on the first sync;
        /// off for a new profile.
        /// </summary>
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool RetrieveCompleted
        {
            get { return ((bool)(this["RetrieveCompleted"])); }
            set { this["RetrieveCompleted"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("0")]
        public int SelectedTabIndex
        {
            get { return ((int)(this["SelectedTabIndex"])); }
            set { this["SelectedTabIndex"] = value; }
        }

        /// <summary>
        /// A string, unlike the other Show settings, which are all bool.
        /// </summary>
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("optionBarButtonItem1")]
        public string ShowCompleted
        {
            get { return ((string)(this["ShowCompleted"])); }
            set { this["ShowCompleted"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool ShowDeferredTask
        {
            get { return ((bool)(this["ShowDeferredTask"])); }
            set { this["ShowDeferredTask"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool ShowFutureTask
        {
            get { return ((bool)(this["ShowFutureTask"])); }
            set { this["ShowFutureTask"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool ShowNegativePriority
        {
            get { return ((bool)(this["ShowNegativePriority"])); }
            set { this["ShowNegativePriority"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool ShowTaskInfo
        {
            get { return ((bool)(this["ShowTaskInfo"])); }
            set { this["ShowTaskInfo"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("")]
        public string SkinName
        {
            get { return ((string)(this["SkinName"])); }
            set { this["SkinName"] = value; }
        }

        /// <summary>
        /// "00:30:00" is parsed as a TimeSpan of 30 minutes; OptionDialog shows it in whole minutes
        /// clamped to 1..1440.
        /// </summary>
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("00:30:00")]
        public global::System.TimeSpan SyncInterval
        {
            get { return ((global::System.TimeSpan)(this["SyncInterval"])); }
            set { this["SyncInterval"] = value; }
        }

        /// <summary>
        /// SyncOnExit, SyncOnInterval and SyncOnStart all default to False, so a new profile shows
        /// all three boxes unchecked in OptionDialog.
        /// </summary>
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool SyncOnExit
        {
            get { return ((bool)(this["SyncOnExit"])); }
            set { this["SyncOnExit"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool SyncOnInterval
        {
            get { return ((bool)(this["SyncOnInterval"])); }
            set { this["SyncOnInterval"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool SyncOnStart
        {
            get { return ((bool)(this["SyncOnStart"])); }
            set { this["SyncOnStart"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("True")]
        public bool UpgradeSettings
        {
            get { return ((bool)(this["UpgradeSettings"])); }
            set { this["UpgradeSettings"] = value; }
        }

        /// <summary>
        /// "1024, 700" is converted by Size's type converter into width 1024 and height 700.
        /// </summary>
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("1024, 700")]
        public global::System.Drawing.Size WindowSize
        {
            get { return ((global::System.Drawing.Size)(this["WindowSize"])); }
            set { this["WindowSize"] = value; }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("False")]
        public bool HideCompletedData
        {
            get { return ((bool)(this["HideCompletedData"])); }
            set { this["HideCompletedData"] = value; }
        }

        /// <summary>
        /// Application-scoped, so there is no setter and Save does not write it; the value comes
        /// from the application configuration or this attribute default.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:8642/")]
        public string HttpBaseUrl
        {
            get { return ((string)(this["HttpBaseUrl"])); }
        }

        /// <summary>
        /// Has the same default text as HttpBaseUrl.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("http://127.0.0.1:8642/")]
        public string HttpsBaseUrl
        {
            get { return ((string)(this["HttpsBaseUrl"])); }
        }
    }
}
