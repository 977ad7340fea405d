#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {

        public static string MMBiUNI_Cor_Inp_Param_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMBiUNI_Cor_Inp_Param_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Cor_Inp_Param_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMBiUNI_Cor_Inp_Param_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Cor_Inp_Param_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBiUNI_Cor_Inp_Param_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Cor_Inp_Param_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBiUNI_Cor_Inp_Param_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Cor_Inp_Param_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBiUNI_Cor_Inp_Param_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Cor_Inp_Param_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBiUNI_Cor_Inp_Param_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Cor_Inp_Param_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMBiUNI_Cor_Inp_Param_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Cor_Inp_Param_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMBiUNI_Cor_Inp_Param_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Sca_Inp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBiUNI_Sca_Inp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Sca_Inp_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBiUNI_Sca_Inp_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Sca_Inp_Param_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBiUNI_Sca_Inp_Param_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Sca_Inp_Param_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMBiUNI_Sca_Inp_Param_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Sca_Inp_Param_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMBiUNI_Sca_Inp_Param_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Sca_Inp_Param_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMBiUNI_Sca_Inp_Param_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Sca_Inp_Param_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBiUNI_Sca_Inp_Param_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Sca_Inp_Param_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBiUNI_Sca_Inp_Param_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBiUNI_Sca_Inp_Param_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBiUNI_Sca_Inp_Param_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBlend_Mixtur_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBlend_Mixtur_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBlend_Mixtur_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBlend_Mixtur_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBlend_Mixtur_Spec_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMBlend_Mixtur_Spec_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMBlend_Mixtur_Spec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBlend_Mixtur_Spec_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBlend_Mixtur_Spec_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBlend_Mixtur_Spec_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBlend_Mixtur_Spec_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBlend_Mixtur_Spec_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBlend_Mixtur_Spec_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBlend_Mixtur_Spec_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBlend_Result_Blend_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBlend_Result_Blend_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBlend_Result_Blend_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBlend_Result_Blend_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBlend_Result_Blend_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBlend_Result_Blend_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBlend_Result_Blend_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBlend_Result_Blend_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMBlend_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBlend_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBlend_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBlend_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBlend_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMBlend_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMBlend_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMBlend_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMBlend_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMBlend_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Heat_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Heat_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Load_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Load_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Load_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Load_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Load_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Load_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Materi_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Materi_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_Summar_Work_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_Summar_Work_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummH_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummH_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummH_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummH_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummH_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummH_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummH_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummH_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummH_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummH_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummH_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummH_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummM_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummM_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummM_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummM_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummM_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummM_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummM_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummM_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummM_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummM_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummM_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummM_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMH_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMH_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMH_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMH_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMH_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMH_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMH_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMH_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMH_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMH_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMH_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMH_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMH_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMH_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMHW_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMHW_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMHW_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMHW_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMHW_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMHW_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMHW_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMHW_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMHW_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMHW_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMHW_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMHW_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMHW_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMHW_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMW_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMW_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMW_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMW_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMW_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMW_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMW_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMW_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMW_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMW_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMBlkStrSum_SummMW_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMBlkStrSum_SummMW_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMBlkUtility_Input_Specif_InvalidCharIn {
            get {
                return ResourceManager.GetString("MMBlkUtility_Input_Specif_InvalidCharIn", resourceCulture);
            }
        }
        
        public static string MMBlkUtility_Input_Specif_InvalidId {
            get {
                return ResourceManager.GetString("MMBlkUtility_Input_Specif_InvalidId", resourceCulture);
            }
        }
        
        public static string MMBlkUtility_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBlkUtility_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMBlkUtility_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBlkUtility_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBlkUtility_Result_Usage_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBlkUtility_Result_Usage_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMBlkUtility_Result_Usage_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMBlkUtility_Result_Usage_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMBlkUtility_Result_Usage_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMBlkUtility_Result_Usage_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMBlkUtility_Result_Usage_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMBlkUtility_Result_Usage_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMBlkUtility_Result_Usage_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBlkUtility_Result_Usage_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMFContent0 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMFContent0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMFContent1 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMFContent1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMFContent2 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMFContent2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Diagno_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBroyden_Diagno_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Advanc_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Advanc_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Design_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Design_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Design_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Design_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Design_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Design_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Design_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Design_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Design_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Design_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Fortra_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Fortra_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Fortra_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Fortra_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Fortra_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Fortra_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Fortra_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Fortra_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Fortra_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Fortra_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Fortra_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Fortra_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Fortra_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Fortra_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Fortra_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Fortra_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Parame_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Parame_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Parame_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Parame_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Parame_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Parame_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Parame_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Parame_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Parame_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Parame_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Parame_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Parame_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_Parame_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_Parame_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMBroyden_Input_TearSt_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMBroyden_Input_TearSt_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_MaxErr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_MaxErr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_MaxErr_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_MaxErr_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_MaxErr_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_MaxErr_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_SpecHi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_SpecHi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_SpecHi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_SpecHi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_SpecHi_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_SpecHi_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_SpecHi_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_SpecHi_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_SpecHi_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_SpecHi_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMBroyden_Result_SpecHi_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMBroyden_Result_SpecHi_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_Diagno_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_Diagno_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_Diagno_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_Diagno_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_Diagno_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_Diagno_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMCalcul_Blocko_Diagno_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCalcul_Blocko_Diagno_MMF_Content2", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
