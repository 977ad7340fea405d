namespace BelneLia.LanroVex.Localization {

    public partial class PromptResources {

        public static string FILEPNUM_532_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_169", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_179", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_186", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_188", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_199", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_204", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_21", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_219", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_229", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_233 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_233", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_237", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_24", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_242", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_245", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_247 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_248 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_248", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_250 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_252", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_259", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_260", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_262", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_29", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_39", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_4", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_49", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_69", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_79", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_532_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_89", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_9", resourceCulture);
            }
        }

        public static string FILEPNUM_532_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_532_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533 {
            get {
                return ResourceManager.GetString("FILEPNUM_533", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_1", resourceCulture);
            }
        }

        public static string FILEPNUM_533_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_107", resourceCulture);
            }
        }

        public static string FILEPNUM_533_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_108", resourceCulture);
            }
        }

        public static string FILEPNUM_533_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_11", resourceCulture);
            }
        }

        public static string FILEPNUM_533_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_119", resourceCulture);
            }
        }

        public static string FILEPNUM_533_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_533_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_533_Prompt_120", resourceCulture);
            }
        }
    }
}
