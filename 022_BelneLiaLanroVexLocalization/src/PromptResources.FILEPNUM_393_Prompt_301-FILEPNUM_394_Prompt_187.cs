/*
 * Exposes a run of localized prompt strings as read-only static properties of the partial
 * PromptResources class. Each getter asks ResourceManager for the entry whose key is the same text
 * as the property name, passing resourceCulture as the culture, and returns the result directly.
 * Nothing is cached or shared between the properties, so every read does a fresh lookup. The value
 * a caller sees therefore depends on whatever resourceCulture holds at the moment of the read. The
 * entries sit in ordinal string order of their keys, and the first and last keys match the range
 * in the file name.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// The key passed to GetString is the property name as a string literal. Renaming the
        /// property without renaming the literal, or the reverse, leaves the two out of step, so
        /// the property then reads a different entry or none. Whatever GetString returns, including
        /// null, is returned with no check or fallback. Every property below follows this same
        /// pattern.
        /// </summary>
        public static string FILEPNUM_393_Prompt_301 {
            get {
                // The lookup runs on every read with no caching, so a change to resourceCulture
                // between two reads can give two different strings from the same property.
                return ResourceManager.GetString("FILEPNUM_393_Prompt_301", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_302 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_302", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_303 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_303", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_305 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_305", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_308 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_308", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_309 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_309", resourceCulture);
            }
        }
        
        /// <summary>
        /// The order here is ordinal, not numeric: "309" sorts before "31" because the second
        /// character '0' is less than '1', and "31" sorts before "310" because it is a prefix of
        /// it. A new key should be placed by this same character-by-character comparison so the run
        /// stays sorted.
        /// </summary>
        public static string FILEPNUM_393_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_310 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_310", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_311 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_311", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_312 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_312", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_313 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_313", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_314 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_314", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_315 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_315", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_316 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_316", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_317 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_317", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_318 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_318", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_32 follows Prompt_318 for the same reason: "318" and "32" share the leading '3',
        /// and '1' sorts before '2'.
        /// </summary>
        public static string FILEPNUM_393_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_324 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_324", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_325 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_325", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_4 comes after Prompt_39 because, comparing one character at a time, '4' is
        /// greater than '3'. Likewise Prompt_40 follows Prompt_4 because "4" is a prefix of "40".
        /// </summary>
        public static string FILEPNUM_393_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single-digit keys such as Prompt_5 sit just after the 40s block and just before
        /// Prompt_50, again following ordinal order rather than numeric order.
        /// </summary>
        public static string FILEPNUM_393_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_9 comes after Prompt_89 and before Prompt_91, so all keys with a leading '9' form
        /// the last block of the 393 group.
        /// </summary>
        public static string FILEPNUM_393_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_393_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has no Prompt suffix, so it is a separate entry from the numbered FILEPNUM_394
        /// prompts that follow. It sorts after every FILEPNUM_393 key because '4' is greater than
        /// '3'. It sorts before FILEPNUM_394_Prompt_1 because it is a prefix of that key.
        /// </summary>
        public static string FILEPNUM_394 {
            get {
                return ResourceManager.GetString("FILEPNUM_394", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FILEPNUM_394 prompt group starts here and uses the same ordinal order, so Prompt_10
        /// and Prompt_100 through Prompt_129 come before Prompt_13.
        /// </summary>
        public static string FILEPNUM_394_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_129", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_13 follows Prompt_129 because the third character '3' sorts after '2'. Prompt_130
        /// then follows Prompt_13 because "13" is a prefix of it.
        /// </summary>
        public static string FILEPNUM_394_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_139", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each two-digit key, such as Prompt_14, comes just before the three-digit keys that share
        /// its first two digits. This pattern repeats for Prompt_15 through Prompt_18.
        /// </summary>
        public static string FILEPNUM_394_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_394_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_186", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last key in the run and the end of the range in the file name. A key that
        /// sorts after "FILEPNUM_394_Prompt_187" should go after this entry, or into another part
        /// of the class if the file's range is kept as named.
        /// </summary>
        public static string FILEPNUM_394_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_394_Prompt_187", resourceCulture);
            }
        }
    }
}
