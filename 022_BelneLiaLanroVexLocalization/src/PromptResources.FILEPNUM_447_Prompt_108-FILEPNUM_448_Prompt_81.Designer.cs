namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_447_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_447_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_447_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_448_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_448_Prompt_81", resourceCulture);
            }
        }
    }
}
