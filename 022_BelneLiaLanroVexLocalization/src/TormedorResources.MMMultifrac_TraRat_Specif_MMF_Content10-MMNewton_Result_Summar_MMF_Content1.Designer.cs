namespace BelneLia.LanroVex.Localization
{
    public partial class TormedorResources
    {
        public static string MMMultifrac_TraRat_Specif_MMF_Content10
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMF_Content11
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMF_Content8
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMF_Content9
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_Specif_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content10
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content11
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content12
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content13
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content14
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content15
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content16
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content17
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content18
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content19
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content20
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content21
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content22
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content23
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content23", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content24
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content24", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content25
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content25", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content8
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMF_Content9
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraRat_TrayLa_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraRat_TrayLa_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Option_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Option_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Option_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Option_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Option_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Option_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Option_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Option_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Option_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Profil_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Profil_MMFHeader0", resourceCulture);
            }
        }

        public static string MMMultifrac_TraSiz_Profil_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Profil_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Profil_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Profil_MMFLabel2", resourceCulture);
            }
        }

        public static string MMMultifrac_TraSiz_Profil_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Profil_MMFLabel3", resourceCulture);
            }
        }

        public static string MMMultifrac_TraSiz_Profil_MMFLabel4
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Result_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Result_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Result_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Result_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Result_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Result_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Result_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Result_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Result_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Result_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Result_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Result_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Result_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Result_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Result_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Result_MMFHeader0", resourceCulture);
            }
        }

        public static string MMMultifrac_TraSiz_Specif_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Specif_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_MMF_Content1", resourceCulture);
            }
        }

        public static string MMMultifrac_TraSiz_Specif_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Specif_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Specif_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Specif_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_MMF_Content5", resourceCulture);
            }
        }

        public static string MMMultifrac_TraSiz_Specif_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Specif_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_MMF_Content7", resourceCulture);
            }
        }

        public static string MMMultifrac_TraSiz_Specif_MMF_Content8
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Specif_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_TraSiz_Specif_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMMultifrac_TraSiz_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultiply_Input_Connections
        {
            get
            {
                return ResourceManager.GetString("MMMultiply_Input_Connections", resourceCulture);
            }
        }
        
        public static string MMMultiply_Result_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMMultiply_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultiply_Result_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMMultiply_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultiply_Result_Summar_Label0
        {
            get
            {
                return ResourceManager.GetString("MMMultiply_Result_Summar_Label0", resourceCulture);
            }
        }
        
        public static string MMMultiply_Result_Summar_Label1
        {
            get
            {
                return ResourceManager.GetString("MMMultiply_Result_Summar_Label1", resourceCulture);
            }
        }
        
        public static string MMMultiply_Result_Summar_Label2
        {
            get
            {
                return ResourceManager.GetString("MMMultiply_Result_Summar_Label2", resourceCulture);
            }
        }
        
        public static string MMNCParam_Input_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMNCParam_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMNCParam_Input_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMNCParam_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMNCParam_Input_Param_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMNCParam_Input_Param_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMNCParam_Input_Param_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMNCParam_Input_Param_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMNCParam_Input_Param_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMNCParam_Input_Param_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_Meth_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_Meth_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_Meth_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_Meth_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_Meth_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_Meth_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_Meth_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_Meth_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_Meth_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_Meth_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_Meth_MMFText0
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_Meth_MMFText0", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_Meth_MMFText1
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_Meth_MMFText1", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_MethDB_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_MethDB_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_MethDB_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_MethDB_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_MethDB_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_MethDB_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_MethDB_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_MethDB_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_MethDB_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_MethDB_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_MethDB_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_MethDB_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_MethDB_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_MethDB_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_MethDB_MMFText0
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_MethDB_MMFText0", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_MethDB_MMFText1
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_MethDB_MMFText1", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMNCProps_Input_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMNCProps_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMF_Content8
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Advanc_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Advanc_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Design_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Design_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Design_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Design_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Design_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Design_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Design_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Design_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Design_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Design_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_MMFHeader4
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Parame_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Parame_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Parame_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Parame_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Parame_MMF_Content2
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Parame_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Parame_MMF_Content3
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Parame_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Parame_MMF_Content4
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Parame_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Parame_MMF_Content5
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Parame_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Parame_MMF_Content6
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Parame_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Parame_MMF_Content7
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Parame_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Parame_MMF_Content8
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Parame_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Parame_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Parame_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_Parame_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_Parame_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_TearSt_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_TearSt_MMFHeader0", resourceCulture);
            }
        }

        public static string MMNewton_Input_TearSt_MMFLabel0
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_TearSt_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_TearSt_MMFLabel1
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_TearSt_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_TearSt_MMFLabel2
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_TearSt_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_TearSt_MMFLabel3
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_TearSt_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMNewton_Input_TearSt_MMFLabel4
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Input_TearSt_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_MMFHeader0
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_MMFHeader1
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_MMFHeader2
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_MMFHeader3
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_MMFHeader4
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_MMFHeader5
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Result_MMFHeader5", resourceCulture);
            }
        }

        public static string MMNewton_Result_Summar_MMF_Content0
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMNewton_Result_Summar_MMF_Content1
        {
            get
            {
                return ResourceManager.GetString("MMNewton_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
    }
}
