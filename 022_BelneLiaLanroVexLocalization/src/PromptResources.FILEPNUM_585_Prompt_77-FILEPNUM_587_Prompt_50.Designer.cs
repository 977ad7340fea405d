namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        public static string FILEPNUM_585_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_585_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_585_Prompt_99", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_586_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_586_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_587_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_587_Prompt_50", resourceCulture);
            }
        }
    }
}
