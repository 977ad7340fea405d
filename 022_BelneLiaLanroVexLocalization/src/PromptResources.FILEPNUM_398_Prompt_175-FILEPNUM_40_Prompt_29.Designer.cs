namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_398_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_233 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_233", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_243 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_245", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_398_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_398_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_399_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_399_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_399_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_399_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_40_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_40_Prompt_29", resourceCulture);
            }
        }
    }
}
