/*
 * Exposes a set of localized user-interface strings as read-only static properties, each of which
 * looks up one named entry through the shared ResourceManager of the partial Resources class,
 * passing resourceCulture as the culture. No value is stored here: every property read performs a
 * fresh lookup, so the text returned follows whatever resources and culture are in place at the
 * moment of the read. The members share no state beyond those two static members and can be read
 * in any order. Each property's lookup key is the same text as the property's own name, so the
 * name a caller compiles against and the resource entry it reads stay paired.
 */
namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        /// The key passed to GetString is the only link to the resource data. Renaming the property
        /// changes nothing about which entry is read, while editing the quoted key without renaming
        /// the entry points the lookup at a different, possibly absent, name. Whatever GetString
        /// returns is handed straight to the caller, with no default or fallback applied here.
        /// </summary>
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Mass_composition {
            get {
                // resourceCulture is read on every call rather than captured, so if it changes
                // between two reads of this property, the second read looks up the entry for the
                // new culture.
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Mass_composition", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pairs with the Mass_composition entry above, and the two keys differ only in their last
        /// word. A caller chooses between them purely by which property it names, with no shared
        /// logic deciding between them.
        /// </summary>
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Molar_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Molar_composition", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one keeps nothing between calls, so repeated reads in a
        /// loop repeat the lookup each time. A caller that reads it once into a local keeps one
        /// value for a whole operation even if the culture changes partway through.
        /// </summary>
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Summary {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        /// The vapor-phase keys extend the plain composition keys with an extra segment. Because
        /// each key is distinct text, adding or removing one of these entries does not affect
        /// lookups of the shorter-named ones.
        /// </summary>
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Vapor_phase_mass_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Vapor_phase_mass_composition", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Vapor_phase_molar_composition {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionItem_Text_Vapor_phase_molar_composition", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the key, so it must appear in the quoted string
        /// exactly as in the resource entry. Dropping it would look up a different name.
        /// </summary>
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares its CreateNewPrompt prefix with the Substream prompt above but names a different
        /// entry, and the two are looked up independently.
        /// </summary>
        public static string MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its key differs from the Proces Substream prompt only in the SubsAt segment. The two
        /// therefore hold separate text under separate ViewModel names even though the endings of
        /// their names match.
        /// </summary>
        public static string MMRPlug_Profil_SubsAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_SubsAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare Display key and its numbered siblings Display_1 through Display_9 are ten
        /// distinct entries. The number is part of the key, so a Display_30 would be an unrelated
        /// name rather than a position in a list.
        /// </summary>
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        /// Members here are ordered by name, comparing characters one by one and ignoring case,
        /// which puts digits before letters. For example, Display_9 comes before Display_BFD1
        /// because '9' sorts before 'B'. The order has no effect on lookups, since each getter
        /// stands alone.
        /// </summary>
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Names such as BFD1 and CFD2 are used exactly as written, both in the property and in the
        /// key. The displayed words come from the resource entry, not from the name, so the name
        /// alone does not fix the wording a user sees.
        /// </summary>
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_BFD1 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_BFD1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_BFD2 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_BFD2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_CFD2 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_CFD2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_CFD4 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_CFD4", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key stops partway through a word, so its text cannot be rebuilt from the displayed
        /// wording. When matching it to its resource entry, copy the key exactly rather than
        /// retyping it from the visible text.
        /// </summary>
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_Multiple_sections_with_uniformly_spaced_pr {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_Multiple_sections_with_uniformly_spaced_pr", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_OCFE2 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_OCFE2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_OCFE3 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_OCFE3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_OCFE4 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_OCFE4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_UBFD4 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_UBFD4", resourceCulture);
            }
        }
        
        /// <summary>
        /// This member sorts after UBFD4 because, with case ignored, the second letters compare 'b'
        /// before 'n'. That ordering is purely textual and ties this getter to nothing else.
        /// </summary>
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_Uniformly_spaced_profile_points {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Display_Uniformly_spaced_profile_points", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Prompt entries form a family separate from the Display entries of the same ViewModel
        /// name. A Prompt key and a Display key with the same suffix, such as Prompt_3 and
        /// Display_3, are unrelated lookups, and this code makes no link between them.
        /// </summary>
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_1 through Prompt_7 are plain numbered keys, so only the digit tells them apart in
        /// code. Reading Prompt_6 where Prompt_7 was meant compiles and runs but returns the other
        /// entry's text.
        /// </summary>
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// The descriptive prompts follow the numbered ones because, after the underscore, a letter
        /// such as 'F' sorts after every digit. The descriptive and numbered keys are still
        /// independent entries.
        /// </summary>
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_First_order_backward_finite_differencing {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_First_order_backward_finite_differencing", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_central_finite_differencing {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_central_finite_differencing", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_orthogonal_collocation {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_orthogonal_collocation", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_upwind_finite_differencing {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_upwind_finite_differencing", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Second_order_backward_finite_differencing {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Second_order_backward_finite_differencing", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Second_order_central_finite_differencing {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Second_order_central_finite_differencing", resourceCulture);
            }
        }
        
        /// <summary>
        /// None of these getters depends on another, so removing one leaves the rest working as
        /// long as no caller still names it.
        /// </summary>
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Second_order_orthogonal_collocation {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Second_order_orthogonal_collocation", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Third_order_orthogonal_collocation {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_ViewModel__CxvMultiMapOption_Prompt_Third_order_orthogonal_collocation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in a cut-off segment, and the property name carries that segment unchanged.
        /// The two must keep matching, because the property name is what callers compile against
        /// and the key is what the resource data is indexed by.
        /// </summary>
        public static string MMRPlug_Report_PropR_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n {
            get {
                return ResourceManager.GetString("MMRPlug_Report_PropR_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n", resourceCulture);
            }
        }
        
        /// <summary>
        /// CreateNewTitle and CreateNewPrompt under the same PropR name are separate entries. This
        /// getter returns only the title entry and does not combine it with the prompt.
        /// </summary>
        public static string MMRPlug_Report_PropR_ViewModel__CxvVariableProperty_CreateNewTitle_New_Property_Set {
            get {
                return ResourceManager.GetString("MMRPlug_Report_PropR_ViewModel__CxvVariableProperty_CreateNewTitle_New_Property_Set", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lowercase 'p' in MMRplug is kept in both the property and the key. Since the lookup
        /// is by this text, changing the casing on only one side would break the pairing between
        /// name and entry.
        /// </summary>
        public static string MMRplug_Report_Section_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRplug_Report_Section_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// These two keys share a long prefix and differ only in their last characters: one ends in
        /// two underscores, the other in '_t'. The whole key text, not the prefix, decides which
        /// entry is read.
        /// </summary>
        public static string MMRplug_Report_Section_ViewModel__CxvMultiMapOption_Display_Specify_section_boundaries_in_terms_of__ {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_ViewModel__CxvMultiMapOption_Display_Specify_section_boundaries_in_terms_of__", resourceCulture);
            }
        }
        
        public static string MMRplug_Report_Section_ViewModel__CxvMultiMapOption_Display_Specify_section_boundaries_in_terms_of_t {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_ViewModel__CxvMultiMapOption_Display_Specify_section_boundaries_in_terms_of_t", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display and Text entries for the same item name, such as Composite_Chain_Size here and
        /// further down, are separate keys and may hold different strings. This getter returns only
        /// the Display one.
        /// </summary>
        public static string MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Composite_Chain_Size {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Composite_Chain_Size", resourceCulture);
            }
        }
        
        public static string MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Site_based_Chain_Size {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Site_based_Chain_Size", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare Text key and Text_1 are distinct entries. The suffix is not an index into Text,
        /// and this code does not fall back from Text_1 to Text when the numbered entry is absent.
        /// </summary>
        public static string MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Composite_Chain_Size {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Composite_Chain_Size", resourceCulture);
            }
        }
        
        public static string MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Site_based_Chain_Size {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Text_Site_based_Chain_Size", resourceCulture);
            }
        }
        
        /// <summary>
        /// This View_ prompt key begins with MMRplug_Result_Distrib, so it names a different entry
        /// from the MMRPlug_Profil_Proces View_ prompt earlier, even though both end in
        /// CreateNewPrompt_View_.
        /// </summary>
        public static string MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Grid_ColHeader is a single entry. This getter takes no argument and always reads the
        /// same name, so any column-specific text would need its own key and property.
        /// </summary>
        public static string MMRplug_Result_Distrib_ViewModel__Grid_ColHeader {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_ViewModel__Grid_ColHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// The upper-case MMRPLUG prefix is kept exactly. Because case is ignored in the member
        /// ordering, this Catalyst group sits between the Result and Setup_Config groups rather
        /// than at the start.
        /// </summary>
        public static string MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_1 and Display_2 carry no meaning in their names beyond the digit, and the text
        /// each returns is set only by its resource entry.
        /// </summary>
        public static string MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bed_voidage, Catalyst_loading and Particle_density are three independent lookups.
        /// Reading all three makes three separate GetString calls.
        /// </summary>
        public static string MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Bed_voidage {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Bed_voidage", resourceCulture);
            }
        }
        
        public static string MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Catalyst_loading {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Catalyst_loading", resourceCulture);
            }
        }
        
        public static string MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Particle_density {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_ViewModel__CxvSpecOption_Display_Particle_density", resourceCulture);
            }
        }

        /// <summary>
        /// Each getter in this Setup_Config group spells out its key in full, and none builds its
        /// key from a base name plus a number. A new numbered entry therefore needs its own
        /// property before code can read it.
        /// </summary>
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because names are compared character by character, Display_10 through Display_13 sit
        /// between Display_1 and Display_2. After 'Display_', the first digit '1' already sorts
        /// before '2', so the second digit is never reached. The numbers are not indices, and no
        /// getter relies on this order.
        /// </summary>
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_10 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_10", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_11 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_11", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Liquid_DirtyWater and Liquid_FreeWater differ only in their last segment. The choice
        /// between them happens entirely in the caller, since nothing here inspects any
        /// configuration.
        /// </summary>
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture);
            }
        }
        
        /// <summary>
        /// Liquid_Only and Liquid_Only_1 are two separate entries with near-identical names. They
        /// can hold different text, so swapping one for the other changes what is shown without any
        /// compile-time error.
        /// </summary>
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore in Reactor_angle_ and Reactor_rise_ belongs to the key and must
        /// match the resource entry character for character.
        /// </summary>
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Reactor_angle_ {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Reactor_angle_", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Reactor_rise_ {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Reactor_rise_", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture);
            }
        }
        
        /// <summary>
        /// Vapor_Liquid_Liquid and Vapor_Liquid_Liquid_1 follow the same suffix rule: _1 names a
        /// distinct entry, not a second value of the first.
        /// </summary>
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbered Prompt family for Setup_Config runs from the bare Prompt through Prompt_11.
        /// Prompt_10 and Prompt_11 come before Prompt_2 by the same character ordering as the
        /// Display family.
        /// </summary>
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_10 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_10", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_11 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_11", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The descriptive Prompt_2_ keys sort right after Prompt_2 because they extend its text.
        /// Their leading 2 is part of the key, not a reference to Prompt_2, and the two are looked
        /// up separately.
        /// </summary>
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_ {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key equals the one above plus a trailing _1, so the two must stay distinct in both
        /// the property name and the quoted key. Merging them would leave one caller reading the
        /// other's text.
        /// </summary>
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered__1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered__1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Prompt_3_ keys end in short fragments such as '_a' and '_ar'. Those endings are what
        /// tell the dirty-water and pure-water variants apart, so they must be kept as written.
        /// </summary>
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__a {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__a", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__ar {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__ar", resourceCulture);
            }
        }
        
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_ {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like all the others, this last entry returns the looked-up string directly. A new entry
        /// follows the same shape: a static getter whose property name and quoted key are identical
        /// text.
        /// </summary>
        public static string MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are__1 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are__1", resourceCulture);
            }
        }
    }
}
