namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Properties {
    using Localized = BelneLia.LanroVex.Localization.Properties.Resources;

    /// <summary>
    ///   The strings of the flowsheeting options forms; they are kept in the LanroVex localization resources.
    /// </summary>
    internal class Resources {

        internal static string ShortName_Add_Input {
            get { return Localized.ResourceManager.GetString("ShortName_Add_Input", Localized.Culture); }
        }

        internal static string MMCalcul_Input_Define_ViewModel__Units {
            get { return Localized.MMCalcul_Input_Define_ViewModel__Units; }
        }

        internal static string MMCalcul_Input_Define_ViewModel__Sentence {
            get { return Localized.MMCalcul_Input_Define_ViewModel__Sentence; }
        }

        internal static string MMCalcul_Input_Define_ViewModel__Variable {
            get { return Localized.MMCalcul_Input_Define_ViewModel__Variable; }
        }
    }
}
