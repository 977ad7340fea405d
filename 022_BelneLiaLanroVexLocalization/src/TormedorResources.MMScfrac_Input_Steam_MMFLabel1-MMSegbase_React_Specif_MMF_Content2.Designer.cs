namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMScfrac_Input_Steam_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Steam_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Steam_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Steam_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Steam_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Steam_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Steam_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Steam_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Steam_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Steam_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMScfrac_Input_Steam_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMScfrac_Input_Steam_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Conden_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Conden_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Conden_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Conden_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Conden_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Conden_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Conden_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Conden_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Conden_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Conden_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Conden_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Conden_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Produc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Produc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Produc_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Produc_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Produc_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Produc_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Produc_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Produc_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Produc_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Produc_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Produc_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Produc_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Produc_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Produc_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Sectio_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Sectio_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Sectio_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Sectio_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Sectio_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Sectio_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Sectio_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Sectio_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Sectio_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Sectio_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Sectio_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Sectio_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Sectio_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Sectio_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMScfrac_Result_Specs_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMScfrac_Result_Specs_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_GloScr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_GloScr_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_GloScr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_GloScr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_LocScr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_LocScr_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_LocScr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_LocScr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMScMethod_Setup_Setup_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMScMethod_Setup_Setup_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScreen_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMScreen_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMScreen_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMScreen_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_SelFun_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMScreen_Input_SelFun_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScreen_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMScreen_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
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
        
        public static string MMScreen_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScreen_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMScreen_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMScreen_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMScreen_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScreen_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScript_Input_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScript_Input_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMScript_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMScript_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Design_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Design_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Design_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Design_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Design_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Design_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Design_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Design_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Design_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Design_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSecant_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSecant_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSecant_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Parame_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Parame_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Parame_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Parame_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Parame_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Parame_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Parame_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSecant_Input_Parame_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSecant_Input_Parame_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSecant_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSecant_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSecant_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSecant_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSecant_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSecant_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSecant_Result_SpecHi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSecant_Result_SpecHi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSecant_Result_SpecHi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSecant_Result_SpecHi_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSecant_Result_SpecHi_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSecant_Result_SpecHi_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSecant_Result_SpecHi_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSecant_Result_SpecHi_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSecant_Result_SpecHi_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSecant_Result_SpecHi_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSecant_Result_SpecHi_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSecant_Result_SpecHi_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Add_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Add_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Assign_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Assign_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Assign_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Assign_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Assign_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Assign_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Assign_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Assign_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMSegbase_React_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMSegbase_React_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMSegbase_React_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Param_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Param_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Param_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Param_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Param_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Param_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Param_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Param_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Param_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Param_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_React_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMSegbase_React_React_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMSegbase_React_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMSegbase_React_Specif_MMF_Content2", resourceCulture);
            }
        }
    }
}
