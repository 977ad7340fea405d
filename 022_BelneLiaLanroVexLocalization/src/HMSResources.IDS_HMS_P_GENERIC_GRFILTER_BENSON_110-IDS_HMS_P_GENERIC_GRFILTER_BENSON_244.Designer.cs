namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_111 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_111", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_112 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_112", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_113 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_113", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_114 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_114", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_115 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_115", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_116 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_116", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_117 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_117", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_118 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_118", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_119 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_119", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_120 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_120", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_121 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_121", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_122 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_122", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_123 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_123", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_124 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_124", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_125 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_125", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_126 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_126", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_127 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_127", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_128 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_128", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_129 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_129", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_130 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_130", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_131 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_131", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_132 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_132", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_133 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_133", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_134 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_134", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_135 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_135", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_136 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_136", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_137 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_137", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_138 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_138", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_139 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_139", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_140 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_140", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_141 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_141", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_142 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_142", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_143 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_143", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_144 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_144", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_145 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_145", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_146 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_146", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_147 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_147", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_148 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_148", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_149 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_149", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_150 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_150", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_151 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_151", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_152 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_152", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_153 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_153", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_154 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_154", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_155 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_155", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_156 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_156", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_157 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_157", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_158 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_158", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_159 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_159", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_160 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_160", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_161 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_161", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_162 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_162", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_163 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_163", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_164 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_164", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_165 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_165", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_166 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_166", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_167 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_167", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_168 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_168", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_169 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_169", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_170 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_170", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_171 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_171", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_172 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_172", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_173 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_173", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_174 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_174", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_175 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_175", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_176 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_176", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_177 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_177", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_178 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_178", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_179 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_179", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_180 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_180", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_181 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_181", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_182 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_182", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_183 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_183", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_184 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_184", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_185 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_185", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_186 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_186", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_187 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_187", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_188 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_188", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_189 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_189", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_190 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_190", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_191 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_191", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_192 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_192", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_193 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_193", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_194 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_194", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_195 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_195", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_196 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_196", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_197 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_197", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_198 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_198", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_199 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_199", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_200 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_200", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_201 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_201", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_202 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_202", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_203 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_203", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_204 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_204", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_205 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_205", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_206 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_206", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_207 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_207", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_208 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_208", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_209 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_209", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_210 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_210", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_211 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_211", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_212 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_212", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_213 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_213", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_214 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_214", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_215 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_215", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_216 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_216", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_217 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_217", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_218 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_218", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_219 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_219", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_220 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_220", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_221 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_221", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_222 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_222", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_223 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_223", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_224 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_224", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_225 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_225", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_226 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_226", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_227 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_227", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_228 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_228", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_229 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_229", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_230 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_230", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_231 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_231", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_232 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_232", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_233 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_233", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_234 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_234", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_235 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_235", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_236 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_236", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_237 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_237", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_238 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_238", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_239 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_239", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_240 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_240", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_241 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_241", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_242 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_242", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_243 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_243", resourceCulture);
            }
        }

        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_244 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_244", resourceCulture);
            }
        }
    }
}
