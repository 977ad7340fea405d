/*
 * Exposes 101 public static read-only string properties. Each one fetches a single text through
 * the class's ResourceManager, using a fixed key and the current resourceCulture, and returns the
 * result unchanged. The properties hold no state of their own: ResourceManager and resourceCulture
 * are the only shared inputs, and both are read afresh on every get. No call order is needed among
 * the properties. A string a caller has already read is a snapshot, though, and does not follow
 * later changes to resourceCulture. Each key literal repeats its property's name, so these members
 * and the lookup table stay matched only while both spellings agree.
 */
namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        /// First of nine properties sharing the MMAPr_Setup_Setup_Global_ViewModel__ prefix. The
        /// string passed to GetString on the next line repeats this name exactly. If one is renamed
        /// without the other, the getter asks for a key that no longer names it.
        /// </summary>
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            // resourceCulture is passed on every call, so the lookup uses whatever culture the
            // class holds at that moment. Nothing here caches the text, so each read of the
            // property is a new lookup.
            get { return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture); }
        }
        
        /// <summary>
        /// This key is the previous key with an extra _Liquid suffix, so the two are separate
        /// entries. A lookup that stops at the shorter name never reaches this one.
        /// </summary>
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get { return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture); }
        }
        
        /// <summary>
        /// Whatever GetString yields is returned as it is, with no null check or fallback text. A
        /// caller that formats or measures this value must cope with whatever the lookup returns
        /// for an absent entry.
        /// </summary>
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get { return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture); }
        }
        
        /// <summary>
        /// Only a getter is declared, so callers cannot assign the text. Changing what appears
        /// means changing the stored entry under this key, not this member.
        /// </summary>
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Yes {
            get { return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture); }
        }
        
        /// <summary>
        /// The name and key stop partway through a word. The lookup matches the key as written, so
        /// the stored entry must carry this same cut-off form rather than a full sentence.
        /// </summary>
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_conside {
            get { return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_conside", resourceCulture); }
        }
        
        /// <summary>
        /// The key ends with two underscores after the cut. Those trailing characters are part of
        /// the key and must be kept when the entry is copied or regenerated.
        /// </summary>
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__ {
            get { return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__", resourceCulture); }
        }
        
        /// <summary>
        /// From here the segment after CxvMultiMapOption_ reads Prompt instead of Display. Prompt
        /// keys are separate entries from the Display keys above, even where the words after the
        /// segment overlap.
        /// </summary>
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get { return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture); }
        }
        
        /// <summary>
        /// Last Prompt key in this prefix. Its tail, Only_a_vapor_phase_exists_, also appears under
        /// the MMBalanc_Advanc_Stream_ViewModel__ prefix, but the full names differ, so each is
        /// looked up and translated on its own.
        /// </summary>
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get { return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture); }
        }
        
        /// <summary>
        /// Only key in this prefix that uses CxvMultiMapProperty_ instead of CxvMultiMapOption_. A
        /// search for either segment alone finds just part of this prefix's nine entries.
        /// </summary>
        public static string MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapProperty_Prompt_Valid_phases_to_be_considered_in_calculations_ {
            get { return ResourceManager.GetString("MMAPr_Setup_Setup_Global_ViewModel__CxvMultiMapProperty_Prompt_Valid_phases_to_be_considered_in_calculations_", resourceCulture); }
        }
        
        /// <summary>
        /// Opens nine properties under MMAssay_BasicD_Distl_ViewModel__. Its tail, API_gravity,
        /// also ends a key under MMAssay_BasicD_Grav_ViewModel__. The two full keys differ, so they
        /// are distinct entries and can hold different text.
        /// </summary>
        public static string MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_API_gravity {
            get { return ResourceManager.GetString("MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_API_gravity", resourceCulture); }
        }
        
        /// <summary>
        /// This key and the next two differ only in their trailing codes D1160, D2887 and D86. The
        /// exact tail selects the entry, so a mistyped code either reads another entry's text or
        /// misses.
        /// </summary>
        public static string MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_ASTM_D1160 {
            get { return ResourceManager.GetString("MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_ASTM_D1160", resourceCulture); }
        }
        
        public static string MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_ASTM_D2887 {
            get { return ResourceManager.GetString("MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_ASTM_D2887", resourceCulture); }
        }
        
        /// <summary>
        /// D86 is the shortest of the three codes. Because keys are whole strings, a search for D86
        /// text in the data also turns up the D86ELV and D86LV field keys further down.
        /// </summary>
        public static string MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_ASTM_D86 {
            get { return ResourceManager.GetString("MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_ASTM_D86", resourceCulture); }
        }
        
        public static string MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_Specific_gravity {
            get { return ResourceManager.GetString("MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_Specific_gravity", resourceCulture); }
        }
        
        /// <summary>
        /// This key and the next differ only in liquid_volume_basis_ versus weight_basis_. The same
        /// split recurs in the two Vacuum keys that follow.
        /// </summary>
        public static string MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_ {
            get { return ResourceManager.GetString("MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__liquid_volume_basis_", resourceCulture); }
        }
        
        public static string MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_ {
            get { return ResourceManager.GetString("MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_True_boiling_point__weight_basis_", resourceCulture); }
        }
        
        /// <summary>
        /// The Vacuum pair repeats the basis split from the two keys above. Each basis is its own
        /// entry, so both must exist in every culture that should show translated text for it.
        /// </summary>
        public static string MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_Vacuum__liquid_volume_basis_ {
            get { return ResourceManager.GetString("MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_Vacuum__liquid_volume_basis_", resourceCulture); }
        }
        
        public static string MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_Vacuum__weight_basis_ {
            get { return ResourceManager.GetString("MMAssay_BasicD_Distl_ViewModel__CxvMultiMapOption_Display_Vacuum__weight_basis_", resourceCulture); }
        }
        
        /// <summary>
        /// Opens the three properties under MMAssay_BasicD_Grav_ViewModel__. Two of them share
        /// their tails with keys in the preceding prefix, yet they are separate entries.
        /// </summary>
        public static string MMAssay_BasicD_Grav_ViewModel__CxvMultiMapOption_Display_API_gravity {
            get { return ResourceManager.GetString("MMAssay_BasicD_Grav_ViewModel__CxvMultiMapOption_Display_API_gravity", resourceCulture); }
        }
        
        public static string MMAssay_BasicD_Grav_ViewModel__CxvMultiMapOption_Display_Specific_gravity {
            get { return ResourceManager.GetString("MMAssay_BasicD_Grav_ViewModel__CxvMultiMapOption_Display_Specific_gravity", resourceCulture); }
        }
        
        /// <summary>
        /// UOPK is kept exactly as it stands in both the name and the key. The lookup compares the
        /// full key string, so its letters must appear in the stored entry just as they do here.
        /// </summary>
        public static string MMAssay_BasicD_Grav_ViewModel__CxvMultiMapOption_Display_UOPK {
            get { return ResourceManager.GetString("MMAssay_BasicD_Grav_ViewModel__CxvMultiMapOption_Display_UOPK", resourceCulture); }
        }
        
        /// <summary>
        /// Sole key under its prefix, and the only key here containing MMCheckBox3_, CRACK_OPT and
        /// DisabledPrompt. Like the rest, it is read on demand and has no default.
        /// </summary>
        public static string MMAssay_BasicD_Option_ViewModel__MMCheckBox3_CRACK_OPT_Property_DisabledPrompt {
            get { return ResourceManager.GetString("MMAssay_BasicD_Option_ViewModel__MMCheckBox3_CRACK_OPT_Property_DisabledPrompt", resourceCulture); }
        }
        
        /// <summary>
        /// CreateNewPrompt keys appear under several prefixes. Each is a separate entry keyed by
        /// its full name, so giving two of them the same wording means storing that text under each
        /// key.
        /// </summary>
        public static string MMAssay_Proper_Petro_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_type_ {
            get { return ResourceManager.GetString("MMAssay_Proper_Petro_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_type_", resourceCulture); }
        }
        
        /// <summary>
        /// First of four properties under MMAssay_Proper_Visc_ViewModel__. This key and the next
        /// differ only by a trailing _1, appended after Temperature_.
        /// </summary>
        public static string MMAssay_Proper_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_ {
            get { return ResourceManager.GetString("MMAssay_Proper_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_", resourceCulture); }
        }
        
        /// <summary>
        /// The _1 suffix is all that separates this key from the previous one. Dropping it would
        /// make this getter return the other entry's text.
        /// </summary>
        public static string MMAssay_Proper_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature__1 {
            get { return ResourceManager.GetString("MMAssay_Proper_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature__1", resourceCulture); }
        }
        
        /// <summary>
        /// This key and the next differ only in Absolute_viscosity versus Kinematic_viscosity, so
        /// each needs its own stored entry.
        /// </summary>
        public static string MMAssay_Proper_Visc_ViewModel__CxvMultiMapOption_Display_Absolute_viscosity {
            get { return ResourceManager.GetString("MMAssay_Proper_Visc_ViewModel__CxvMultiMapOption_Display_Absolute_viscosity", resourceCulture); }
        }
        
        public static string MMAssay_Proper_Visc_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity {
            get { return ResourceManager.GetString("MMAssay_Proper_Visc_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity", resourceCulture); }
        }
        
        /// <summary>
        /// Begins nine properties under MMAssay_Result_Curve_ViewModel__. Eight use FieldLable_
        /// followed by a short code. The key must keep FieldLable spelled exactly as written,
        /// because the lookup compares it character for character.
        /// </summary>
        public static string MMAssay_Result_Curve_ViewModel__FieldLable_D1160LV {
            get { return ResourceManager.GetString("MMAssay_Result_Curve_ViewModel__FieldLable_D1160LV", resourceCulture); }
        }
        
        public static string MMAssay_Result_Curve_ViewModel__FieldLable_D2887LV {
            get { return ResourceManager.GetString("MMAssay_Result_Curve_ViewModel__FieldLable_D2887LV", resourceCulture); }
        }
        
        /// <summary>
        /// D86ELV and D86LV on the next property share the D86 start but are different keys. Each
        /// returns its own entry.
        /// </summary>
        public static string MMAssay_Result_Curve_ViewModel__FieldLable_D86ELV {
            get { return ResourceManager.GetString("MMAssay_Result_Curve_ViewModel__FieldLable_D86ELV", resourceCulture); }
        }
        
        public static string MMAssay_Result_Curve_ViewModel__FieldLable_D86LV {
            get { return ResourceManager.GetString("MMAssay_Result_Curve_ViewModel__FieldLable_D86LV", resourceCulture); }
        }
        
        /// <summary>
        /// TBPLV and TBPWT, like VACLV and VACWT below, differ only in their last two letters. Each
        /// one is a separate entry.
        /// </summary>
        public static string MMAssay_Result_Curve_ViewModel__FieldLable_TBPLV {
            get { return ResourceManager.GetString("MMAssay_Result_Curve_ViewModel__FieldLable_TBPLV", resourceCulture); }
        }
        
        public static string MMAssay_Result_Curve_ViewModel__FieldLable_TBPWT {
            get { return ResourceManager.GetString("MMAssay_Result_Curve_ViewModel__FieldLable_TBPWT", resourceCulture); }
        }
        
        public static string MMAssay_Result_Curve_ViewModel__FieldLable_VACLV {
            get { return ResourceManager.GetString("MMAssay_Result_Curve_ViewModel__FieldLable_VACLV", resourceCulture); }
        }
        
        public static string MMAssay_Result_Curve_ViewModel__FieldLable_VACWT {
            get { return ResourceManager.GetString("MMAssay_Result_Curve_ViewModel__FieldLable_VACWT", resourceCulture); }
        }
        
        /// <summary>
        /// The only key in this prefix without the FieldLable_ segment, which closes the prefix's
        /// nine entries.
        /// </summary>
        public static string MMAssay_Result_Curve_ViewModel__FirstColLabel {
            get { return ResourceManager.GetString("MMAssay_Result_Curve_ViewModel__FirstColLabel", resourceCulture); }
        }
        
        /// <summary>
        /// Sole property under MMAttrScal_Input_Create_ViewModel__. Its key uses the same
        /// CreateNewPrompt pattern as others here, but it resolves to its own entry.
        /// </summary>
        public static string MMAttrScal_Input_Create_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID {
            get { return ResourceManager.GetString("MMAttrScal_Input_Create_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID", resourceCulture); }
        }
        
        /// <summary>
        /// This key and the next differ only by a trailing _1, appended after the cut-off
        /// equations_. The two are kept apart solely by that suffix.
        /// </summary>
        public static string MMBalanc_Advanc_Parame_ViewModel__CxvMultiMapOption_Display_Check_implicit_mass_balance_equations_ {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Parame_ViewModel__CxvMultiMapOption_Display_Check_implicit_mass_balance_equations_", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Parame_ViewModel__CxvMultiMapOption_Display_Check_implicit_mass_balance_equations__1 {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Parame_ViewModel__CxvMultiMapOption_Display_Check_implicit_mass_balance_equations__1", resourceCulture); }
        }
        
        /// <summary>
        /// The name and key are cut off at equat, and the lookup needs that exact cut-off form. It
        /// differs from the two keys above through the Do_not_ start.
        /// </summary>
        public static string MMBalanc_Advanc_Parame_ViewModel__CxvMultiMapOption_Display_Do_not_check_implicit_mass_balance_equat {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Parame_ViewModel__CxvMultiMapOption_Display_Do_not_check_implicit_mass_balance_equat", resourceCulture); }
        }
        
        /// <summary>
        /// Begins fourteen properties under MMBalanc_Advanc_Sequen_ViewModel__, all of them Display
        /// keys. Only the stream prefix below has more.
        /// </summary>
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_After {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_After", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Automatically_sequenced {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Automatically_sequenced", resourceCulture); }
        }
        
        /// <summary>
        /// The one-word tails in this prefix, such as Balance here and Calculator, Convergence and
        /// Transfer below, make short keys. These are still matched in full, prefix included, never
        /// by the tail alone.
        /// </summary>
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Balance {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Balance", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Before {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Before", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Calculator {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Calculator", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Convergence {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Convergence", resourceCulture); }
        }
        
        /// <summary>
        /// This key and the Only_once key below share this prefix and its Display segment. Only
        /// their tails differ, and each reads its own entry.
        /// </summary>
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Every_time {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Every_time", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_First {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_First", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Last {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Last", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Only_once {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Only_once", resourceCulture); }
        }
        
        /// <summary>
        /// Skip_calculations is read like every other key here. This getter performs the text
        /// lookup and nothing else.
        /// </summary>
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Skip_calculations {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Skip_calculations", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Transfer {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Transfer", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Unit_operation {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Unit_operation", resourceCulture); }
        }
        
        /// <summary>
        /// Last of the fourteen Sequen properties. The next property begins a new prefix.
        /// </summary>
        public static string MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Utility {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Sequen_ViewModel__CxvMultiMapOption_Display_Utility", resourceCulture); }
        }
        
        /// <summary>
        /// Begins twenty-five properties under MMBalanc_Advanc_Stream_ViewModel__, the largest
        /// prefix in the class. The first is a CreateNewPrompt key, the next fifteen are Display
        /// keys and the last nine are Prompt keys.
        /// </summary>
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_ {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", resourceCulture); }
        }
        
        /// <summary>
        /// First Display key of the stream prefix. Its tail is the only one in the prefix that
        /// begins with Do_not_.
        /// </summary>
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Do_not_flash_stream {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Do_not_flash_stream", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Only {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Liquid_Only", resourceCulture); }
        }
        
        /// <summary>
        /// Pressure___enthalpy has three underscores between its words. Every underscore counts in
        /// the key, so collapsing them to one breaks the match.
        /// </summary>
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Solid_Only {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Solid_Only", resourceCulture); }
        }
        
        /// <summary>
        /// This key and the next two share the Temperature___ start with the same three
        /// underscores. They differ only in the word after it.
        /// </summary>
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___pressure {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___pressure", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction", resourceCulture); }
        }
        
        /// <summary>
        /// Same tail as the Vapor_Liquid key at the top of the class, but a different prefix, so it
        /// is its own entry. Editing one does not change the other.
        /// </summary>
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", resourceCulture); }
        }
        
        /// <summary>
        /// Same tail as the second property in the class, again under a different prefix. The two
        /// lookups never share a value unless both entries hold the same text.
        /// </summary>
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Only {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Display_Vapor_Only", resourceCulture); }
        }
        
        /// <summary>
        /// First of the nine Prompt keys in the stream prefix. Several of them are cut off
        /// mid-word, and each must match its stored entry in that cut-off form.
        /// </summary>
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water_ {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water_", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considere {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considere", resourceCulture); }
        }
        
        /// <summary>
        /// This key and the next are cut off at different points, after dirty and after pure_. Only
        /// the part kept here is looked up.
        /// </summary>
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_dirty", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_ {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_3_liquid_phases__vapor__organic_and_pure_", resourceCulture); }
        }
        
        /// <summary>
        /// The key ends in __ar, cut off inside a word. The stored entry must end the same way for
        /// the lookup to match.
        /// </summary>
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__ar {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__ar", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_ {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_", resourceCulture); }
        }
        
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_ {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", resourceCulture); }
        }
        
        /// <summary>
        /// Last stream-prefix property. Its key holds double underscores inside the cut-off text,
        /// and they must be kept exactly.
        /// </summary>
        public static string MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_ {
            get { return ResourceManager.GetString("MMBalanc_Advanc_Stream_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_", resourceCulture); }
        }
        
        /// <summary>
        /// Begins five properties under MMBalanc_Input_Calcul_ViewModel__: one CreateNewPrompt key
        /// followed by four Display keys.
        /// </summary>
        public static string MMBalanc_Input_Calcul_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_name_ {
            get { return ResourceManager.GetString("MMBalanc_Input_Calcul_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_name_", resourceCulture); }
        }
        
        public static string MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Component_flows {
            get { return ResourceManager.GetString("MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Component_flows", resourceCulture); }
        }
        
        /// <summary>
        /// The tail None is a word like any other here. The getter still returns whatever text is
        /// stored under the full key.
        /// </summary>
        public static string MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_None {
            get { return ResourceManager.GetString("MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_None", resourceCulture); }
        }
        
        public static string MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Substream_flows {
            get { return ResourceManager.GetString("MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Substream_flows", resourceCulture); }
        }
        
        public static string MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Total_flow {
            get { return ResourceManager.GetString("MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Total_flow", resourceCulture); }
        }
        
        /// <summary>
        /// Begins three properties under MMBalanc_Input_Energy_ViewModel__. The Blocks and Streams
        /// keys that follow repeat under MMBalanc_Input_Massba_ViewModel__, but they are separate
        /// entries there.
        /// </summary>
        public static string MMBalanc_Input_Energy_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Energy_balance_number_ {
            get { return ResourceManager.GetString("MMBalanc_Input_Energy_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Energy_balance_number_", resourceCulture); }
        }
        
        public static string MMBalanc_Input_Energy_ViewModel__CxvMultiMapOption_Display_Blocks {
            get { return ResourceManager.GetString("MMBalanc_Input_Energy_ViewModel__CxvMultiMapOption_Display_Blocks", resourceCulture); }
        }
        
        public static string MMBalanc_Input_Energy_ViewModel__CxvMultiMapOption_Display_Streams {
            get { return ResourceManager.GetString("MMBalanc_Input_Energy_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture); }
        }
        
        /// <summary>
        /// This key and the next differ only by a trailing _1 after the three underscores. Dropping
        /// the suffix makes the second getter read the first entry.
        /// </summary>
        public static string MMBalanc_Input_Equati_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Eqn_no__ {
            get { return ResourceManager.GetString("MMBalanc_Input_Equati_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Eqn_no__", resourceCulture); }
        }
        
        public static string MMBalanc_Input_Equati_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Eqn_no___1 {
            get { return ResourceManager.GetString("MMBalanc_Input_Equati_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Eqn_no___1", resourceCulture); }
        }
        
        /// <summary>
        /// Begins three properties under MMBalanc_Input_Massba_ViewModel__. They mirror the Energy
        /// prefix's CreateNewPrompt, Blocks and Streams layout with their own keys.
        /// </summary>
        public static string MMBalanc_Input_Massba_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Mass_balance_number_ {
            get { return ResourceManager.GetString("MMBalanc_Input_Massba_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Mass_balance_number_", resourceCulture); }
        }
        
        public static string MMBalanc_Input_Massba_ViewModel__CxvMultiMapOption_Display_Blocks {
            get { return ResourceManager.GetString("MMBalanc_Input_Massba_ViewModel__CxvMultiMapOption_Display_Blocks", resourceCulture); }
        }
        
        public static string MMBalanc_Input_Massba_ViewModel__CxvMultiMapOption_Display_Streams {
            get { return ResourceManager.GetString("MMBalanc_Input_Massba_ViewModel__CxvMultiMapOption_Display_Streams", resourceCulture); }
        }
        
        /// <summary>
        /// Unlike most keys here, this one and the next put a single run-together word after
        /// CxvMultiMapOption_ with no Display or Prompt segment. The lookup does not care, but a
        /// search for Display keys will not find them.
        /// </summary>
        public static string MMBatchOp_Conver_Flash_ViewModel__CxvMultiMapOption_MaintainSaturatedLiquidDuringVenting {
            get { return ResourceManager.GetString("MMBatchOp_Conver_Flash_ViewModel__CxvMultiMapOption_MaintainSaturatedLiquidDuringVenting", resourceCulture); }
        }
        
        public static string MMBatchOp_Conver_Flash_ViewModel__CxvMultiMapOption_RetainSomeVaporDuringVenting {
            get { return ResourceManager.GetString("MMBatchOp_Conver_Flash_ViewModel__CxvMultiMapOption_RetainSomeVaporDuringVenting", resourceCulture); }
        }
        
        /// <summary>
        /// Begins three Display properties under MMBatchOp_Conver_Integ_ViewModel__, ending in
        /// Dynamic, Hybrid and Static.
        /// </summary>
        public static string MMBatchOp_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get { return ResourceManager.GetString("MMBatchOp_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture); }
        }
        
        public static string MMBatchOp_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Hybrid {
            get { return ResourceManager.GetString("MMBatchOp_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Hybrid", resourceCulture); }
        }
        
        public static string MMBatchOp_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Static {
            get { return ResourceManager.GetString("MMBatchOp_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Static", resourceCulture); }
        }
        
        /// <summary>
        /// This key and the next use CxvVariableProperty_, the only two here that do. The first is
        /// a CreateNewPrompt key cut off at default_n and the second is a CreateNewTitle key, and
        /// each reads its own entry.
        /// </summary>
        public static string MMBatchOp_Crystallization_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n {
            get { return ResourceManager.GetString("MMBatchOp_Crystallization_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n", resourceCulture); }
        }
        
        public static string MMBatchOp_Crystallization_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set {
            get { return ResourceManager.GetString("MMBatchOp_Crystallization_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set", resourceCulture); }
        }
        
        /// <summary>
        /// Here ViewModel_CxvMultiMapOption has a single underscore where the other prefixes use
        /// two. The key matches its property name, so it resolves, but a search for ViewModel__
        /// passes over this entry and the next.
        /// </summary>
        public static string MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Latent_heat {
            get { return ResourceManager.GetString("MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Latent_heat", resourceCulture); }
        }
        
        /// <summary>
        /// Last property of the class. Adding another means declaring it with a getter like this
        /// one and storing an entry under exactly the same key, since nothing here checks that the
        /// key exists.
        /// </summary>
        public static string MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Maximum_duty {
            get { return ResourceManager.GetString("MMBatchOp_HeatXfer_JacketHeating_ViewModel_CxvMultiMapOption_Display_Maximum_duty", resourceCulture); }
        }
    }
}
