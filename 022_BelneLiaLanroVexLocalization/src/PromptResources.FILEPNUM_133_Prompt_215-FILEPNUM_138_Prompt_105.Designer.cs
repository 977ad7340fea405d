namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_133_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_243 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_245", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_246", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_247 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_247", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_249 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_249", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_250 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_250", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_251 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_251", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_252 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_252", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_255 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_255", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_256", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_257", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_258", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_259", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_260", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_261", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_133_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_133_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1000 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1000", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1001 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1001", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1002 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1002", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1003 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1003", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1004 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1004", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1005 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1005", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1006 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1006", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1007 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1007", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1008 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1008", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1009 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1009", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1010 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1010", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1011 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1011", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1012 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1012", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1013 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1013", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1014 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1014", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1015 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1015", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1016 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1016", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1017 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1017", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1018 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1018", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1019 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1019", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1020 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1020", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1021 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1021", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1022 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1022", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1023 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1023", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1024 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1024", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1025 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1025", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1026 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1026", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1027 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1027", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1028 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1028", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1029 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1029", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1030 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1030", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1031 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1031", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1032 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1032", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1033 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1033", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1034 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1034", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1035 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1035", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1036 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1036", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1037 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1037", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1038 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1038", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1039 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1039", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1040 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1040", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1041 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1041", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1042 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1042", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1043 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1043", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1045 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1045", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1046 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1046", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1047 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1047", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1048 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1048", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_1049 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_1049", resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_138_Prompt_105", resourceCulture);
            }
        }
    }
}
