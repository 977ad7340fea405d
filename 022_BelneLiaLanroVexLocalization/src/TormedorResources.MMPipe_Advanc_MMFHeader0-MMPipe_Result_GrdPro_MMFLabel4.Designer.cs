namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMPipe_Advanc_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_Advanc_MMFHeader0", resourceCulture); }
        }
        
        public static string MMPipe_Advanc_MMFHeader1 {
            get { return ResourceManager.GetString("MMPipe_Advanc_MMFHeader1", resourceCulture); }
        }

        public static string MMPipe_Advanc_MMFHeader2 {
            get { return ResourceManager.GetString("MMPipe_Advanc_MMFHeader2", resourceCulture); }
        }

        public static string MMPipe_Advanc_MMFHeader3 {
            get { return ResourceManager.GetString("MMPipe_Advanc_MMFHeader3", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMF_Content0 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content0", resourceCulture); }
        }
        
        public static string MMPipe_Advanc_Proper_MMF_Content1 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content1", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMF_Content10 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content10", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMF_Content11 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content11", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMF_Content12 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content12", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMF_Content13 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content13", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMF_Content2 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content2", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMF_Content3 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content3", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMF_Content4 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content4", resourceCulture); }
        }
        
        public static string MMPipe_Advanc_Proper_MMF_Content5 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content5", resourceCulture); }
        }
        
        public static string MMPipe_Advanc_Proper_MMF_Content6 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content6", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMF_Content7 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content7", resourceCulture); }
        }
        
        public static string MMPipe_Advanc_Proper_MMF_Content8 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content8", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMF_Content9 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMF_Content9", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMFHeader0", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMFHeader1 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMFHeader1", resourceCulture); }
        }
        
        public static string MMPipe_Advanc_Proper_MMFHeader2 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMFHeader2", resourceCulture); }
        }

        public static string MMPipe_Advanc_Proper_MMFHeader3 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMFHeader3", resourceCulture); }
        }
        
        public static string MMPipe_Advanc_Proper_MMFHeader4 {
            get { return ResourceManager.GetString("MMPipe_Advanc_Proper_MMFHeader4", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content0", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content1", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content10 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content10", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content11 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content11", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content12 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content12", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content13 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content13", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content14 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content14", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content15 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content15", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content16 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content16", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content17 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content17", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content18 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content18", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content19 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content19", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content2 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content2", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content20 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content20", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content21 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content21", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content22 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content22", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content23 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content23", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content24 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content24", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content25 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content25", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content26 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content26", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content27 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content27", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content28 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content28", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content29 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content29", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content3 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content3", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content30 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content30", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content4 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content4", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content5 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content5", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content6 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content6", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content7 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content7", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMF_Content8 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content8", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMF_Content9 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMF_Content9", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMFHeader1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMFHeader1", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMFHeader2 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMFHeader2", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Convey_MMFHeader3 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMFHeader3", resourceCulture); }
        }

        public static string MMPipe_BasicI_Convey_MMFHeader4 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Convey_MMFHeader4", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Fitti2_MMF_Content0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMF_Content0", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fitti2_MMF_Content1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMF_Content1", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fitti2_MMF_Content2 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMF_Content2", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fitti2_MMF_Content3 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMF_Content3", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fitti2_MMF_Content4 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMF_Content4", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Fitti2_MMF_Content5 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMF_Content5", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fitti2_MMF_Content6 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMF_Content6", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fitti2_MMF_Content7 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMF_Content7", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Fitti2_MMF_Content8 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMF_Content8", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fitti2_MMF_Content9 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMF_Content9", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fitti2_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMFHeader0", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Fitti2_MMFHeader1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMFHeader1", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fitti2_MMFHeader2 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fitti2_MMFHeader2", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Fittin_MMF_Content0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content0", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fittin_MMF_Content1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content1", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fittin_MMF_Content10 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content10", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fittin_MMF_Content11 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content11", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fittin_MMF_Content2 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content2", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Fittin_MMF_Content3 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content3", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fittin_MMF_Content4 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content4", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Fittin_MMF_Content5 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content5", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Fittin_MMF_Content6 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content6", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fittin_MMF_Content7 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content7", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fittin_MMF_Content8 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content8", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Fittin_MMF_Content9 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMF_Content9", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fittin_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMFHeader0", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fittin_MMFHeader1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMFHeader1", resourceCulture); }
        }

        public static string MMPipe_BasicI_Fittin_MMFHeader2 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMFHeader2", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Fittin_MMFHeader3 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Fittin_MMFHeader3", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_FlashP_MMF_Content0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_FlashP_MMF_Content0", resourceCulture); }
        }

        public static string MMPipe_BasicI_FlashP_MMF_Content1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_FlashP_MMF_Content1", resourceCulture); }
        }

        public static string MMPipe_BasicI_FlashP_MMF_Content2 {
            get { return ResourceManager.GetString("MMPipe_BasicI_FlashP_MMF_Content2", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_FlashP_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_FlashP_MMFHeader0", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_FlashP_MMFHeader1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_FlashP_MMFHeader1", resourceCulture); }
        }

        public static string MMPipe_BasicI_FlashP_MMFOptionsHeader0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_FlashP_MMFOptionsHeader0", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_FlashP_MMFSelectionHeader0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_FlashP_MMFSelectionHeader0", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_MMFHeader0", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_MMFHeader1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_MMFHeader1", resourceCulture); }
        }

        public static string MMPipe_BasicI_MMFHeader2 {
            get { return ResourceManager.GetString("MMPipe_BasicI_MMFHeader2", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_MMFHeader3 {
            get { return ResourceManager.GetString("MMPipe_BasicI_MMFHeader3", resourceCulture); }
        }

        public static string MMPipe_BasicI_MMFHeader4 {
            get { return ResourceManager.GetString("MMPipe_BasicI_MMFHeader4", resourceCulture); }
        }

        public static string MMPipe_BasicI_MMFHeader5 {
            get { return ResourceManager.GetString("MMPipe_BasicI_MMFHeader5", resourceCulture); }
        }

        public static string MMPipe_BasicI_MMFHeader6 {
            get { return ResourceManager.GetString("MMPipe_BasicI_MMFHeader6", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_PipePa_MMF_Content0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content0", resourceCulture); }
        }

        public static string MMPipe_BasicI_PipePa_MMF_Content1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content1", resourceCulture); }
        }

        public static string MMPipe_BasicI_PipePa_MMF_Content10 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content10", resourceCulture); }
        }

        public static string MMPipe_BasicI_PipePa_MMF_Content11 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content11", resourceCulture); }
        }

        public static string MMPipe_BasicI_PipePa_MMF_Content12 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content12", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_PipePa_MMF_Content2 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content2", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_PipePa_MMF_Content3 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content3", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_PipePa_MMF_Content4 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content4", resourceCulture); }
        }

        public static string MMPipe_BasicI_PipePa_MMF_Content5 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content5", resourceCulture); }
        }

        public static string MMPipe_BasicI_PipePa_MMF_Content6 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content6", resourceCulture); }
        }

        public static string MMPipe_BasicI_PipePa_MMF_Content7 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content7", resourceCulture); }
        }

        public static string MMPipe_BasicI_PipePa_MMF_Content8 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content8", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_PipePa_MMF_Content9 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMF_Content9", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_PipePa_MMFContent0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMFContent0", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_PipePa_MMFContent1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMFContent1", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_PipePa_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMFHeader0", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_PipePa_MMFHeader1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMFHeader1", resourceCulture); }
        }

        public static string MMPipe_BasicI_PipePa_MMFHeader2 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMFHeader2", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_PipePa_MMFHeader3 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMFHeader3", resourceCulture); }
        }

        public static string MMPipe_BasicI_PipePa_MMFHeader4 {
            get { return ResourceManager.GetString("MMPipe_BasicI_PipePa_MMFHeader4", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Therma_MMF_Content0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMF_Content0", resourceCulture); }
        }

        public static string MMPipe_BasicI_Therma_MMF_Content1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMF_Content1", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Therma_MMF_Content10 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMF_Content10", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Therma_MMF_Content2 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMF_Content2", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Therma_MMF_Content3 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMF_Content3", resourceCulture); }
        }

        public static string MMPipe_BasicI_Therma_MMF_Content4 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMF_Content4", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Therma_MMF_Content5 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMF_Content5", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Therma_MMF_Content6 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMF_Content6", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Therma_MMF_Content7 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMF_Content7", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Therma_MMF_Content8 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMF_Content8", resourceCulture); }
        }

        public static string MMPipe_BasicI_Therma_MMF_Content9 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMF_Content9", resourceCulture); }
        }
        
        public static string MMPipe_BasicI_Therma_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMFHeader0", resourceCulture); }
        }

        public static string MMPipe_BasicI_Therma_MMFHeader1 {
            get { return ResourceManager.GetString("MMPipe_BasicI_Therma_MMFHeader1", resourceCulture); }
        }
        
        public static string MMPipe_Dynam_Advanc_MMF_Content0 {
            get { return ResourceManager.GetString("MMPipe_Dynam_Advanc_MMF_Content0", resourceCulture); }
        }
        
        public static string MMPipe_Dynam_Advanc_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_Dynam_Advanc_MMFHeader0", resourceCulture); }
        }
        
        public static string MMPipe_Dynam_Eqht_MMF_Content0 {
            get { return ResourceManager.GetString("MMPipe_Dynam_Eqht_MMF_Content0", resourceCulture); }
        }
        
        public static string MMPipe_Dynam_Eqht_MMF_Content1 {
            get { return ResourceManager.GetString("MMPipe_Dynam_Eqht_MMF_Content1", resourceCulture); }
        }
        
        public static string MMPipe_Dynam_Eqht_MMF_Content2 {
            get { return ResourceManager.GetString("MMPipe_Dynam_Eqht_MMF_Content2", resourceCulture); }
        }
        
        public static string MMPipe_Dynam_Eqht_MMF_Content3 {
            get { return ResourceManager.GetString("MMPipe_Dynam_Eqht_MMF_Content3", resourceCulture); }
        }
        
        public static string MMPipe_Dynam_Eqht_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_Dynam_Eqht_MMFHeader0", resourceCulture); }
        }
        
        public static string MMPipe_Dynam_Eqht_MMFHeader1 {
            get { return ResourceManager.GetString("MMPipe_Dynam_Eqht_MMFHeader1", resourceCulture); }
        }
        
        public static string MMPipe_Dynam_Eqht_MMFHeader2 {
            get { return ResourceManager.GetString("MMPipe_Dynam_Eqht_MMFHeader2", resourceCulture); }
        }
        
        public static string MMPipe_Dynam_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_Dynam_MMFHeader0", resourceCulture); }
        }
        
        public static string MMPipe_Dynam_MMFHeader1 {
            get { return ResourceManager.GetString("MMPipe_Dynam_MMFHeader1", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFHeader0 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFHeader0", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFLabel0 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFLabel0", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFLabel1 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFLabel1", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFLabel10 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFLabel10", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFLabel11 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFLabel11", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFLabel12 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFLabel12", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFLabel13 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFLabel13", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFLabel14 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFLabel14", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFLabel15 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFLabel15", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFLabel2 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFLabel2", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFLabel3 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFLabel3", resourceCulture); }
        }
        
        public static string MMPipe_Result_GrdPro_MMFLabel4 {
            get { return ResourceManager.GetString("MMPipe_Result_GrdPro_MMFLabel4", resourceCulture); }
        }
    }
}
