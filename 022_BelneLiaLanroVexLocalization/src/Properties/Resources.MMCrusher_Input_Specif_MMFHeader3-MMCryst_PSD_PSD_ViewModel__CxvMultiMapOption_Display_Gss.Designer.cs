#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization.Properties {
    public partial class Resources {
        
        public static string MMCrusher_Input_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_MMFHeader8", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_AUSTIN {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_AUSTIN", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Ball_Mill {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Ball_Mill", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_BOM {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_BOM", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Cage_Mill {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Cage_Mill", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Cone {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Cone", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D501 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D501", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50EDER {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50EDER", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50GGS {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50GGS", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50GMV {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50GMV", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50RRSB {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50RRSB", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50SV {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D50SV", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D631 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D631", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63D50 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63D50", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63EDER {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63EDER", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63GGS {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63GGS", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63GMV {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63GMV", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63RRSB {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63RRSB", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63SV {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_D63SV", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_DIAM {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_DIAM", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Distr_Fun {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Distr_Fun", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_EDER {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_EDER", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Eder_Steepns {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Eder_Steepns", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Equipment {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Equipment", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_GGSN {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_GGSN", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_GMV {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_GMV", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Gss {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Gss", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Gyratory {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Gyratory", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Hammer_Mill {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Hammer_Mill", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Impact_Mill {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Impact_Mill", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Jaw {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Jaw", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_KERLIN {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_KERLIN", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_KING {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_KING", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Log_Normal {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Log_Normal", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Maximum_Particle_Diameter {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Maximum_Particle_Diameter", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Maximum_Rrsb_N {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Maximum_Rrsb_N", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_MD50 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_MD50", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_MD63 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_MD63", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_MGGS {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_MGGS", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Multiple_Roll {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Multiple_Roll", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Normal {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Normal", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Power {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Power", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Power_Specification {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Power_Specification", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Primary {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Primary", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwd50 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwd50", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwd63 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwd63", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwdiam {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwdiam", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pweder {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pweder", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwggsn {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwggsn", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwrd50 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwrd50", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwrd63 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwrd63", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwrrsbn {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_pwrrsbn", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Rod_Mill {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Rod_Mill", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Rotational_Frequency {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Rotational_Frequency", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Rotor_Velociry {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Rotor_Velociry", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Rrsb {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Rrsb", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_RRSBN {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_RRSBN", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Secondary {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Secondary", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Single_Roll {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Single_Roll", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Spec {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Spec", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Specific_Power {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Specific_Power", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Specific_Power1 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_Specific_Power1", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_SV {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_SV", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_Spec {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_Spec", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_USERSPEC {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_USERSPEC", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_VOGEL {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_VOGEL", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_WHITEN {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel__CxvMultiMapOption_Display_WHITEN", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel_ogrMethod_MultiMapOption_1 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel_ogrMethod_MultiMapOption_1", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel_ogrMethod_MultiMapOption_2 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel_ogrMethod_MultiMapOption_2", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel_ogrMethod_MultiMapOption_3 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel_ogrMethod_MultiMapOption_3", resourceCulture);
            }
        }
        
        public static string MMCrusher_Input_Specif_ViewModel_ogrMethod_MultiMapOption_4 {
            get {
                return ResourceManager.GetString("MMCrusher_Input_Specif_ViewModel_ogrMethod_MultiMapOption_4", resourceCulture);
            }
        }
        
        public static string MMCryst_Advanc_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_ {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Attribute_ID_", resourceCulture);
            }
        }
        
        public static string MMCryst_Advanc_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_ {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_ID_", resourceCulture);
            }
        }
        
        public static string MMCryst_Advanc_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_ {
            get {
                return ResourceManager.GetString("MMCryst_Advanc_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Calculate_PSD_from_growth_kinetics {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Calculate_PSD_from_growth_kinetics", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Const {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Const", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Copy_PSD_from_inlet {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Copy_PSD_from_inlet", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D501 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D501", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50EDER {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50EDER", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50GGS {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50GGS", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50GMV {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50GMV", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50RRSB {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50RRSB", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50SV {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D50SV", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D631 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D631", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63D50 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63D50", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63EDER {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63EDER", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63GGS {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63GGS", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63GMV {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63GMV", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63RRSB {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63RRSB", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63SV {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_D63SV", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM1 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DIAM1", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DTMASS {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DTMASS", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DTNUM {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DTNUM", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DVNUM {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_DVNUM", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EDER", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EQMASS {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EQMASS", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EQNUM {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EQNUM", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EQSURF {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_EQSURF", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Fitting {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Fitting", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN1 {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GGSN1", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_GMV", resourceCulture);
            }
        }
        
        public static string MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Gss {
            get {
                return ResourceManager.GetString("MMCryst_PSD_PSD_ViewModel__CxvMultiMapOption_Display_Gss", resourceCulture);
            }
        }
    }
}
