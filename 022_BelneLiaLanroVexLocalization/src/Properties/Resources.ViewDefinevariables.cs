namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        /// <summary>
        ///   Looks up a localized string for the short name of the view-defined-variables form.
        /// </summary>
        public static string ShortName_ViewDefinevariables_Format {
            get {
                return ResourceManager.GetString("ShortName_ViewDefinevariables_Format", resourceCulture);
            }
        }
    }
}
