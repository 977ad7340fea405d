namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_388_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_388_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_388_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389 {
            get {
                return ResourceManager.GetString("FILEPNUM_389", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_389_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_389_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390 {
            get {
                return ResourceManager.GetString("FILEPNUM_390", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_390_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_390_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391 {
            get {
                return ResourceManager.GetString("FILEPNUM_391", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_2", resourceCulture);
            }
        }
    }
}
