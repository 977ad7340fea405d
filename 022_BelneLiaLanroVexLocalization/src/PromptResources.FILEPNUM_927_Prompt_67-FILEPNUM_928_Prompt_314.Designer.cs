namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_927_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_927_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_927_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928 {
            get {
                return ResourceManager.GetString("FILEPNUM_928", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_248 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_248", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_249 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_249", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_250 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_259", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_262", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_263", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_264", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_265", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_266", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_267", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_268", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_269", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_270", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_271", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_272", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_273", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_274", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_275", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_276", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_277 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_277", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_278", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_279 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_279", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_280 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_280", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_281 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_281", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_282 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_282", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_283", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_284 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_284", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_285 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_285", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_286 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_286", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_287 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_287", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_288 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_288", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_289 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_289", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_290 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_290", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_291 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_291", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_292 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_292", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_293 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_293", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_294 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_294", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_295 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_295", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_296 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_296", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_297 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_297", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_298 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_298", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_299 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_299", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_300 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_300", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_301 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_304 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_304", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_306 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_306", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_307 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_307", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_309", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_310 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_928_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_928_Prompt_314", resourceCulture);
            }
        }
    }
}
