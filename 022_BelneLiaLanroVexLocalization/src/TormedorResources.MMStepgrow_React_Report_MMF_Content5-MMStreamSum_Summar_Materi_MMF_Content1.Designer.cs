namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        public static string MMStepgrow_React_Report_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Report_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Report_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_SGParam_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_SGParam_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Species_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Species_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Species_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Species_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Species_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Species_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Species_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Species_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Species_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Species_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Species_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Species_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Species_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Species_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Species_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Species_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Sumtop_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Sumtop_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Sumtop_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Sumtop_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Sumtop_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Sumtop_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Sumtop_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Sumtop_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Sumtop_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Sumtop_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Sumtop_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Sumtop_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Sumtop_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Sumtop_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Sumtop_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Sumtop_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_URCAssig_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_URCAssig_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_URCAssig_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_URCAssig_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_URCAssig_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_URCAssig_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_URCAssig_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_URCAssig_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_UReact_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_UReact_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel10 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel10", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel11 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel11", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel12 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel12", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel13 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel13", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel14 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel14", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel15 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel15", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMStepgrow_React_Usumtop_MMFLabel9 {
            get {
                return ResourceManager.GetString("MMStepgrow_React_Usumtop_MMFLabel9", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Comps_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Comps_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Comps_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Comps_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Comps_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Comps_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Ukin_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Ukin_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Umass_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Umass_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_Subro_Uratc_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMStepgrow_Subro_Uratc_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UPara_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_UPara_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UPara_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_UPara_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UPara_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStepgrow_UPara_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UPara_Summar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStepgrow_UPara_Summar_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UPara_Summar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStepgrow_UPara_Summar_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UPara_Summar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStepgrow_UPara_Summar_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UPara_Summar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMStepgrow_UPara_Summar_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UPara_Summar_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMStepgrow_UPara_Summar_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UPara_Summar_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMStepgrow_UPara_Summar_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UReact_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStepgrow_UReact_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UReact_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStepgrow_UReact_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMStepgrow_UReact_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMStepgrow_UReact_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Default_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Default_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Default_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Default_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Default_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Default_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Default_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Default_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStreamLib_Input_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMStreamLib_Input_Specif_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Heat_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Heat_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Load_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Load_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Load_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Load_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Load_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Load_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMStreamSum_Summar_Materi_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMStreamSum_Summar_Materi_MMF_Content1", resourceCulture);
            }
        }
    }
}
