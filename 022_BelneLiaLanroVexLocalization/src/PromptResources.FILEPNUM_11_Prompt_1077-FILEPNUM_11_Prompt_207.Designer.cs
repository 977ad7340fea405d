namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        public static string FILEPNUM_11_Prompt_1077 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1077", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1078 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1078", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1079 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1079", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1080 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1080", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1081 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1081", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1082 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1082", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1083 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1083", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1085 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1085", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1086 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1086", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1087 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1087", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1088 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1088", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1089 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1089", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1090 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1090", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1091 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1091", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1092 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1092", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1093 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1093", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1095 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1095", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1096 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1096", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1097 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1097", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1098 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1098", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1100 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1101 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1102 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1103 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1104 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1105 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1106 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1107 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1108 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1109 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1109", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1110 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1111 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1112 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1113 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1114 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1115 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1116 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1117 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1118 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1119 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1120 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1121 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1122 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1123 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1125 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1126 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1127 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1128 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1129 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1130 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1131 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1132 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1136 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1138 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1139 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1140 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1141 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1142 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1143 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1144 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1145 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1147 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1148 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_119", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1346 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1346", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1347 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1347", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1762 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1762", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1763 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1763", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1821 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1821", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_1822 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_1822", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_2032 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_2032", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_2033 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_2033", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_2041 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_2041", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_2042 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_2042", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_2069 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_2069", resourceCulture);
            }
        }
        
        public static string FILEPNUM_11_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_11_Prompt_207", resourceCulture);
            }
        }
    }
}
