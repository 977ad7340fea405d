namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorResources
    {

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel41
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel41", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel42
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel42", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel43
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel43", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel44
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel44", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel45
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel45", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel46
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel46", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel47
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel47", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel48
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel48", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel49
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel49", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel5", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel50
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel50", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel51
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel51", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel52
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel52", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel53
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel53", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel54
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel54", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel55
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel55", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel56
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel56", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel57
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel57", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel58
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel58", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel59
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel59", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel6
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel6", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel60
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel60", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel61
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel61", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel62
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel62", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel63
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel63", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel64
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel64", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel65
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel65", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel66
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel66", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel67
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel67", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel68
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel68", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel69
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel69", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel7
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel7", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel70
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel70", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel71
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel71", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel72
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel72", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel73
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel73", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel74
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel74", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel75
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel75", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel76
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel76", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel77
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel77", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel78
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel78", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel79
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel79", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel8
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel8", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel80
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel80", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel81
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel81", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel82
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel82", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel83
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel83", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel84
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel84", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel85
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel85", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel86
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel86", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel87
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel87", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel88
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel88", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel89
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel89", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel9
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel9", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel90
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel90", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel91
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel91", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel92
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel92", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel93
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel93", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel94
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel94", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel95
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel95", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel96
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel96", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel97
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel97", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel98
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel98", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TPFQ_MMFLabel99
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TPFQ_MMFLabel99", resourceCulture);
            }
        }

        public static string MMPetrofrac_Profil_TrayRe_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Profil_TrayRe_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_Freewa_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_Freewa_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_Freewa_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_Freewa_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_Freewa_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_Freewa_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_Proper_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_Proper_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_Proper_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_Proper_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_MMFLabel2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_Proper_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_MMFLabel3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_Proper_MMFLabel4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_MMFLabel4", resourceCulture);
            }
        }

        public static string MMPetrofrac_Proper_Proper_MMFLabel5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Proper_Proper_MMFLabel5", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Heatst_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Heatst_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Heatst_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Heatst_MMF_Content1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Heatst_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Heatst_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_ObjMan_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_ObjMan_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_ObjMan_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_ObjMan_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_ObjMan_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_ObjMan_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Result_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Result_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Result_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Result_MMF_Content1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Result_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Result_MMF_Content2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Result_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Result_MMF_Content3", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Result_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Result_MMF_Content4", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Result_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Result_MMF_Content5", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Result_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Result_MMF_Content6", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Result_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Result_MMF_Content7", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Result_MMF_Content8
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Result_MMF_Content8", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Result_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Result_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Specif_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Specif_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_MMF_Content1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Specif_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_MMF_Content2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Specif_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_MMF_Content3", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Specif_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_MMF_Content4", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Specif_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Specif_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Specif_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Specif_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_MMFHeader3", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumInp_Specif_MMFHeader4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumInp_Specif_MMFHeader4", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel10
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel10", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel11
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel11", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel12
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel12", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel13
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel13", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel3", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel4", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel5", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel6
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel6", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel7
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel7", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel8
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel8", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Input_MMFLabel9
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Input_MMFLabel9", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Result_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Result_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Result_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Result_MMFLabel0", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Result_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Result_MMFLabel1", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Result_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Result_MMFLabel2", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Result_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Result_MMFLabel3", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Result_MMFLabel4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Result_MMFLabel4", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Result_MMFLabel5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Result_MMFLabel5", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Result_MMFLabel6
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Result_MMFLabel6", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Result_MMFLabel7
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Result_MMFLabel7", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Result_MMFLabel8
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Result_MMFLabel8", resourceCulture);
            }
        }

        public static string MMPetrofrac_PumSum_Result_MMFLabel9
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_PumSum_Result_MMFLabel9", resourceCulture);
            }
        }

        public static string MMPetrofrac_RebHcu_Additi_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_RebHcu_Additi_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_RebHcu_Additi_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_RebHcu_Additi_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_RebHcu_Additi_MMFOptionsHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_RebHcu_Additi_MMFOptionsHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_RebHcu_Additi_MMFSelectionHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_RebHcu_Additi_MMFSelectionHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_RebHcu_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_RebHcu_MMFHeader0", resourceCulture);
            }
        }

        public static string MMPetrofrac_RebHcu_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_RebHcu_MMFHeader1", resourceCulture);
            }
        }

        public static string MMPetrofrac_RebHcu_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_RebHcu_MMFHeader2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Report_Coltar_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMF_Content0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Report_Coltar_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMF_Content1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Report_Coltar_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMF_Content2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Report_Coltar_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMF_Content3", resourceCulture);
            }
        }

        public static string MMPetrofrac_Report_Coltar_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMF_Content4", resourceCulture);
            }
        }

        public static string MMPetrofrac_Report_Coltar_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMF_Content5", resourceCulture);
            }
        }

        public static string MMPetrofrac_Report_Coltar_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMF_Content6", resourceCulture);
            }
        }

        public static string MMPetrofrac_Report_Coltar_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMPetrofrac_Report_Coltar_MMF_Content7", resourceCulture);
            }
        }
    }
}
