namespace BelneLia.LanroVex.Localization.Properties
{
    public partial class Resources
    {
        public static string MMDryer_Input_PSD_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_
        { get { return ResourceManager.GetString("MMDryer_Input_PSD_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_", resourceCulture); } }

        public static string MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_1
        { get { return ResourceManager.GetString("MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_1", resourceCulture); } }

        public static string MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_2
        { get { return ResourceManager.GetString("MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_2", resourceCulture); } }

        public static string MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_3
        { get { return ResourceManager.GetString("MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_3", resourceCulture); } }

        public static string MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_4
        { get { return ResourceManager.GetString("MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_4", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content0
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content0", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content1
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content1", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content10
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content10", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content11
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content11", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content12
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content12", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content13
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content13", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content14
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content14", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content15
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content15", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content16
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content16", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content17
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content17", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content18
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content18", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content19
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content19", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content2
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content2", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content20
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content20", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content21
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content21", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content22
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content22", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content23
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content23", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content24
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content24", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content25
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content25", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content3
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content3", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content4
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content4", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content5
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content5", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content6
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content6", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content7
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content7", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content8
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content8", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMF_Content9
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMF_Content9", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMFHeader0
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMFHeader0", resourceCulture); } }

        public static string MMDryer_Input_Specif_MMFHeader1
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_MMFHeader1", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Moisture_component_
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Moisture_component_", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Superheat
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Superheat", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature_change
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature_change", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel__MMQSpec_dewptdt_DisabledPrompt
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel__MMQSpec_dewptdt_DisabledPrompt", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel__MMQSpec_DisabledPrompt
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel__MMQSpec_DisabledPrompt", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel__MMQSpec_heatin_DisabledPrompt
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel__MMQSpec_heatin_DisabledPrompt", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_10
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_10", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_11
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_11", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_12
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_12", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_13
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_13", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_14
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_14", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_15
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_15", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_16
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_16", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_17
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_17", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_18
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_18", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_2
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_2", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_3
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_3", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_4
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_4", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_5
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_5", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_6
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_6", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_7
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_7", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_8
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_8", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_9
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboSpecOpt_MultiMapOption_9", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_1
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_1", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_2
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_2", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_3
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_3", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_4
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_4", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_Prompt_1
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_Prompt_1", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_Prompt_2
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_Prompt_2", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_Prompt_3
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_Prompt_3", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_Prompt_4
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_cboType_AdvCollection_Property_Prompt_4", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_CSA_Prompt
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_CSA_Prompt", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_CSA_Var
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_CSA_Var", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_Length_Prompt
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_Length_Prompt", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_Length_Var
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_Length_Var", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_1
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_1", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_2
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_2", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_3
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_3", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_4
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_4", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_MMComboBox2_MultiMapOption_1
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_MMComboBox2_MultiMapOption_1", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_MMComboBox2_MultiMapOption_2
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_MMComboBox2_MultiMapOption_2", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_MMComboBox2_MultiMapOption_3
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_MMComboBox2_MultiMapOption_3", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_MMComboBox3_MultiMapOption_1_Resource
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_MMComboBox3_MultiMapOption_1_Resource", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_MMComboBox3_MultiMapOption_2_Resource
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_MMComboBox3_MultiMapOption_2_Resource", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_MMComboBox6_MultiMapOption_1
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_MMComboBox6_MultiMapOption_1", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_MMComboBox6_MultiMapOption_2
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_MMComboBox6_MultiMapOption_2", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_ogrPres_MultiMapOption_1
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_ogrPres_MultiMapOption_1", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_ogrPres_MultiMapOption_2
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_ogrPres_MultiMapOption_2", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_OperationMode_MultiMapOption_1
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_OperationMode_MultiMapOption_1", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_OperationMode_MultiMapOption_2
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_OperationMode_MultiMapOption_2", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_SHUP_Prompt
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_SHUP_Prompt", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_SHUP_Var
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_SHUP_Var", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_SRT_Prompt
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_SRT_Prompt", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_SRT_Var
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_SRT_Var", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_SV_Prompt
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_SV_Prompt", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_SV_Var
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_SV_Var", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_Volume_Prompt
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_Volume_Prompt", resourceCulture); } }

        public static string MMDryer_Input_Specif_ViewModel_Volume_Var
        { get { return ResourceManager.GetString("MMDryer_Input_Specif_ViewModel_Volume_Var", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Content0
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Content0", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Content1
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Content1", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Content2
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Content2", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Content3
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Content3", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Content4
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Content4", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Content5
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Content5", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Content6
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Content6", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Content7
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Content7", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Content8
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Content8", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Content9
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Content9", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Label0
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Label0", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMF_Label1
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMF_Label1", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMFHeader0
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMFHeader0", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMFHeader1
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMFHeader1", resourceCulture); } }

        public static string MMDryer_Input_Transfer_MMFHeader2
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_MMFHeader2", resourceCulture); } }

        public static string MMDryer_Input_Transfer_ViewModel_ogrHeatOption_MultiMapOption_1
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_ViewModel_ogrHeatOption_MultiMapOption_1", resourceCulture); } }

        public static string MMDryer_Input_Transfer_ViewModel_ogrHeatOption_MultiMapOption_2
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_ViewModel_ogrHeatOption_MultiMapOption_2", resourceCulture); } }

        public static string MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_1
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_1", resourceCulture); } }

        public static string MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_2
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_2", resourceCulture); } }

        public static string MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_3
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_3", resourceCulture); } }

        public static string MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_4
        { get { return ResourceManager.GetString("MMDryer_Input_Transfer_ViewModel_ogrMassOption_MultiMapOption_4", resourceCulture); } }

        public static string MMDryer_Result_Comp_grdProfil_label1
        { get { return ResourceManager.GetString("MMDryer_Result_Comp_grdProfil_label1", resourceCulture); } }

        public static string MMDryer_Result_MMFHeader3
        { get { return ResourceManager.GetString("MMDryer_Result_MMFHeader3", resourceCulture); } }

        public static string MMDryer_Result_MMFHeader4
        { get { return ResourceManager.GetString("MMDryer_Result_MMFHeader4", resourceCulture); } }

        public static string MMDryer_Result_MMFHeader5
        { get { return ResourceManager.GetString("MMDryer_Result_MMFHeader5", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil_Label1
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil_Label1", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil_Label2
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil_Label2", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil_Label3
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil_Label3", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil_Label4
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil_Label4", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil_Label5
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil_Label5", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil_Label6
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil_Label6", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil_Label7
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil_Label7", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil2_Label1
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil2_Label1", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil2_Label2
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil2_Label2", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil2_Label3
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil2_Label3", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil2_Label4
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil2_Label4", resourceCulture); } }

        public static string MMDryer_Result_Profil_grdProfil2_Label5
        { get { return ResourceManager.GetString("MMDryer_Result_Profil_grdProfil2_Label5", resourceCulture); } }

        public static string MMDstwu_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Increment_size_for_number_of_stages_
        { get { return ResourceManager.GetString("MMDstwu_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Increment_size_for_number_of_stages_", resourceCulture); } }

        public static string MMDstwu_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Number_of_values_in_table_
        { get { return ResourceManager.GetString("MMDstwu_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Number_of_values_in_table_", resourceCulture); } }

        public static string MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid
        { get { return ResourceManager.GetString("MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", resourceCulture); } }

        public static string MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterCondenser
        { get { return ResourceManager.GetString("MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWaterCondenser", resourceCulture); } }

        public static string MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterCondenser
        { get { return ResourceManager.GetString("MMDstwu_Input_Conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWaterCondenser", resourceCulture); } }
    }
}
