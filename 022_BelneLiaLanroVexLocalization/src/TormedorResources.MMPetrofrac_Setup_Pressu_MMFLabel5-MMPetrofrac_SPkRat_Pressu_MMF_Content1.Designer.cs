namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        public static string MMPetrofrac_Setup_Pressu_MMFLabel5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Pressu_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Reboil_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Reboil_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Reboil_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Reboil_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Steam_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Steam_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Steam_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Steam_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Steam_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Steam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_MMF_Content8
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_StgWiz_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_StgWiz_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_MMFLabel4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_MMFLabel5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_MMFLabel6
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_MMFLabel6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_MMFLabel7
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_MMFLabel7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_Setup_Stream_MMFLabel8
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Setup_Stream_MMFLabel8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_AdjVar_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_AdjVar_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Compon_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Compon_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Compon_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Compon_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Compon_MMFOptionsHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Compon_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Compon_MMFOptionsHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Compon_MMFOptionsHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Compon_MMFSelectionHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Compon_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Compon_MMFSelectionHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Compon_MMFSelectionHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_MMFHeader4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Result_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Result_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Result_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Result_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Result_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Result_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Result_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Result_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Result_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Result_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Result_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Result_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Result_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Result_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content10
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content11
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content12
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content13
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content14
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content15
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content16
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content17
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content18
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content19
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content20
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content21
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content22
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content23
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content23", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content24
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content24", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content25
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content25", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content26
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content26", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content27
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content27", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content28
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content28", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content29
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content29", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content30
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content30", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content31
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content31", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content32
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content32", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content33
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content33", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content34
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content34", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content35
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content35", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content36
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content36", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content37
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content37", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content8
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMF_Content9
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader10
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader11
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader12
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader13
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader14
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader15
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader15", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader16
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader17
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader17", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader6
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader7
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader8
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Specif_MMFHeader9
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Specif_MMFHeader9", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFHeader4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFHeader5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFHeader6
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFOptionsHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFOptionsHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFOptionsHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFOptionsHeader2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFOptionsHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFOptionsHeader3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFOptionsHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFOptionsHeader4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFOptionsHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFOptionsHeader5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFOptionsHeader5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFSelectionHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFSelectionHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFSelectionHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFSelectionHeader2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFSelectionHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFSelectionHeader3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFSelectionHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFSelectionHeader4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFSelectionHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SpcVry_Stream_MMFSelectionHeader5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SpcVry_Stream_MMFSelectionHeader5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_MMFHeader4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Option_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Option_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Pressu_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Pressu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SPkRat_Pressu_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_SPkRat_Pressu_MMF_Content1", resourceCulture);
            }
        }
    }
}
