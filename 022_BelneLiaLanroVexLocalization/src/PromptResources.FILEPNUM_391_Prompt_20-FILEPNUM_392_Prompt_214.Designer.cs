namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        public static string FILEPNUM_391_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_391_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_391_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392 {
            get {
                return ResourceManager.GetString("FILEPNUM_392", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_214", resourceCulture);
            }
        }
    }
}
