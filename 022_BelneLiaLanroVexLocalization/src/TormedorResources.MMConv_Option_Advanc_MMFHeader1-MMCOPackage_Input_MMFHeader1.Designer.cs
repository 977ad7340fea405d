namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        public static string MMConv_Option_Advanc_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMFHeader1", resourceCulture);
            }
        }

        public static string MMConv_Option_Advanc_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMFHeader2", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMF_Content1", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMF_Content2", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMF_Content3", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMF_Content4", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMF_Content5", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMF_Content6", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMF_Content7", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMF_Content8", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMFHeader1", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMFHeader2", resourceCulture);
            }
        }

        public static string MMConv_Option_BAdvan_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConv_Option_BAdvan_MMFHeader3", resourceCulture);
            }
        }

        public static string MMConv_Option_Bobyqa_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Bobyqa_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_Bobyqa_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Bobyqa_MMF_Content1", resourceCulture);
            }
        }

        public static string MMConv_Option_Bobyqa_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Bobyqa_MMF_Content2", resourceCulture);
            }
        }

        public static string MMConv_Option_Bobyqa_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Bobyqa_MMF_Content3", resourceCulture);
            }
        }

        public static string MMConv_Option_Bobyqa_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConv_Option_Bobyqa_MMF_Content4", resourceCulture);
            }
        }

        public static string MMConv_Option_Bobyqa_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConv_Option_Bobyqa_MMF_Content5", resourceCulture);
            }
        }

        public static string MMConv_Option_Bobyqa_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConv_Option_Bobyqa_MMF_Content6", resourceCulture);
            }
        }

        public static string MMConv_Option_Bobyqa_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMConv_Option_Bobyqa_MMF_Content7", resourceCulture);
            }
        }

        public static string MMConv_Option_Bobyqa_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMConv_Option_Bobyqa_MMF_Content8", resourceCulture);
            }
        }

        public static string MMConv_Option_Bobyqa_MMF_Header1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Bobyqa_MMF_Header1", resourceCulture);
            }
        }

        public static string MMConv_Option_Broyde_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Broyde_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_Broyde_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Broyde_MMF_Content1", resourceCulture);
            }
        }

        public static string MMConv_Option_Broyde_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Broyde_MMF_Content2", resourceCulture);
            }
        }

        public static string MMConv_Option_Broyde_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Broyde_MMF_Content3", resourceCulture);
            }
        }

        public static string MMConv_Option_Broyde_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Broyde_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_Defaul_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Defaul_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_Defaul_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Defaul_MMF_Content1", resourceCulture);
            }
        }

        public static string MMConv_Option_Defaul_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Defaul_MMF_Content2", resourceCulture);
            }
        }

        public static string MMConv_Option_Defaul_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Defaul_MMF_Content3", resourceCulture);
            }
        }

        public static string MMConv_Option_Defaul_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConv_Option_Defaul_MMF_Content4", resourceCulture);
            }
        }

        public static string MMConv_Option_Defaul_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Defaul_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_Direct_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Direct_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_Direct_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Direct_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_Method_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Method_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_Method_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Method_MMFHeader1", resourceCulture);
            }
        }

        public static string MMConv_Option_Method_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Method_MMFHeader2", resourceCulture);
            }
        }

        public static string MMConv_Option_Method_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Method_MMFHeader3", resourceCulture);
            }
        }

        public static string MMConv_Option_Method_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMConv_Option_Method_MMFHeader4", resourceCulture);
            }
        }

        public static string MMConv_Option_Method_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMConv_Option_Method_MMFHeader5", resourceCulture);
            }
        }

        public static string MMConv_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConv_Option_MMFHeader1", resourceCulture);
            }
        }

        public static string MMConv_Option_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConv_Option_MMFHeader2", resourceCulture);
            }
        }

        public static string MMConv_Option_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConv_Option_MMFHeader3", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMF_Content1", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMF_Content2", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMF_Content3", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMF_Content4", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMF_Content5", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMF_Content6", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMF_Content7", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMF_Content8", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMFHeader1", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMFHeader2", resourceCulture);
            }
        }

        public static string MMConv_Option_NAdvan_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConv_Option_NAdvan_MMFHeader3", resourceCulture);
            }
        }

        public static string MMConv_Option_Newton_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_Newton_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_MMF_Content1", resourceCulture);
            }
        }

        public static string MMConv_Option_Newton_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_MMF_Content2", resourceCulture);
            }
        }

        public static string MMConv_Option_Newton_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_MMF_Content3", resourceCulture);
            }
        }

        public static string MMConv_Option_Newton_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_MMF_Content4", resourceCulture);
            }
        }

        public static string MMConv_Option_Newton_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_MMF_Content5", resourceCulture);
            }
        }

        public static string MMConv_Option_Newton_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_MMF_Content6", resourceCulture);
            }
        }

        public static string MMConv_Option_Newton_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_Newton_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Newton_MMFHeader1", resourceCulture);
            }
        }

        public static string MMConv_Option_Secant_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_Secant_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_MMF_Content1", resourceCulture);
            }
        }

        public static string MMConv_Option_Secant_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_MMF_Content2", resourceCulture);
            }
        }

        public static string MMConv_Option_Secant_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_MMF_Content3", resourceCulture);
            }
        }

        public static string MMConv_Option_Secant_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_MMF_Content4", resourceCulture);
            }
        }

        public static string MMConv_Option_Secant_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_MMF_Content5", resourceCulture);
            }
        }

        public static string MMConv_Option_Secant_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_MMF_Content6", resourceCulture);
            }
        }

        public static string MMConv_Option_Secant_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Secant_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_Sequen_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_Sequen_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_MMF_Content1", resourceCulture);
            }
        }

        public static string MMConv_Option_Sequen_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_MMF_Content2", resourceCulture);
            }
        }

        public static string MMConv_Option_Sequen_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_MMF_Content3", resourceCulture);
            }
        }

        public static string MMConv_Option_Sequen_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_MMF_Content4", resourceCulture);
            }
        }

        public static string MMConv_Option_Sequen_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_MMF_Content5", resourceCulture);
            }
        }

        public static string MMConv_Option_Sequen_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_MMF_Content6", resourceCulture);
            }
        }

        public static string MMConv_Option_Sequen_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Sequen_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMF_Content1", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMF_Content2", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMF_Content3", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMF_Content4", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMF_Content5", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMF_Content6", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMF_Content7", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMF_Content8", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMF_Content9", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_SQP_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConv_Option_SQP_MMFHeader1", resourceCulture);
            }
        }

        public static string MMConv_Option_TearCo_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_TearCo_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_MMF_Content1", resourceCulture);
            }
        }

        public static string MMConv_Option_TearCo_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_MMF_Content2", resourceCulture);
            }
        }

        public static string MMConv_Option_TearCo_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_MMF_Content3", resourceCulture);
            }
        }

        public static string MMConv_Option_TearCo_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_MMF_Content4", resourceCulture);
            }
        }

        public static string MMConv_Option_TearCo_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_MMF_Content5", resourceCulture);
            }
        }

        public static string MMConv_Option_TearCo_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_MMF_Content6", resourceCulture);
            }
        }

        public static string MMConv_Option_TearCo_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_MMF_Content7", resourceCulture);
            }
        }

        public static string MMConv_Option_TearCo_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_TearCo_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConv_Option_TearCo_MMFHeader1", resourceCulture);
            }
        }

        public static string MMConv_Option_Wegste_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Wegste_MMF_Content0", resourceCulture);
            }
        }

        public static string MMConv_Option_Wegste_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Wegste_MMF_Content1", resourceCulture);
            }
        }

        public static string MMConv_Option_Wegste_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Wegste_MMF_Content2", resourceCulture);
            }
        }

        public static string MMConv_Option_Wegste_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Wegste_MMF_Content3", resourceCulture);
            }
        }

        public static string MMConv_Option_Wegste_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConv_Option_Wegste_MMF_Content4", resourceCulture);
            }
        }

        public static string MMConv_Option_Wegste_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConv_Option_Wegste_MMF_Content5", resourceCulture);
            }
        }

        public static string MMConv_Option_Wegste_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Wegste_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Option_Wegste_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Wegste_MMFHeader1", resourceCulture);
            }
        }

        public static string MMConv_Order_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Order_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Order_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConv_Order_MMFHeader1", resourceCulture);
            }
        }

        public static string MMConv_Order_Specif_MMFContent0 {
            get {
                return ResourceManager.GetString("MMConv_Order_Specif_MMFContent0", resourceCulture);
            }
        }

        public static string MMConv_Order_Specif_MMFContent1 {
            get {
                return ResourceManager.GetString("MMConv_Order_Specif_MMFContent1", resourceCulture);
            }
        }

        public static string MMConv_Order_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Order_Specif_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Order_Specif_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Order_Specif_MMFOptionsHeader0", resourceCulture);
            }
        }

        public static string MMConv_Order_Specif_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Order_Specif_MMFSelectionHeader0", resourceCulture);
            }
        }

        public static string MMConv_Summary_EOConv_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Summary_EOConv_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_MMFLabel0", resourceCulture);
            }
        }

        public static string MMConv_Summary_EOConv_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_MMFLabel1", resourceCulture);
            }
        }

        public static string MMConv_Summary_EOConv_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_MMFLabel2", resourceCulture);
            }
        }

        public static string MMConv_Summary_EOConv_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_MMFLabel3", resourceCulture);
            }
        }

        public static string MMConv_Summary_EOConv_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_MMFLabel4", resourceCulture);
            }
        }

        public static string MMConv_Summary_EOConv_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMConv_Summary_EOConv_MMFLabel5", resourceCulture);
            }
        }

        public static string MMConv_Summary_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Summary_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Summary_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_MMFHeader1", resourceCulture);
            }
        }

        public static string MMConv_Summary_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConv_Summary_MMFHeader2", resourceCulture);
            }
        }

        public static string MMConv_Summary_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConv_Summary_MMFHeader3", resourceCulture);
            }
        }

        public static string MMConv_Summary_Spec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Summary_Spec_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_MMFLabel0", resourceCulture);
            }
        }

        public static string MMConv_Summary_Spec_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_MMFLabel1", resourceCulture);
            }
        }

        public static string MMConv_Summary_Spec_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_MMFLabel2", resourceCulture);
            }
        }

        public static string MMConv_Summary_Spec_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_MMFLabel3", resourceCulture);
            }
        }

        public static string MMConv_Summary_Spec_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_MMFLabel4", resourceCulture);
            }
        }

        public static string MMConv_Summary_Spec_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_MMFLabel5", resourceCulture);
            }
        }

        public static string MMConv_Summary_Spec_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_MMFLabel6", resourceCulture);
            }
        }

        public static string MMConv_Summary_Spec_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Spec_MMFLabel7", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tear_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tear_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_MMFLabel0", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tear_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_MMFLabel1", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tear_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_MMFLabel2", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tear_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_MMFLabel3", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tear_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_MMFLabel4", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tear_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_MMFLabel5", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tear_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_MMFLabel6", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tear_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_MMFLabel7", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tear_MMFLabel8 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tear_MMFLabel8", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tvar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tvar_MMFLabel0", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tvar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tvar_MMFLabel1", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tvar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tvar_MMFLabel2", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tvar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tvar_MMFLabel3", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tvar_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tvar_MMFLabel4", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tvar_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tvar_MMFLabel5", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tvar_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tvar_MMFLabel6", resourceCulture);
            }
        }

        public static string MMConv_Summary_Tvar_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMConv_Summary_Tvar_MMFLabel7", resourceCulture);
            }
        }

        public static string MMCOPackage_Input_Comp_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Comp_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCOPackage_Input_Comp_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Comp_MMFLabel0", resourceCulture);
            }
        }

        public static string MMCOPackage_Input_Comp_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Comp_MMFLabel1", resourceCulture);
            }
        }

        public static string MMCOPackage_Input_Comp_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_Comp_MMFLabel2", resourceCulture);
            }
        }

        public static string MMCOPackage_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_MMFHeader0", resourceCulture);
            }
        }

        public static string MMCOPackage_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCOPackage_Input_MMFHeader1", resourceCulture);
            }
        }
    }
}
