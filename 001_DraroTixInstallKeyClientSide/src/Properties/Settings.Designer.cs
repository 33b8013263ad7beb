namespace DraroTix.InstallKey.ClientSide.Properties
{
    /// <summary>
    /// Settings of the library (Settings.settings): time limits of the licence server's calls in
    /// milliseconds and whether the dialog offers a trial.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30000")]
        public int Timeout
        {
            get { return ((int)(this["Timeout"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public int ConnectTimeout
        {
            get { return ((int)(this["ConnectTimeout"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnableTest
        {
            get { return ((bool)(this["EnableTest"])); }
        }
    }
}
