#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        /// <summary>
        /// The getter looks the text up again on every read rather than storing it, so a change to
        /// resourceCulture between two reads can yield two different strings; a caller that needs a
        /// stable value has to keep its own copy.
        /// </summary>
        public static string MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Regression {
            get {
                // ResourceManager matches keys by exact string, and case-sensitively unless its
                // IgnoreCase is set, so this literal and the resource entry must change together;
                // renaming the property alone leaves the lookup working, while editing the literal
                // alone makes GetString find nothing and return null.
                return ResourceManager.GetString("MMRegress_Inp_Setup_ViewModel__CxvMultiMapOption_Display_Regression", resourceCulture);
            }
        }
        
        /// <summary>
        /// The unsuffixed key and the _1 variant below are separate entries; the lookup never
        /// strips or adds a suffix, so each numbered property resolves only its own key and the two
        /// can hold different text.
        /// </summary>
        public static string MMRegress_Inp_UModel_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRegress_Inp_UModel_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_UModel_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRegress_Inp_UModel_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Logarithm and Normal share the MMRegress_Inp_UModel prefix with the two keys above, but
        /// the grouping is by name only; no getter refers to another property or falls back to a
        /// sibling key.
        /// </summary>
        public static string MMRegress_Inp_UModel_ViewModel__CxvMultiMapOption_Display_Logarithm {
            get {
                return ResourceManager.GetString("MMRegress_Inp_UModel_ViewModel__CxvMultiMapOption_Display_Logarithm", resourceCulture);
            }
        }
        
        public static string MMRegress_Inp_UModel_ViewModel__CxvMultiMapOption_Display_Normal {
            get {
                return ResourceManager.GetString("MMRegress_Inp_UModel_ViewModel__CxvMultiMapOption_Display_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the key string itself, so the resource entry must be
        /// named with the same underscore for the lookup to succeed.
        /// </summary>
        public static string MMRegress_Out_Profile_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Data_set_ {
            get {
                return ResourceManager.GetString("MMRegress_Out_Profile_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Data_set_", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends in two underscores; a resource entry named with one underscore would be a
        /// different key and would not be found here.
        /// </summary>
        public static string MMREquil_DB_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__ {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts a run of MMREquil_DB_Edit keys numbered from the bare key up to _5; gaps or
        /// reordering in the numbering have no effect on lookup because each getter spells out its
        /// key in full.
        /// </summary>
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Molar_extent_ here ends with an underscore while the MMREquil_Input_React counterpart
        /// further down does not, so the two resolve different entries even if their stored text
        /// were identical.
        /// </summary>
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Molar_extent_ {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Molar_extent_", resourceCulture);
            }
        }
        
        /// <summary>
        /// No and No_1, like Yes and Yes_1 below, are distinct keys; choosing between them selects
        /// a fixed entry, and nothing in the getter adjusts the text for count or context.
        /// </summary>
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Temperature_approach_ differs from the Temp__approach key used under
        /// MMREquil_Input_React; the shortened spelling and the double underscore must be matched
        /// exactly in whichever entry each property reads.
        /// </summary>
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Temperature_approach_ {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Temperature_approach_", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Copy_Message and Copy_Title, like New_Message and New_Title further down, are separate
        /// lookups; if one entry is missing from both the active culture and the neutral resources,
        /// only that getter returns null while its partner still returns text.
        /// </summary>
        public static string MMREquil_Input_React_ViewModel__Copy_Message {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__Copy_Message", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_ViewModel__Copy_Title {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__Copy_Title", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_ViewModel__CxvMultiMapOption_Display_Molar_extent {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__CxvMultiMapOption_Display_Molar_extent", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_ViewModel__CxvMultiMapOption_Display_Temp__approach {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__CxvMultiMapOption_Display_Temp__approach", resourceCulture);
            }
        }
        
        /// <summary>
        /// DBForm_ShortName follows the same lookup as every other getter; nothing here formats,
        /// trims or shortens the returned text, so any length limit has to be met in the stored
        /// string itself.
        /// </summary>
        public static string MMREquil_Input_React_ViewModel__DBForm_ShortName {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__DBForm_ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Delete_Message1 and Edit_Message1 put the digit straight after the word with no
        /// underscore, unlike the _1 suffixes elsewhere; the key text is used exactly as written,
        /// so the two styles are not interchangeable.
        /// </summary>
        public static string MMREquil_Input_React_ViewModel__Delete_Message1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__Delete_Message1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_ViewModel__Edit_Message1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__Edit_Message1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The grdStoic_Result keys mirror the Molar_extent and Temp__approach display keys above
        /// but are different entries, so a translation supplied for one set does not fill in the
        /// other.
        /// </summary>
        public static string MMREquil_Input_React_ViewModel__grdStoic_Result_Molar_extent {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__grdStoic_Result_Molar_extent", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_ViewModel__grdStoic_Result_Temp_approach {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__grdStoic_Result_Temp_approach", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_ViewModel__New_Message {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__New_Message", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_React_ViewModel__New_Title {
            get {
                return ResourceManager.GetString("MMREquil_Input_React_ViewModel__New_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The cboSpecOpt_var1 group and the var2 group further down use parallel names, and each
        /// property is looked up on its own, so the two groups need not stay the same size or hold
        /// the same text.
        /// </summary>
        public static string MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Duty {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Duty", resourceCulture);
            }
        }
        
        /// <summary>
        /// Duty and Heat_Duty are two keys in the same group; the getters share nothing, so each
        /// needs its own entry in the resource data for every culture that should show it.
        /// </summary>
        public static string MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Heat_Duty {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Heat_Duty", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Pressure {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Pressure", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Temperature {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Temperature", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Vapor_Fraction {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__cboSpecOpt_var1_Vapor_Fraction", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Duty {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Duty", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Heat_Duty {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Heat_Duty", resourceCulture);
            }
        }
        
        /// <summary>
        /// Inlet_Heat_Stream exists only in the var2 group; there is no var1 property with this
        /// suffix, so adding one would need both a new property and a new resource entry.
        /// </summary>
        public static string MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Inlet_Heat_Stream {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Inlet_Heat_Stream", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Pressure {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Pressure", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Temperature {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Temperature", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Vapor_Fraction {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__cboSpecOpt_var2_Vapor_Fraction", resourceCulture);
            }
        }
        
        /// <summary>
        /// A run of MMREquil_Input_Specif display keys begins here: numbered variants up to _3,
        /// then named pairs such as Pressure_Duty and Temperature_VaporFraction, where words joined
        /// without an underscore, as in VaporFraction, must be reproduced exactly in the stored
        /// key.
        /// </summary>
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Liquid_Only, Solid_Only, Vapor_Liquid and Vapor_Only sit among the paired option keys in
        /// alphabetical order of their names; the order of properties in this class has no effect
        /// on any lookup.
        /// </summary>
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_Duty {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_Duty", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_InletHeatStream {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_InletHeatStream", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_VaporFraction {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_VaporFraction", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Duty {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Duty", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_InletHeatStream {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_InletHeatStream", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Pressure {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_Pressure", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_VaporFraction {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature_VaporFraction", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Prompt keys form a separate family from the Display keys, running from the bare key
        /// through _3 plus several long sentence-like names; a Prompt key and a Display key with
        /// the same suffix are still different entries.
        /// </summary>
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Doubled underscores inside this key, as around vapor_and_liquid, are passed verbatim;
        /// collapsing them to single underscores in either the code or the resource data breaks the
        /// match.
        /// </summary>
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// These Only prompt keys end in an underscore, while the Liquid_Only and Vapor_Only
        /// display keys above do not, so the display and prompt entries cannot be merged under one
        /// name.
        /// </summary>
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__exist_ {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__exist_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CxvSpecOption keys are yet another family alongside CxvMultiMapOption; Heat_duty and
        /// Vapor_fraction use a lowercase second word, so under case-sensitive lookup they do not
        /// match the Heat_Duty or Vapor_Fraction spellings in the cboSpecOpt groups.
        /// </summary>
        public static string MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMREquil_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the MMResults groups follow one naming pattern per prefix: Display_Parameters,
        /// Display_Status, Text, Text_1, Text_Parameters, Text_Status and CreateNewPrompt keys. The
        /// pattern is a convention only; the Pair_Params, PureSca and PureScaUni groups lack some
        /// members, and nothing here checks that a group is complete.
        /// </summary>
        public static string MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Display_Parameters {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Display_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Display_Status {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Display_Status", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text and Display keys for the same field are distinct entries, so a translation supplied
        /// for Display_Status does not stand in for Text_Status or the reverse.
        /// </summary>
        public static string MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Text_Parameters {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Text_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Text_Status {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_ViewModel__CxvAdvCollectionItem_Text_Status", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each MMResults prefix has its own copy of these prompt keys, so the same wording has to
        /// be entered once per prefix in every culture's resource data; no getter falls back to
        /// another prefix's key.
        /// </summary>
        public static string MMResults_BinarySca_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_ {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", resourceCulture);
            }
        }
        
        public static string MMResults_BinarySca_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMResults_BinarySca_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        /// <summary>
        /// BinaryTDep repeats the BinarySca key set with only the prefix changed; a culture lacking
        /// one of these entries gets the neutral-culture text through ResourceManager's
        /// parent-culture fallback, not the matching BinarySca text.
        /// </summary>
        public static string MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Display_Parameters {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Display_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Display_Status {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Display_Status", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Text_Parameters {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Text_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Text_Status {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_ViewModel__CxvAdvCollectionItem_Text_Status", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_ {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", resourceCulture);
            }
        }
        
        public static string MMResults_BinaryTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMResults_BinaryTDep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        /// <summary>
        /// BinScaUni and BinTDepUni below differ from BinarySca and BinaryTDep only in the prefix
        /// text; the lookup does not treat Bin and Binary as the same, so each group needs its own
        /// entries.
        /// </summary>
        public static string MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Display_Parameters {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Display_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Display_Status {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Display_Status", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Text_Parameters {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Text_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Text_Status {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_ViewModel__CxvAdvCollectionItem_Text_Status", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_ {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", resourceCulture);
            }
        }
        
        public static string MMResults_BinScaUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMResults_BinScaUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Display_Parameters {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Display_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Display_Status {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Display_Status", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Text_Parameters {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Text_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Text_Status {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_ViewModel__CxvAdvCollectionItem_Text_Status", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_ {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", resourceCulture);
            }
        }
        
        public static string MMResults_BinTDepUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMResults_BinTDepUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Pair_Params prefix has only this one prompt key; any other text under that prefix
        /// would need both a new property and a matching resource entry.
        /// </summary>
        public static string MMResults_Pair_Params_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_ {
            get {
                return ResourceManager.GetString("MMResults_Pair_Params_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Parameter_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PureSca group has a CreateNewPrompt_View_ key but no CreateNewPrompt_Parameter_ key,
        /// unlike the four binary groups above, which have both.
        /// </summary>
        public static string MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Display_Parameters {
            get {
                return ResourceManager.GetString("MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Display_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Display_Status {
            get {
                return ResourceManager.GetString("MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Display_Status", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Text_Parameters {
            get {
                return ResourceManager.GetString("MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Text_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Text_Status {
            get {
                return ResourceManager.GetString("MMResults_PureSca_ViewModel__CxvAdvCollectionItem_Text_Status", resourceCulture);
            }
        }
        
        public static string MMResults_PureSca_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMResults_PureSca_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        /// <summary>
        /// PureScaUni has only three keys; like every property here it returns whatever GetString
        /// yields, including null when neither the resolved culture nor the neutral resources hold
        /// an entry for the key.
        /// </summary>
        public static string MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Display_Parameters {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Display_Parameters", resourceCulture);
            }
        }
        
        public static string MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Display_Status {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Display_Status", resourceCulture);
            }
        }
        
        public static string MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
