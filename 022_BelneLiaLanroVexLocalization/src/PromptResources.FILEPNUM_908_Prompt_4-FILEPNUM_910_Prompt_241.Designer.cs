namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        public static string FILEPNUM_908_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_909_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_909_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_909_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_909_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_909_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_909_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_909_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_909_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_909_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_909_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_909_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_909_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_909_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_909_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_909_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_909_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_909_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_909_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_91_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_91_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_233 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_233", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_910_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_910_Prompt_241", resourceCulture);
            }
        }
    }
}
