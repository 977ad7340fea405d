namespace BelneLia.GalvaLia.Localization {
    public partial class AOTResource {

        /// <summary>
        ///   Looks up a localized string similar to the save action's text (used by the shell component's configuration form).
        /// </summary>
        public static string ACTION_SAVE_TEXT {
            get {
                return ResourceManager.GetString("ACTION_SAVE_TEXT", resourceCulture);
            }
        }
    }
}
