namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        public static string FILEPNUM_217_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_217_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_217_Prompt_9", resourceCulture);
            }
        }
        public static string FILEPNUM_218_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_218_Prompt_1", resourceCulture);
            }
        }
        public static string FILEPNUM_218_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_218_Prompt_2", resourceCulture);
            }
        }
        public static string FILEPNUM_218_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_218_Prompt_3", resourceCulture);
            }
        }
        public static string FILEPNUM_218_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_218_Prompt_4", resourceCulture);
            }
        }
        public static string FILEPNUM_218_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_218_Prompt_5", resourceCulture);
            }
        }
        public static string FILEPNUM_218_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_218_Prompt_6", resourceCulture);
            }
        }
        public static string FILEPNUM_219_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_219_Prompt_1", resourceCulture);
            }
        }
        public static string FILEPNUM_219_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_219_Prompt_10", resourceCulture);
            }
        }
        public static string FILEPNUM_219_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_219_Prompt_2", resourceCulture);
            }
        }
        public static string FILEPNUM_219_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_219_Prompt_3", resourceCulture);
            }
        }
        public static string FILEPNUM_219_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_219_Prompt_4", resourceCulture);
            }
        }
        public static string FILEPNUM_219_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_219_Prompt_5", resourceCulture);
            }
        }
        public static string FILEPNUM_219_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_219_Prompt_6", resourceCulture);
            }
        }
        public static string FILEPNUM_219_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_219_Prompt_7", resourceCulture);
            }
        }
        public static string FILEPNUM_219_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_219_Prompt_8", resourceCulture);
            }
        }
        public static string FILEPNUM_219_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_219_Prompt_9", resourceCulture);
            }
        }
        public static string FILEPNUM_22_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_22_Prompt_1", resourceCulture);
            }
        }
        public static string FILEPNUM_22_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_22_Prompt_2", resourceCulture);
            }
        }
        public static string FILEPNUM_22_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_22_Prompt_3", resourceCulture);
            }
        }
        public static string FILEPNUM_22_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_22_Prompt_4", resourceCulture);
            }
        }
        public static string FILEPNUM_220_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_220_Prompt_1", resourceCulture);
            }
        }
        public static string FILEPNUM_220_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_220_Prompt_2", resourceCulture);
            }
        }
        public static string FILEPNUM_220_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_220_Prompt_3", resourceCulture);
            }
        }
        public static string FILEPNUM_220_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_220_Prompt_4", resourceCulture);
            }
        }
        public static string FILEPNUM_220_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_220_Prompt_5", resourceCulture);
            }
        }
        public static string FILEPNUM_220_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_220_Prompt_6", resourceCulture);
            }
        }
        public static string FILEPNUM_221_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_221_Prompt_1", resourceCulture);
            }
        }
        public static string FILEPNUM_221_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_221_Prompt_2", resourceCulture);
            }
        }
        public static string FILEPNUM_221_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_221_Prompt_3", resourceCulture);
            }
        }
        public static string FILEPNUM_221_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_221_Prompt_4", resourceCulture);
            }
        }
        public static string FILEPNUM_221_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_221_Prompt_5", resourceCulture);
            }
        }
        public static string FILEPNUM_221_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_221_Prompt_6", resourceCulture);
            }
        }
        public static string FILEPNUM_221_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_221_Prompt_7", resourceCulture);
            }
        }
        public static string FILEPNUM_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_222", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_1", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_10", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_11", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_12", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_13", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_14", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_15", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_16", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_17", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_2", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_3", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_4", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_5", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_6", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_7", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_8", resourceCulture);
            }
        }
        public static string FILEPNUM_222_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_222_Prompt_9", resourceCulture);
            }
        }
        public static string FILEPNUM_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_223", resourceCulture);
            }
        }
        public static string FILEPNUM_223_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_223_Prompt_1", resourceCulture);
            }
        }
        public static string FILEPNUM_223_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_223_Prompt_10", resourceCulture);
            }
        }
        public static string FILEPNUM_223_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_223_Prompt_2", resourceCulture);
            }
        }
        public static string FILEPNUM_223_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_223_Prompt_3", resourceCulture);
            }
        }
        public static string FILEPNUM_223_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_223_Prompt_4", resourceCulture);
            }
        }
        public static string FILEPNUM_223_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_223_Prompt_5", resourceCulture);
            }
        }
        public static string FILEPNUM_223_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_223_Prompt_6", resourceCulture);
            }
        }
        public static string FILEPNUM_223_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_223_Prompt_7", resourceCulture);
            }
        }
        public static string FILEPNUM_223_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_223_Prompt_8", resourceCulture);
            }
        }
        public static string FILEPNUM_223_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_223_Prompt_9", resourceCulture);
            }
        }
        public static string FILEPNUM_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_224", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_1", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_10", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_105", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_106", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_107", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_108", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_11", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_111", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_112", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_113", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_114", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_115", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_116", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_117", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_118", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_119", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_12", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_120", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_121", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_122", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_123", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_124", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_125", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_126", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_127", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_128", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_129", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_13", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_130", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_131", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_132", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_133", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_134", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_135", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_136", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_137", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_138", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_139", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_14", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_140", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_141", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_142", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_143", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_144", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_145", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_146", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_147", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_148", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_149", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_15", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_150", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_151", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_152", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_153", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_154", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_155", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_156", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_157", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_158", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_159", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_16", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_160", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_161", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_162", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_163", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_164", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_17", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_18", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_19", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_2", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_20", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_21", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_22", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_23", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_24", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_25", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_26", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_27", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_28", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_29", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_3", resourceCulture);
            }
        }
        public static string FILEPNUM_224_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_224_Prompt_30", resourceCulture);
            }
        }
    }
}
