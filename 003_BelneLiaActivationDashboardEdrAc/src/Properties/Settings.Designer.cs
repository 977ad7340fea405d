namespace BelneLia.ActivationDashboard.EdrActivation.Properties {

    /// <summary>
    /// User settings of the EDR activation dashboard.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>True until the EDR panel has been used once; the help opens on first use.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EDR_FIRSTUSE {
            get {
                return ((bool)(this["EDR_FIRSTUSE"]));
            }
            set {
                this["EDR_FIRSTUSE"] = value;
            }
        }
    }
}
