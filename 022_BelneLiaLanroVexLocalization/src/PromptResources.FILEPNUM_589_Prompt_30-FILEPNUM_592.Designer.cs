namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_589_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_589_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_589_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_29", resourceCulture);
            }
        }

        public static string FILEPNUM_590_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_49", resourceCulture);
            }
        }

        public static string FILEPNUM_590_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_590_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_590_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_591_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_591_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_592", resourceCulture);
            }
        }
    }
}
