namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_34_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_219", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_239", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_5100 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_5100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_5200 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_5200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_5400 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_5400", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_5410 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_5410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_34_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_34_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_340 {
            get {
                return ResourceManager.GetString("FILEPNUM_340", resourceCulture);
            }
        }
        
        public static string FILEPNUM_340_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_340_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_340_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_340_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_340_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_340_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_341 {
            get {
                return ResourceManager.GetString("FILEPNUM_341", resourceCulture);
            }
        }
        
        public static string FILEPNUM_341_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_341_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_341_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_341_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_341_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_341_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_341_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_341_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_341_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_341_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_341_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_341_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342 {
            get {
                return ResourceManager.GetString("FILEPNUM_342", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_342_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_342_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_343_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_343_Prompt_9", resourceCulture);
            }
        }
    }
}
