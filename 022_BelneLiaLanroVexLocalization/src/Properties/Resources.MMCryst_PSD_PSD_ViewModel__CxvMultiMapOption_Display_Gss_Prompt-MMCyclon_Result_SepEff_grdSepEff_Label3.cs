/*
 * Exposes a fixed set of read-only static string properties, one per resource key, so calling code
 * can fetch display text through a compile-checked member name instead of a raw key string. Every
 * getter passes its own name as the key and resourceCulture as the culture to
 * ResourceManager.GetString. The text returned therefore follows whatever resourceCulture holds at
 * the moment of the read. Nothing is cached or computed here; each read performs a new lookup. The
 * keys fall into families that share a prefix, such as MMCryst_PSD, MMCryst_Setup,
 * MMCrystallization_Input and MMCyclon.
 */
namespace BelneLia.LanroVex.Localization.Properties {
    using System.Text;

    public partial class Resources {
        
        /// <summary>
        /// Every getter in this class has the same shape as this one: the literal passed to
        /// GetString is spelled exactly like the property name. Renaming only the property leaves
        /// the lookup unchanged. Editing only the literal makes the property read a different
        /// entry, or none at all.
        /// </summary>
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Gss_Prompt {
            get {
                // With the standard .NET ResourceManager, the lookup walks the culture fallback
                // chain. If resourceCulture is fr-FR, it tries fr-FR, then fr, then the neutral
                // resources. If the key is absent from all of them, GetString returns null rather
                // than throwing, so callers that display the value should tolerate null. If
                // resourceCulture is null, the manager uses the current UI culture instead.
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Gss_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly as written, including the Interplate spelling. A resource
        /// entry spelled any other way would not be found, and this property would return null.
        /// </summary>
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_LinearInterplate {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_LinearInterplate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Localmesh keeps a lower-case m in both the property and the key. ResourceManager matches
        /// keys case-sensitively unless its IgnoreCase flag is set, so an entry named LocalMesh
        /// would not satisfy this lookup.
        /// </summary>
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Localmesh {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Localmesh", resourceCulture);
            }
        }
        
        /// <summary>
        /// Log_Normal and the following Log_Normal_Prompt are two independent keys. A culture may
        /// supply one without the other, and fallback happens separately for each. The pair can
        /// therefore come back in different languages when only one of them is translated.
        /// </summary>
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Log_Normal {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Log_Normal", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Log_Normal_Prompt {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Log_Normal_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// MCCABE, MD50, MD63 and MGGS are upper-case or digit-bearing keys, taken as they stand.
        /// The digits are part of the key text, not an index, so nothing in this code orders or
        /// relates MD50 and MD63.
        /// </summary>
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_MCCABE {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_MCCABE", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_MD50 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_MD50", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_MD63 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_MD63", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_MGGS {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_MGGS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Normal here and Log_Normal above share a final word but are different keys. The lookup
        /// compares whole keys, so neither entry can be reached through the other; the same holds
        /// for Normal_Prompt.
        /// </summary>
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Normal {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Normal", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Normal_Prompt {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Normal_Prompt", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Overall {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Overall", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Predefined {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Predefined", resourceCulture);
            }
        }
        
        /// <summary>
        /// This Rrsb key and the later RRSBInterplate and RRSBN keys differ in letter case. Under
        /// case-sensitive matching, each needs its entry written with the same casing. Rrsb_Prompt
        /// is again an independent companion key.
        /// </summary>
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Rrsb {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Rrsb", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Rrsb_Prompt {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Rrsb_Prompt", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBInterplate {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBInterplate", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_RRSBN", resourceCulture);
            }
        }
        
        /// <summary>
        /// SplineInterplate sits beside LinearInterplate and RRSBInterplate as a third key with the
        /// same ending, and each is looked up on its own. Adding another option of this kind means
        /// adding both a new property and a resource entry with the identical name.
        /// </summary>
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SplineInterplate {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SplineInterplate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Substream_id mixes cases within one key, and the lower-case id must match the resource
        /// entry exactly.
        /// </summary>
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Substream_id {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Substream_id", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_SV", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Tabular {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Tabular", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_User_specified_values {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_User_specified_values", resourceCulture);
            }
        }
        
        /// <summary>
        /// User_specified_values1 is a separate key from User_specified_values above. The two
        /// entries may hold the same or different text. Code bound to one does not see changes made
        /// to the other in the resource file.
        /// </summary>
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_User_specified_values1 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_User_specified_values1", resourceCulture);
            }
        }
        
        /// <summary>
        /// This MMCryst_PSD key ending in User_subroutine and the MMCryst_Setup_Specif key with the
        /// same ending further down are distinct entries. Only the full key decides which text is
        /// read.
        /// </summary>
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_User_subroutine {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_User_subroutine", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the key, and the next property appends a 1 after it.
        /// That gives two keys differing by one character; trimming the underscore from either
        /// literal would stop it matching its entry.
        /// </summary>
        public static string MMCryst_Setup_Recirc_ViewModel__CxvMultiMapOption_Display_Fraction_of_outlet_flow_recycled_ {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Recirc_ViewModel__CxvMultiMapOption_Display_Fraction_of_outlet_flow_recycled_", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Recirc_ViewModel__CxvMultiMapOption_Display_Fraction_of_outlet_flow_recycled_1 {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Recirc_ViewModel__CxvMultiMapOption_Display_Fraction_of_outlet_flow_recycled_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Recirculation_flow_rate_ and Temperature_change_across_heat_exchanger_ also end with an
        /// underscore that belongs to the key and must appear in the entry name.
        /// </summary>
        public static string MMCryst_Setup_Recirc_ViewModel__CxvMultiMapOption_Display_Recirculation_flow_rate_ {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Recirc_ViewModel__CxvMultiMapOption_Display_Recirculation_flow_rate_", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Recirc_ViewModel__CxvMultiMapOption_Display_Temperature_change_across_heat_exchanger_ {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Recirc_ViewModel__CxvMultiMapOption_Display_Temperature_change_across_heat_exchanger_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMCryst_Setup_Solubi family starts here with Concentration, Ratio, Solution and
        /// Solvent. These keys are independent of the MMCrystallization_Input_Solubility keys
        /// further down, even where the last word matches.
        /// </summary>
        public static string MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Concentration {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Concentration", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Ratio {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Ratio", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Solution {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Solution", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Solvent {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Solubi_ViewModel__CxvMultiMapOption_Display_Solvent", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMCryst_Setup_Specif family covers the CxvMultiMapOption Display and Prompt keys and
        /// the CxvSpecOption keys that follow. Every family reads through the same ResourceManager
        /// and resourceCulture, so switching resourceCulture changes all of them on their next
        /// reads.
        /// </summary>
        public static string MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Chemistry {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Chemistry", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Crystallizing {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Crystallizing", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Dissolving_or_melting {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Dissolving_or_melting", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Either {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Either", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_SolubFun {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_SolubFun", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solubility {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solubility", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_User_subroutine {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_User_subroutine", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        /// <summary>
        /// The words in a key like this need not match the text its entry holds. What the user sees
        /// comes only from the entry for the chosen culture, so that text can change without
        /// touching the key or this property.
        /// </summary>
        public static string MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_ {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture);
            }
        }
        
        /// <summary>
        /// CxvSpecOption in this key, instead of CxvMultiMapOption, marks a separate set of
        /// entries. Here that set is Heat_duty, Pressure, Product_flow_rate, Temperature and
        /// Vapor_flow_rate.
        /// </summary>
        public static string MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Heat_duty {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Pressure {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Pressure", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Product_flow_rate {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Product_flow_rate", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture);
            }
        }
        
        public static string MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Vapor_flow_rate {
            get {
                return ResourceManager.GetString("MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Vapor_flow_rate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Liquid, Liquid1 and Liquid2 are three separate keys, and the numeric suffix is only part
        /// of the name. A caller choosing among them by position must build that mapping itself,
        /// because nothing here ties a suffix to an index.
        /// </summary>
        public static string MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid1 {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid1", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid2 {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMCrystallization_Input_Solubility family has two parallel pairs, Sol_Type_ and
        /// SOLUB_, each ending in Concentration and Ratio. It also has a Sol_Type_Rati key beside
        /// Sol_Type_Ratio.
        /// </summary>
        public static string MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_Sol_Type_Concentration {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_Sol_Type_Concentration", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sol_Type_Rati and Sol_Type_Ratio are distinct keys read by distinct properties. Editing
        /// the text of one in the resource file leaves the other unchanged.
        /// </summary>
        public static string MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_Sol_Type_Rati {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_Sol_Type_Rati", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_Sol_Type_Ratio {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_Sol_Type_Ratio", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_SOLUB_Concentration {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_SOLUB_Concentration", resourceCulture);
            }
        }
        
        public static string MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_SOLUB_Ratio {
            get {
                return ResourceManager.GetString("MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_SOLUB_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMcyclo here has a lower-case c and no trailing n, unlike the MMCyclon keys that follow.
        /// A case-sensitive lookup treats it as unrelated to that family.
        /// </summary>
        public static string MMcyclo_Input_Specif_ViewModel__MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMcyclo_Input_Specif_ViewModel__MultiMapOption_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMCyclon_Input_Dimens content keys are numbered from zero, Content0 to Content4,
        /// while its combo-box option keys are numbered from one. A zero-based index therefore maps
        /// to the option key one higher; for example, index 2 corresponds to MMComboBox1_Option3.
        /// </summary>
        public static string MMCyclon_Input_Dimens_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMFHeader0 has no underscore between MMF and Header, unlike the MMF_Content keys, and
        /// the key keeps that form.
        /// </summary>
        public static string MMCyclon_Input_Dimens_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMComboBox1 has Option1 to Option4 and MMComboBox2 has Option1 to Option3. These are
        /// seven independent lookups sharing one prefix.
        /// </summary>
        public static string MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option3", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option4 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_ViewModel_MMComboBox1_Option4", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_ViewModel_MMComboBox2_Option1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_ViewModel_MMComboBox2_Option1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_ViewModel_MMComboBox2_Option2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_ViewModel_MMComboBox2_Option2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Dimens_ViewModel_MMComboBox2_Option3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Dimens_ViewModel_MMComboBox2_Option3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMCyclon_Input_Ratios family repeats the Dimens layout for its content and header
        /// keys, Content0 to Content4 plus MMFHeader0. Its combo-box keys, however, put
        /// MultiMapOption_ before the number.
        /// </summary>
        public static string MMCyclon_Input_Ratios_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// In the Ratios family, MMComboBox1 runs from MultiMapOption_1 to _4 and MMComboBox2 from
        /// _1 to _3. For example, the third entry of the second box is read through the property
        /// ending in MMComboBox2_MultiMapOption_3.
        /// </summary>
        public static string MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_ViewModel_MMComboBox1_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_ViewModel_MMComboBox2_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_ViewModel_MMComboBox2_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_ViewModel_MMComboBox2_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_ViewModel_MMComboBox2_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Ratios_ViewModel_MMComboBox2_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Ratios_ViewModel_MMComboBox2_MultiMapOption_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMCyclon_Input_Specif has four content keys, MMF_Content0 to MMF_Content3, one fewer
        /// than the Dimens and Ratios families, plus its own MMFHeader0.
        /// </summary>
        public static string MMCyclon_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMCyclon_Input_Specif CxvMultiMapOption Display keys run from Design through
        /// User_specified_ratios. Names such as Simulation or Stair_HE mean nothing in this code
        /// beyond being part of a key.
        /// </summary>
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Design {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Design", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Dietz {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Dietz", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Leith_Licht {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Leith_Licht", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Modified_Leith_Licht {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Modified_Leith_Licht", resourceCulture);
            }
        }
        
        /// <summary>
        /// The triple underscore in this key is literal and must be reproduced exactly in the
        /// resource entry; the same applies to the next key.
        /// </summary>
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mothes___Loffler {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mothes___Loffler", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Shepherd___Lapple {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Shepherd___Lapple", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Simulation {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Simulation", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stair_HE {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stair_HE", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stair_HT {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stair_HT", resourceCulture);
            }
        }
        
        /// <summary>
        /// User_specified, User_specified_1 and User_specified_ratios are three keys in this
        /// family. User_specified_1 adds its 1 after an underscore, unlike the bare 1 suffix used
        /// in the MMCryst_PSD family.
        /// </summary>
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_specified {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_specified", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_specified_1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_specified_1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_specified_ratios {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_specified_ratios", resourceCulture);
            }
        }

        /// <summary>
        /// These MMComboBox4 keys, numbered 10 to 13, have a double underscore before MMComboBox4.
        /// The keys numbered 1 to 7 below use a single underscore followed by
        /// MMComboBox4_MultiMap__. So option 11 is read only through this shape of name, and
        /// nothing here builds either form from a number.
        /// </summary>
        public static string MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_10 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_10", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_11 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_11", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_12 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_12", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_13 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_13", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has a single underscore after ViewModel, while
        /// MMcyclo_Input_Specif_ViewModel__MultiMapOption_2 earlier has two. Both are matched
        /// literally.
        /// </summary>
        public static string MMCyclon_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Options 1 to 7 repeat MMComboBox4 inside the key. That repetition belongs to the key
        /// string and must stay in both the literal and the entry name.
        /// </summary>
        public static string MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_5 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_5", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_6 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_6", resourceCulture);
            }
        }
        
        public static string MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_7 {
            get {
                return ResourceManager.GetString("MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_7", resourceCulture);
            }
        }

        /// <summary>
        /// The MMCyclon_Result keys here are MMFHeader3 and the SepEff grdSepEff labels 1 to 3. The
        /// 3 in the header key is part of its name and is not tied to the label numbers.
        /// </summary>
        public static string MMCyclon_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label1, Label2 and Label3 use the same per-read lookup. A display that reads them once
        /// keeps the old text after resourceCulture changes, until it reads these properties again.
        /// </summary>
        public static string MMCyclon_Result_SepEff_grdSepEff_Label1 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_SepEff_grdSepEff_Label1", resourceCulture);
            }
        }
        
        public static string MMCyclon_Result_SepEff_grdSepEff_Label2 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_SepEff_grdSepEff_Label2", resourceCulture);
            }
        }
        
        /// <summary>
        /// No property here has a setter, so what any of them returns changes only through the
        /// resource entries or resourceCulture. A key missing from every culture yields null. If
        /// the manager finds no resource set at all, it throws MissingManifestResourceException,
        /// and an entry that is not a string makes GetString throw InvalidOperationException.
        /// </summary>
        public static string MMCyclon_Result_SepEff_grdSepEff_Label3 {
            get {
                return ResourceManager.GetString("MMCyclon_Result_SepEff_grdSepEff_Label3", resourceCulture);
            }
        }
    }
}
