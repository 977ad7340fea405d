/*
 * Exposes localized display text as static read-only properties, each getting its string at read
 * time by passing one fixed key and the shared resourceCulture to ResourceManager.GetString. No
 * property stores a value, so every read repeats the lookup and the text follows whatever
 * resourceCulture holds at that moment. The properties do not call one another and can be read in
 * any order. The only state they share is ResourceManager and resourceCulture, which they read but
 * never set. Each key literal repeats its property name character for character, and that match is
 * the only thing tying a property to its resource entry.
 */
namespace BelneLia.LanroVex.Localization.Properties {
    
    
    public partial class Resources {
        
        /// <summary>
        /// Key and property name both end at the same point, in solids_e. The lookup needs the
        /// literal to equal the resource entry name exactly, so neither side may be shortened or
        /// lengthened on its own.
        /// </summary>
        public static string MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e {
            // There is no backing field. Each read calls GetString again, so two reads with
            // resourceCulture changed between them can return texts from two different cultures.
            get {
                // Culture fallback example: with resourceCulture set to de-DE and no de-DE entry
                // for this key, GetString tries de, then the neutral resources. A null
                // resourceCulture means the current UI culture is used. A key found nowhere yields
                // null rather than an exception.
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display and Display_1 through Display_4 are five separate keys. The numeric suffix is
        /// part of each literal, not an index added at run time, so each text is stored and
        /// translated on its own.
        /// </summary>
        public static string MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display {
            get {
                // The key is a plain string, not derived from the property name. A rename tool
                // that changes only the identifier leaves this literal as it was, and the two then
                // no longer match.
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_1 is its own entry. It may hold the same words as Display or different ones,
        /// because the lookup links neither entry to the other.
        /// </summary>
        public static string MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// No property reads another, so Display_3 resolves even when Display_1 or Display_2 has no
        /// entry in the current culture.
        /// </summary>
        public static string MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_4 is the highest-numbered key in this group. Adding Display_5 needs both a new
        /// resource entry and a new property, since no code here lists or counts keys.
        /// </summary>
        public static string MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Words after Display_ are joined by underscores in both identifier and key, as in
        /// Heat_duty. The resource entry must use the same underscores, not spaces.
        /// </summary>
        public static string MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are compared as whole names, so the Temperature key never returns the
        /// Temperature_change text even though one name begins with the other.
        /// </summary>
        public static string MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        /// Temperature_change is a separate entry from Temperature. Missing one leaves the other
        /// unaffected, and neither acts as a fallback for the other.
        /// </summary>
        public static string MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature_change {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature_change", resourceCulture);
            }
        }
        
        /// <summary>
        /// Vapor_fraction keeps its lower-case f in both places. GetString compares
        /// case-sensitively unless IgnoreCase is set on the manager, so Vapor_Fraction would not
        /// find this entry.
        /// </summary>
        public static string MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Yield keys share their Display and Display_1 tails with the Specif and Yield1
        /// groups. The view-model segment keeps them apart, so the same visible words can be
        /// translated differently on each screen.
        /// </summary>
        public static string MMRYield_Setup_Yield_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_1 here is a different key from Display_1 in the Specif and Yield1 groups.
        /// Editing one resource entry changes only the property whose full key matches it.
        /// </summary>
        public static string MMRYield_Setup_Yield_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The whole key is a single literal. GetString does not split on the double underscore, so
        /// ViewModel__CxvMultiMapOption is just characters inside the name.
        /// </summary>
        public static string MMRYield_Setup_Yield_ViewModel__CxvMultiMapOption_Display_Calculate_yields_in_user_subroutine {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_ViewModel__CxvMultiMapOption_Display_Calculate_yields_in_user_subroutine", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends with an underscore after inert, matching the property name. A resource
        /// entry saved without that final underscore would not be found, and the getter would
        /// return null.
        /// </summary>
        public static string MMRYield_Setup_Yield_ViewModel__CxvMultiMapOption_Display_Specify_yields_per_unit_mass_of_non_inert_ {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield_ViewModel__CxvMultiMapOption_Display_Specify_yields_per_unit_mass_of_non_inert_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Yield1 group has eight keys: Display, Display_1 to Display_3, and four worded tails.
        /// Each resolves on its own, so a missing entry empties only its own property.
        /// </summary>
        public static string MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_1 to Display_3 under Yield1 are unrelated to the same-numbered keys under Specif
        /// and Yield, because the lookup uses the complete text including Yield1.
        /// </summary>
        public static string MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Component_mapping and Component_yields share a prefix but are distinct entries. A lookup
        /// for one never returns the other.
        /// </summary>
        public static string MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_Component_mapping {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_Component_mapping", resourceCulture);
            }
        }
        
        public static string MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_Component_yields {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_Component_yields", resourceCulture);
            }
        }
        
        /// <summary>
        /// Petro_characterization is stored under its full key. The getter returns whatever text
        /// the culture's resource holds for it, unchanged and unformatted.
        /// </summary>
        public static string MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_Petro_characterization {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_Petro_characterization", resourceCulture);
            }
        }
        
        /// <summary>
        /// User_Subroutine and the earlier Calculate_yields_in_user_subroutine differ in segment
        /// and in case. Under the default case-sensitive match they are separate keys, and each
        /// needs its own entry in every culture.
        /// </summary>
        public static string MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_User_Subroutine {
            get {
                return ResourceManager.GetString("MMRYield_Setup_Yield1_ViewModel__CxvMultiMapOption_Display_User_Subroutine", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both Conden keys end with an underscore: Distillate_vapor_fraction_ here and
        /// Temperature_ next. The resource entries must end the same way for the lookup to succeed.
        /// </summary>
        public static string MMScfrac_Input_Conden_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction_ {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conden_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction_", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Temperature_ key is separate from the Specif group's Temperature key, both by its
        /// trailing underscore and by the MMScfrac_Input_Conden prefix.
        /// </summary>
        public static string MMScfrac_Input_Conden_ViewModel__CxvMultiMapOption_Display_Temperature_ {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Conden_ViewModel__CxvMultiMapOption_Display_Temperature_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Connec group holds six keys: four Display tails and two Prompt tails. They resolve
        /// independently, and any subset may be missing in a given culture.
        /// </summary>
        public static string MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Display_Bottoms {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Display_Bottoms", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Display_Overhead {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Display_Overhead", resourceCulture);
            }
        }
        
        /// <summary>
        /// Vapor_Liquid and Vapor_Liquid_FreeWater are separate entries. The shorter one is not a
        /// prefix fallback for the longer one.
        /// </summary>
        public static string MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        /// FreeWater keeps its internal capital W. Under case-sensitive matching, Freewater in a
        /// resource file would miss this key.
        /// </summary>
        public static string MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key segment may start with a digit, as in Prompt_2_phases. C# needs an identifier to
        /// start with a letter or underscore, and the MMScfrac prefix provides that, so identifier
        /// and key can stay identical.
        /// </summary>
        public static string MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends with a double underscore after water. Both underscores are part of the
        /// name the lookup searches for.
        /// </summary>
        public static string MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__ {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Connec_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike the CxvMultiMapOption keys, this one has no Display or Prompt segment. Key shapes
        /// vary across entries, so building names from a fixed pattern would miss some of them.
        /// </summary>
        public static string MMScfrac_Input_Specif_ViewModel__Components_ShortName {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__Components_ShortName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in Spec_ID_ with a trailing underscore, and the resource entry has to carry
        /// it too. The returned text is passed on as stored.
        /// </summary>
        public static string MMScfrac_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Spec_ID_ {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Spec_ID_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Input_Specif group has twelve keys, running from Mass_flow to StdVol_recovery. Each
        /// is a separate GetString call with no shared caching between them.
        /// </summary>
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mass_flow {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mass_flow", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mass_purity {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mass_purity", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mass_recovery and the next key, Molar_recovery, differ only in their first word. Each
        /// needs its own entry, because a miss on one does not fall back to the other.
        /// </summary>
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mass_recovery {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mass_recovery", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Molar_recovery {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Molar_recovery", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mole_flow and Mole_purity begin with Mole, while the recovery key before them uses
        /// Molar. Each spelling must appear exactly as written in the resource entry.
        /// </summary>
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mole_flow {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mole_flow", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mole_purity {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mole_purity", resourceCulture);
            }
        }
        
        /// <summary>
        /// Property_difference, Property_ratio and Property_value share a prefix but are three
        /// entries. A lookup never returns a neighbour's text for a partial match.
        /// </summary>
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Property_difference {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Property_difference", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Property_ratio {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Property_ratio", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Property_value {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_Property_value", resourceCulture);
            }
        }
        
        /// <summary>
        /// StdVol keeps its capital V in every key that uses it. With case-sensitive matching, an
        /// entry named Stdvol_flow would not be found.
        /// </summary>
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_flow {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_flow", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_purity {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_purity", resourceCulture);
            }
        }
        
        /// <summary>
        /// StdVol_recovery is the last of the twelve Input_Specif keys. Its Result_Specs twin below
        /// is a different key.
        /// </summary>
        public static string MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_recovery {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_recovery", resourceCulture);
            }
        }
        
        /// <summary>
        /// Result_Specs repeats the twelve tails of the Input_Specif group under its own prefix.
        /// The two lists are looked up and translated separately, so changing one entry's text
        /// leaves its twin as it was.
        /// </summary>
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Mass_flow {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Mass_flow", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Mass_purity {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Mass_purity", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Mass_recovery {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Mass_recovery", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Molar_recovery {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Molar_recovery", resourceCulture);
            }
        }
        
        /// <summary>
        /// Mole_flow here resolves only through the Result_Specs key. An entry added under the
        /// Input_Specif name does not fill it.
        /// </summary>
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Mole_flow {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Mole_flow", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Mole_purity {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Mole_purity", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Property_difference {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Property_difference", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Property_ratio {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Property_ratio", resourceCulture);
            }
        }
        
        /// <summary>
        /// Property_value in this group is read through its own full key. A missing entry here
        /// gives null even if the Input_Specif twin has text.
        /// </summary>
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Property_value {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_Property_value", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_StdVol_flow {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_StdVol_flow", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_StdVol_purity {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_StdVol_purity", resourceCulture);
            }
        }
        
        /// <summary>
        /// StdVol_recovery closes the Result_Specs group. Together with its twin, the two groups
        /// hold twenty-four keys that all need entries for complete text.
        /// </summary>
        public static string MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_StdVol_recovery {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_ViewModel__CxvMultiMapOption_Display_StdVol_recovery", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four ScMethod Display keys end in upper-case words: INIT, MIXSOLVE, POSTSOLVE and
        /// PRESOLVE. Nothing here gives them an order, so any list built from them takes the order
        /// its caller chooses.
        /// </summary>
        public static string MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_INIT {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_INIT", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_MIXSOLVE {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_MIXSOLVE", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_POSTSOLVE {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// PRESOLVE is read independently of INIT, MIXSOLVE and POSTSOLVE. Reading the four
        /// properties in any order returns the same texts.
        /// </summary>
        public static string MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_PRESOLVE {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_ViewModel__CxvMultiMapOption_Display_PRESOLVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message1 to Message3 and Title are four separate strings. The getter returns raw
        /// resource text, so any placeholder in a message is filled only where the string is used.
        /// </summary>
        public static string MMScMethod_Setup_Setup_ViewModel__MSGBox_Message1 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_ViewModel__MSGBox_Message1", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_ViewModel__MSGBox_Message2 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_ViewModel__MSGBox_Message2", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_ViewModel__MSGBox_Message3 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_ViewModel__MSGBox_Message3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Title is its own key, apart from the three messages. Each can be missing or present on
        /// its own in a given culture.
        /// </summary>
        public static string MMScMethod_Setup_Setup_ViewModel__MSGBox_Title {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_ViewModel__MSGBox_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// ShortName_GlobalScript and ShortName_LocalScript are two entries differing only after
        /// ShortName_. Neither text is derived from the other.
        /// </summary>
        public static string MMScMethod_Setup_Setup_ViewModel__ShortName_GlobalScript {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_ViewModel__ShortName_GlobalScript", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_ViewModel__ShortName_LocalScript {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_ViewModel__ShortName_LocalScript", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SelFun group holds five keys, including User_specified and User_specified_1. Each
        /// goes through the same single GetString call with resourceCulture.
        /// </summary>
        public static string MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_Built_in_correlation {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_Built_in_correlation", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_Built_in_function {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_Built_in_function", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_Scalar_value {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_Scalar_value", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_User_specified {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_User_specified", resourceCulture);
            }
        }
        
        /// <summary>
        /// User_specified_1 is its own entry. It may repeat the text of User_specified or differ,
        /// since nothing here links the two.
        /// </summary>
        public static string MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_User_specified_1 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_ViewModel__CxvMultiMapOption_Display_User_specified_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbers in Content1, Content15 and Content16 are part of the key text, not computed
        /// by the getter, so gaps in the numbering have no effect on the lookup.
        /// </summary>
        public static string MMScreen_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content16", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Diaplay keys must be written as Diaplay in the resource entries. The lookup matches
        /// the literal character for character, and an entry spelled Display would not be found for
        /// these four properties.
        /// </summary>
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Dry {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Dry", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Lower {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Lower", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Upper {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Upper", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Wet {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Diaplay_Wet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Display keys in this group start here and run to WHITEN: fourteen entries beside the
        /// four Diaplay ones, all under the same MMScreen_Input_Specif prefix.
        /// </summary>
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_BOM {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_BOM", resourceCulture);
            }
        }
        
        /// <summary>
        /// COARSE_FRAC, COARSE_LOAD and COARSE_SPLIT share a first word but are three separate
        /// lookups. The same holds for the three FINES keys below.
        /// </summary>
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_COARSE_FRAC {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_COARSE_FRAC", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_COARSE_LOAD {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_COARSE_LOAD", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_COARSE_SPLIT {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_COARSE_SPLIT", resourceCulture);
            }
        }
        
        /// <summary>
        /// EQUAL_SPLIT keeps its upper-case letters in the key. A lower-case entry would miss under
        /// case-sensitive matching.
        /// </summary>
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_EQUAL_SPLIT {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_EQUAL_SPLIT", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_FINES_FRAC {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_FINES_FRAC", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_FINES_LOAD {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_FINES_LOAD", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_FINES_SPLIT {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_FINES_SPLIT", resourceCulture);
            }
        }
        
        /// <summary>
        /// IDEAL, MOLERUS, PLITT, ROGERS, USER_SPEC and WHITEN are taken as plain key text. Each
        /// returns whatever the culture's resource holds under that exact name.
        /// </summary>
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_IDEAL {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_IDEAL", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_MOLERUS {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_MOLERUS", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_PLITT {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_PLITT", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_ROGERS {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_ROGERS", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_USER_SPEC {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_USER_SPEC", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_WHITEN {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_ViewModel__CxvMultiMapOption_Display_WHITEN", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMFHeader3 sits under MMScreen_Result without the Summar segment, so it is a different
        /// key from the Summar headers below.
        /// </summary>
        public static string MMScreen_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMScreen_Result_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Summar content keys are numbered 3 to 15. The number is literal key text, so
        /// Content10 and Content1 are unrelated names and neither is found through the other.
        /// </summary>
        public static string MMScreen_Result_Summar_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content15", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content3 is looked up as written. A resource entry named Content03 would not match it.
        /// </summary>
        public static string MMScreen_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content9 is the highest single-digit content key here. Each numbered content key has its
        /// own property and no loop produces them.
        /// </summary>
        public static string MMScreen_Result_Summar_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMFHeader1 under Result_Summar is separate from MMFHeader3 under Result. Their different
        /// middle segments make them distinct keys.
        /// </summary>
        public static string MMScreen_Result_Summar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// SepEff_Content1 uses its own segment, so it does not share text with the MMF content
        /// keys even though both end in Content1.
        /// </summary>
        public static string MMScreen_Result_Summar_SepEff_Content1 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_SepEff_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result-summary Dry and Wet keys use Display, while the input-specification pair uses
        /// Diaplay. The two pairs are different keys, and neither substitutes for the other.
        /// </summary>
        public static string MMScreen_Result_Summar_ViewModel__CxvMultiMapOption_Display_Dry {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_ViewModel__CxvMultiMapOption_Display_Dry", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_ViewModel__CxvMultiMapOption_Display_Wet {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_ViewModel__CxvMultiMapOption_Display_Wet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Secant group holds seven keys, from Check_bounds to Upper_bound. Each read repeats
        /// its own GetString call with the current resourceCulture.
        /// </summary>
        public static string MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Check_bounds {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Check_bounds", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Initial_value {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Initial_value", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Last_value {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Last_value", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lower_bound and Upper_bound are separate entries. A translation present for one gives
        /// nothing to the other.
        /// </summary>
        public static string MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Lower_bound {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Lower_bound", resourceCulture);
            }
        }
        
        /// <summary>
        /// The long tail Minimum_value_of_function_found is a single literal. The whole phrase must
        /// match the resource entry name.
        /// </summary>
        public static string MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Minimum_value_of_function_found {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Minimum_value_of_function_found", resourceCulture);
            }
        }
        
        /// <summary>
        /// No is a complete key despite its short tail. GetString returns its entry text unchanged,
        /// which may be an empty string if the resource stores one.
        /// </summary>
        public static string MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        /// <summary>
        /// Upper_bound is looked up like every other property here. Only this key and
        /// resourceCulture decide the result, with no state kept between reads.
        /// </summary>
        public static string MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Upper_bound {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_ViewModel__CxvMultiMapOption_Display_Upper_bound", resourceCulture);
            }
        }
    }
}
