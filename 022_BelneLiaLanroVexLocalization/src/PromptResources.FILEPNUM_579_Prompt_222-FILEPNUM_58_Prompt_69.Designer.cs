namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_579_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_233 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_233", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_243 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_245", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_247 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_248 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_248", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_249 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_249", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_250 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_253 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_253", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_254 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_254", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_579_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_579_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_58_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_58_Prompt_69", resourceCulture);
            }
        }
    }
}
