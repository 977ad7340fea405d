namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        public static string MMHeatx_Detres_Outdp_MMFText6 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText7 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText8 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outdp_MMFText9 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outdp_MMFText9", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outher_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outher_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outher_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outher_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outher_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outher_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outher_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outher_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outher_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outher_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outher_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outher_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outher_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outher_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outher_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outher_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outher_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outher_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outher_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outher_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Outher_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Outher_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_Thermo_Pin {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_Thermo_Pin", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal_Thermo_Pout {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal_Thermo_Pout", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Overal2_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Overal2_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText1 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText10 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText10", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText11 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText11", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText12 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText12", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText2 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText3 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText4 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText5 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText6 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText7 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText8 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shdp_MMFText9 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shdp_MMFText9", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shther_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shther_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shther_MMFText0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shther_MMFText0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shther_MMFText1 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shther_MMFText1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shther_MMFText2 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shther_MMFText2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shther_MMFText3 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shther_MMFText3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shther_MMFText4 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shther_MMFText4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shther_MMFText5 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shther_MMFText5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shther_MMFText6 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shther_MMFText6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shther_MMFText7 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shther_MMFText7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shther_MMFText8 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shther_MMFText8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Shther_MMFText9 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Shther_MMFText9", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbdp_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbdp_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbdp_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbdp_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbdp_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbdp_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbdp_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbdp_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbdp_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbdp_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbdp_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbdp_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbdp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbdp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbther_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbther_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbther_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbther_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbther_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbther_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbther_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbther_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbther_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbther_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbther_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbther_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbther_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbther_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbther_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbther_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbther_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbther_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbther_Shellside {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbther_Shellside", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tbther_Tubeside {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tbther_Tubeside", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubedp_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubedp_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubedp_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubedp_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubedp_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubedp_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubedp_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubedp_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubedp_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubedp_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubedp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubedp_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubether_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubether_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubether_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubether_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubether_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubether_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubether_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubether_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubether_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubether_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubether_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubether_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubether_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubether_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubether_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubether_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubether_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubether_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Detres_Tubether_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_Detres_Tubether_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText0", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText1 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText1", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText10 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText10", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText11 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText11", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText12 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText12", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText2 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText2", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText3 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText3", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText4 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText4", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText5 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText5", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText6 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText6", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText7 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText7", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText8 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText8", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_baffle_MMFText9 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_baffle_MMFText9", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_nozzle_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_nozzle_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_nozzle_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_nozzle_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_nozzle_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_nozzle_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_nozzle_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_nozzle_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_nozzle_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_nozzle_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_MMF_Content9", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_shell_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText0", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText1 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText1", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText10 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText10", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText11 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText11", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText2 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText2", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText3 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText3", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText4 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText4", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText5 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText5", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText6 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText6", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText7 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText7", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText8 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText8", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tubes_MMFText9 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tubes_MMFText9", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tufins_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tufins_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tufins_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tufins_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tufins_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tufins_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tufins_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tufins_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tufins_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tufins_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tufins_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tufins_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMHeatx_dresul_tufins_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_tufins_MMFHeader0", resourceCulture);
            }
        }
    }
}
