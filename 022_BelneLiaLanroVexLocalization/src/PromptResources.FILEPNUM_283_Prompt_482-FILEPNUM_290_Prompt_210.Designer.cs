namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   Provides access to the localized resource strings.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_283_Prompt_482 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_482", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_483 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_483", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_485 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_485", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_486 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_486", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_288_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_288_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_288_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_288_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_288_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_288_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_288_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_288_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_288_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_288_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_288_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_288_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_288_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_288_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_288_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_288_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_288_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_288_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3000 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3000", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3001 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3001", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3002 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3002", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3003 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3003", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3004 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3004", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3005 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3005", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3006 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3006", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3007 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3007", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3008 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3008", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3009 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3009", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3010 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3010", resourceCulture);
            }
        }
        
        public static string FILEPNUM_29_Prompt_3011 {
            get {
                return ResourceManager.GetString("FILEPNUM_29_Prompt_3011", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_290_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_290_Prompt_210", resourceCulture);
            }
        }
    }
}
