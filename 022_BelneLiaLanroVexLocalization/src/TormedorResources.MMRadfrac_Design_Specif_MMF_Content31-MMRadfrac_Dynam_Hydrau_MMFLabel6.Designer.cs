namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {

        public static string MMRadfrac_Design_Specif_MMF_Content31 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMF_Content31", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMF_Content32 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMF_Content32", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMF_Content33 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMF_Content33", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMF_Content34 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMF_Content34", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMF_Content6", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMF_Content7", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMF_Content8", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMF_Content9", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader10", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader11", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader12", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader13", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader14", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader15", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader16", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader17", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader4", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader5", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader6", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader7", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader8", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Specif_MMFHeader9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Specif_MMFHeader9", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFHeader4", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFHeader5", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFHeader6", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFOptionsHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFOptionsHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFOptionsHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFOptionsHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFOptionsHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFOptionsHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFOptionsHeader3", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFOptionsHeader4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFOptionsHeader4", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFOptionsHeader5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFOptionsHeader5", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFSelectionHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFSelectionHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFSelectionHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFSelectionHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFSelectionHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFSelectionHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFSelectionHeader3", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFSelectionHeader4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFSelectionHeader4", resourceCulture);
            }
        }

        public static string MMRadfrac_Design_Stream_MMFSelectionHeader5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Design_Stream_MMFSelectionHeader5", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Scalar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Scalar_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Scalar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Scalar_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Scalar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Scalar_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Scalar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Scalar_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Scalar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Scalar_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Scalar_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Scalar_MMFLabel4", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Scalar_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Scalar_MMFLabel5", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Schmid_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Schmid_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Schmid_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Schmid_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Schmid_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Schmid_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Schmid_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Schmid_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Sherwo_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Sherwo_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Sherwo_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Sherwo_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Sherwo_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Sherwo_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dimles_Sherwo_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dimles_Sherwo_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_DREffi_Compon_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_DREffi_Compon_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_DREffi_Compon_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_DREffi_Compon_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_DREffi_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_DREffi_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_DREffi_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_DREffi_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_DREffi_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_DREffi_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_DREffi_PaHETP_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_DREffi_PaHETP_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_DREffi_PaHETP_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_DREffi_PaHETP_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_DREffi_PaHETP_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_DREffi_PaHETP_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_DREffi_Tray_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_DREffi_Tray_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_DREffi_Tray_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_DREffi_Tray_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_DREffi_Tray_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_DREffi_Tray_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cond_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cond_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cond_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cond_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cond_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cond_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cond_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cond_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cond_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cond_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cond_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cond_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content10", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content11", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content12", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content13", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content14", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content4", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content5", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content6", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content7", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content8", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMF_Content9", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Cont_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Cont_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Decant_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Decant_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Decant_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Decant_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Decant_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Decant_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_MMFLabel4", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Decant_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_MMFLabel5", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Decant_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Decant_MMFLabel6", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMF_Content0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMF_Content1", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMF_Content2", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMF_Content3", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFHeader0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFHeader1", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFHeader2", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFHeader3", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFHeader4", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel0", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel1", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel10", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel11", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel12", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel13", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel14", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel15", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel16 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel16", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel17 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel17", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel18 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel18", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel19 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel19", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel2", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel20 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel20", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel21 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel21", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel22 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel22", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel23 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel23", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel24 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel24", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel25 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel25", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel26 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel26", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel27 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel27", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel28 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel28", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel29 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel29", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel3", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel30 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel30", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel31 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel31", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel32 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel32", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel33 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel33", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel34 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel34", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel35 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel35", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel36 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel36", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel37 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel37", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel4", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel5", resourceCulture);
            }
        }

        public static string MMRadfrac_Dynam_Hydrau_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMRadfrac_Dynam_Hydrau_MMFLabel6", resourceCulture);
            }
        }
    }
}
