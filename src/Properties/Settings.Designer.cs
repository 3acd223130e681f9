namespace SnapShotWinform.Properties
{
    /// <summary>
    /// 用户设置：截图保存到文件、复制到剪贴板。由 SetUpForm 修改并保存，下次运行时仍然有效。
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveToFile
        {
            get { return ((bool)(this["SaveToFile"])); }
            set { this["SaveToFile"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CopyToClipboard
        {
            get { return ((bool)(this["CopyToClipboard"])); }
            set { this["CopyToClipboard"] = value; }
        }
    }
}
