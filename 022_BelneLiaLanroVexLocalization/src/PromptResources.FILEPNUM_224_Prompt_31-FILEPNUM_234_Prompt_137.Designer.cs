#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_224_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_224_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_226_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_226_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_227_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_227_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_229_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_229_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_229_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_229_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_229_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_229_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_229_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_229_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_229_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_229_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_229_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_229_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_229_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_229_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_233_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_233_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_233_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_233_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_234_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_234_Prompt_137", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
