namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_393_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_243 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_247 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_248 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_248", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_249 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_249", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_259", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_260", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_262", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_285 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_294 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_296 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_297 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_299 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_30", resourceCulture);
            }
        }
    }
}
