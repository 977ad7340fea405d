namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_58_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_581_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_581_Prompt_96", resourceCulture);
            }
        }
    }
}
