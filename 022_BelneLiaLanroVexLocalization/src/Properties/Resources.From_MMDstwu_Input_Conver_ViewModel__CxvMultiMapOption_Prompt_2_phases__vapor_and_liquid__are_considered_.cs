/*
 * Exposes display strings as static read-only properties of the partial Resources class, so
 * callers read them without creating an instance. Each getter runs the same step: it passes a
 * string literal that repeats its own property name to ResourceManager.GetString, along with
 * resourceCulture, and returns the result. Nothing is cached here, so every read repeats the
 * lookup. Each read also uses whatever resourceCulture holds at that moment. The properties share
 * only those two members and need no call order among themselves.
 */
namespace BelneLia.LanroVex.Localization.Properties {
    
    
    public partial class Resources {
        
        /// <summary>
        /// Only the quoted literal drives the lookup, and here it repeats the property name
        /// character for character. Renaming the property leaves the entry it reads unchanged, but
        /// editing the literal makes it read a different entry.
        /// </summary>
        public static string MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_ {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_", resourceCulture);
            }
        }
        
        /// <summary>
        /// This literal and the one in the next getter are identical up to the text after
        /// "Prompt_3_phases__vapor__organic__and_". Keys are compared as whole strings, so each
        /// getter reads its own entry.
        /// </summary>
        public static string MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__ {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters from here to the Total_condenser one all share the
        /// MMDstwu_Input_Specif_ViewModel prefix. That prefix differs from the MMDstwu_Input_Conver
        /// prefix above, so the two groups never read each other's entries.
        /// </summary>
        public static string MMDstwu_Input_Specif_ViewModel__CxvMultiMapOption_Display_Number_of_stages_ {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Specif_ViewModel__CxvMultiMapOption_Display_Number_of_stages_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal must equal the stored entry name in full, including its last characters. A
        /// shortened or lengthened key would point this getter at a different entry, or at none.
        /// </summary>
        public static string MMDstwu_Input_Specif_ViewModel__CxvMultiMapOption_Display_Partial_condenser_with_all_vapor_distillat {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Specif_ViewModel__CxvMultiMapOption_Display_Partial_condenser_with_all_vapor_distillat", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Specif_ViewModel__CxvMultiMapOption_Display_Partial_condenser_with_vapor_and_liquid_di {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Specif_ViewModel__CxvMultiMapOption_Display_Partial_condenser_with_vapor_and_liquid_di", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Specif_ViewModel__CxvMultiMapOption_Display_Reflux_ratio_ {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Specif_ViewModel__CxvMultiMapOption_Display_Reflux_ratio_", resourceCulture);
            }
        }
        
        public static string MMDstwu_Input_Specif_ViewModel__CxvMultiMapOption_Display_Total_condenser {
            get {
                return ResourceManager.GetString("MMDstwu_Input_Specif_ViewModel__CxvMultiMapOption_Display_Total_condenser", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters from here to PRESOLVE all start with the same MMDupl_Input_Eoopti_ViewModel
        /// prefix and differ only in the last segment. That segment alone decides which entry each
        /// one returns.
        /// </summary>
        public static string MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        public static string MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_INIT {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_INIT", resourceCulture);
            }
        }
        
        public static string MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        public static string MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }
        
        public static string MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", resourceCulture);
            }
        }
        
        public static string MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_PRESOLVE {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_PRESOLVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key drops the CxvMultiMapOption segment that the neighbouring keys carry. The
        /// getter still works the same way, using its literal exactly as written.
        /// </summary>
        public static string MMDupl_Input_Eoopti_ViewModel_MMFrame1_state_DisabledPrompt {
            get {
                return ResourceManager.GetString("MMDupl_Input_Eoopti_ViewModel_MMFrame1_state_DisabledPrompt", resourceCulture);
            }
        }
        
        public static string MMDynOption_Dyopti_Compon_ViewModel__CxvMultiMapOption_Display_Remove_unused_components_from_dynamic {
            get {
                return ResourceManager.GetString("MMDynOption_Dyopti_Compon_ViewModel__CxvMultiMapOption_Display_Remove_unused_components_from_dynamic", resourceCulture);
            }
        }
        
        public static string MMDynOption_Dyopti_Compon_ViewModel__CxvMultiMapOption_Display_Use_all_components_in_dynamic_simulat {
            get {
                return ResourceManager.GetString("MMDynOption_Dyopti_Compon_ViewModel__CxvMultiMapOption_Display_Use_all_components_in_dynamic_simulat", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Display_ keys here and the Text_ keys further down end in the same words (All,
        /// Anion, Cation). They are still separate literals, so each pair can hold different
        /// strings.
        /// </summary>
        public static string MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_All {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_All", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_Anion {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_Anion", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_Cation {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Display_Cation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text, Text_1 and Text_2 differ only by their numeric suffix. Each suffix makes a
        /// distinct key, so the three getters read three separate entries.
        /// </summary>
        public static string MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text_1 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text_1", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text_2 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text_2", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text_All {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text_All", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text_Anion {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text_Anion", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text_Cation {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__CxvAdvCollectionItem_Text_Cation", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_ {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each ParamLabel key has a twin ending in _Comp. The two are separate entries, so a
        /// change to one leaves the other's returned string untouched.
        /// </summary>
        public static string MMElecTer_Input_Par_ViewModel__ParamLabel1 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabel1", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__ParamLabel1_Comp {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabel1_Comp", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__ParamLabel2 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabel2", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__ParamLabel2_Comp {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabel2_Comp", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__ParamLabel3 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabel3", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__ParamLabel3_Comp {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabel3_Comp", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__ParamLabel6 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabel6", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__ParamLabel6_Comp {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabel6_Comp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ParamLabelAnion keys use numbers that match the ParamLabel getters above, but none
        /// of them has a _Comp twin. Each one is looked up with its own literal.
        /// </summary>
        public static string MMElecTer_Input_Par_ViewModel__ParamLabelAnion1 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabelAnion1", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__ParamLabelAnion2 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabelAnion2", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__ParamLabelAnion3 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabelAnion3", resourceCulture);
            }
        }
        
        public static string MMElecTer_Input_Par_ViewModel__ParamLabelAnion6 {
            get {
                return ResourceManager.GetString("MMElecTer_Input_Par_ViewModel__ParamLabelAnion6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters from here to Two_liquid belong to the MMEmulsion_Partic_Phaseq_ViewModel
        /// group. Each returns the entry named by its full literal.
        /// </summary>
        public static string MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Aqueous {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Aqueous", resourceCulture);
            }
        }
        
        public static string MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Gibbs {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Gibbs", resourceCulture);
            }
        }
        
        public static string MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Monomer {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Monomer", resourceCulture);
            }
        }
        
        public static string MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Partition_coefficients {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Partition_coefficients", resourceCulture);
            }
        }
        
        public static string MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Rigorous {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Rigorous", resourceCulture);
            }
        }
        
        public static string MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Two_liquid {
            get {
                return ResourceManager.GetString("MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Two_liquid", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Add getters here and the Edit getters below share the same tail (AddCid1_Component1,
        /// AddCid2_Component2, Label_Content_Select_Reaction_Type). Their different prefixes keep
        /// them as separate entries, so they can change independently.
        /// </summary>
        public static string MMEmulsion_React_Add_ViewModel__AddCid1_Component1 {
            get {
                return ResourceManager.GetString("MMEmulsion_React_Add_ViewModel__AddCid1_Component1", resourceCulture);
            }
        }
        
        public static string MMEmulsion_React_Add_ViewModel__AddCid2_Component2 {
            get {
                return ResourceManager.GetString("MMEmulsion_React_Add_ViewModel__AddCid2_Component2", resourceCulture);
            }
        }
        
        public static string MMEmulsion_React_Add_ViewModel__Label_Content_Select_Reaction_Type {
            get {
                return ResourceManager.GetString("MMEmulsion_React_Add_ViewModel__Label_Content_Select_Reaction_Type", resourceCulture);
            }
        }
        
        public static string MMEmulsion_React_Edit_ViewModel__AddCid1_Component1 {
            get {
                return ResourceManager.GetString("MMEmulsion_React_Edit_ViewModel__AddCid1_Component1", resourceCulture);
            }
        }
        
        public static string MMEmulsion_React_Edit_ViewModel__AddCid2_Component2 {
            get {
                return ResourceManager.GetString("MMEmulsion_React_Edit_ViewModel__AddCid2_Component2", resourceCulture);
            }
        }
        
        public static string MMEmulsion_React_Edit_ViewModel__Label_Content_Select_Reaction_Type {
            get {
                return ResourceManager.GetString("MMEmulsion_React_Edit_ViewModel__Label_Content_Select_Reaction_Type", resourceCulture);
            }
        }
        
        /// <summary>
        /// Delete and Delete1 are two distinct keys, and the same holds for Hide_Reveal and
        /// Hide_Reveal1 below. Each getter reads only the entry matching its own literal.
        /// </summary>
        public static string MMEmulsion_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete {
            get {
                return ResourceManager.GetString("MMEmulsion_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete", resourceCulture);
            }
        }
        
        public static string MMEmulsion_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete1 {
            get {
                return ResourceManager.GetString("MMEmulsion_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Delete1", resourceCulture);
            }
        }
        
        public static string MMEmulsion_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal {
            get {
                return ResourceManager.GetString("MMEmulsion_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal", resourceCulture);
            }
        }
        
        public static string MMEmulsion_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal1 {
            get {
                return ResourceManager.GetString("MMEmulsion_React_React_ViewModel__CxvCmdButtonProperty_ToolTipText_Hide_Reveal1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Auto_Off and Auto_On follow the same pattern, one entry per literal, with nothing shared
        /// between them beyond the lookup call.
        /// </summary>
        public static string MMEmulsion_React_React_ViewModel__CxvMultiMapOption_Display_Auto_Off {
            get {
                return ResourceManager.GetString("MMEmulsion_React_React_ViewModel__CxvMultiMapOption_Display_Auto_Off", resourceCulture);
            }
        }
        
        public static string MMEmulsion_React_React_ViewModel__CxvMultiMapOption_Display_Auto_On {
            get {
                return ResourceManager.GetString("MMEmulsion_React_React_ViewModel__CxvMultiMapOption_Display_Auto_On", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter and the File getter in the DMOAdv_QP1 group further down both end in
        /// Display_File. Their prefixes differ, so they are separate entries.
        /// </summary>
        public static string MMEOConfiguration_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File {
            get {
                return ResourceManager.GetString("MMEOConfiguration_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File", resourceCulture);
            }
        }
        
        public static string MMEOConfiguration_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript {
            get {
                return ResourceManager.GetString("MMEOConfiguration_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript", resourceCulture);
            }
        }
        
        public static string MMEOConfiguration_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript {
            get {
                return ResourceManager.GetString("MMEOConfiguration_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters from here to Warning use the MMEOConnect_Connec_Connec_ViewModel prefix. The
        /// key with the MMComboBox1_MultiMapOption_1 tail is read the same way as the others.
        /// </summary>
        public static string MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Active {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Active", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Disabled {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Disabled", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Inactive {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Inactive", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Incomplete {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Incomplete", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_MMComboBox1_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Warning {
            get {
                return ResourceManager.GetString("MMEOConnect_Connec_Connec_ViewModel__CxvMultiMapOption_Display_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        /// Off and On appear in several groups (Linea1, Linea2, QP1, Search and DMOBas). Each
        /// occurrence has its own prefix, so each has its own entry.
        /// </summary>
        public static string MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_High {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_High", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_Low {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_Low", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_Medium {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_Medium", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_Off {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_Off", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_On {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_On", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Active {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Active", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Fast {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Fast", resourceCulture);
            }
        }
        
        /// <summary>
        /// No and No_1, like the later Normal_1 and Yes_1 keys, differ only by the trailing _1.
        /// Each returns its own entry.
        /// </summary>
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Normal {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Normal", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Normal_1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Normal_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Off {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Off", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_On {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_On", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Structural {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Structural", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Linea2_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// In the DMOAdv_QP1 group, No, No_1 and No_2 are three distinct keys, and Off_1, On_1 and
        /// Yes_1 pair with their unsuffixed forms. Every one is a separate lookup.
        /// </summary>
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Brief {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Brief", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_File {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_File", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_File__Terminal {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_File__Terminal", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Full {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Full", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Neither {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Neither", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_No_2 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_No_2", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Off {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Off", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Off_1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Off_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_On {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_On", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_On_1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_On_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP1_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DMOAdv_QP2 keys repeat the No, No_1, Yes and Yes_1 endings of the QP1 group. The
        /// differing prefix makes them separate entries from QP1.
        /// </summary>
        public static string MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_No_1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_No_1", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_Yes_1 {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_QP2_ViewModel__CxvMultiMapOption_Display_Yes_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getters from here to Residual make up the DMOAdv_Search group. Its Off and On keys
        /// are distinct from the same-named endings in the other groups.
        /// </summary>
        public static string MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_All {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_All", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Any {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Any", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Iterations {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Iterations", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_None {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_None", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Objective {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Objective", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Off {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Off", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_On {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_On", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Residual {
            get {
                return ResourceManager.GetString("MMEOConv_DMOAdv_Search_ViewModel__CxvMultiMapOption_Display_Residual", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last two getters read the DMOBas_Basic Off and On entries with the same single
        /// lookup step used by every other property here.
        /// </summary>
        public static string MMEOConv_DMOBas_Basic_ViewModel__CxvMultiMapOption_Display_Off {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_ViewModel__CxvMultiMapOption_Display_Off", resourceCulture);
            }
        }
        
        public static string MMEOConv_DMOBas_Basic_ViewModel__CxvMultiMapOption_Display_On {
            get {
                return ResourceManager.GetString("MMEOConv_DMOBas_Basic_ViewModel__CxvMultiMapOption_Display_On", resourceCulture);
            }
        }
    }
}
