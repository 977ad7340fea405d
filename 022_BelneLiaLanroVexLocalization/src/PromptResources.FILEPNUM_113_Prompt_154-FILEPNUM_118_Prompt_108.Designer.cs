namespace BelneLia.LanroVex.Localization {
    
    
    public partial class PromptResources {
        
        public static string FILEPNUM_113_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_113_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_113_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1000 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1000", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1017 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1017", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1022 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1022", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1023 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1023", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1024 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1024", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1025 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1025", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1026 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1026", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1027 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1027", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1028 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1028", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1029 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1029", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1030 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1030", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1031 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1031", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1032 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1032", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1033 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1033", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1034 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1034", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1035 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1035", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1036 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1036", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1037 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1037", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1038 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1038", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1039 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1039", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1040 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1040", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1041 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1041", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1042 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1042", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1043 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1043", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1044 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1044", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1045 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1045", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1046 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1046", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1047 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1047", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1049 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1049", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1050 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1050", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1051 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1051", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1052 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1052", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1053 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1053", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1054 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1054", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1055 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1055", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1056 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1056", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1057 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1057", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1058 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1058", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1059 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1059", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1060 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1060", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1061 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1061", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1062 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1062", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1063 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1063", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1067 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1067", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1068 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1068", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1069 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1069", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1070 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1070", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1071 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1071", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1072 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1072", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1073 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1073", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1074 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1074", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1075 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1075", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1076 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1076", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1077 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1077", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1078 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1078", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_1079 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_1079", resourceCulture);
            }
        }
        
        public static string FILEPNUM_118_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_118_Prompt_108", resourceCulture);
            }
        }
    }
}
