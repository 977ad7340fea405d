#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// The quoted key and the property name are the same text, and the lookup matches entries
        /// by that key alone. If the property is renamed, the string must stay as it is, or the
        /// resource entry must be renamed with it; otherwise the getter asks for a key the
        /// resources may not contain.
        /// </summary>
        public static string FILEPNUM_529_Prompt_108 {
            // There is a getter and no setter. Callers can read the prompt but cannot assign it,
            // so the text changes only through the resources behind the lookup or through
            // resourceCulture.
            get {
                // resourceCulture is read on each call rather than captured once. Two reads of
                // this property, separated by a change to that value, can therefore return text
                // for different cultures.
                return ResourceManager.GetString("FILEPNUM_529_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        /// Members are sorted by the text of their keys, not by numeric order.
        /// "FILEPNUM_529_Prompt_109" and "FILEPNUM_529_Prompt_11" first differ at the character
        /// after "1", where '0' sorts before '1', so 109 comes before 11. 11 then comes before 110
        /// because "11" is a prefix of "110". A new prompt belongs where its key sorts as a string.
        /// </summary>
        public static string FILEPNUM_529_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_119", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same text ordering puts 12 right after 119. "119" and "12" first differ at their
        /// second digit, where '1' sorts before '2'.
        /// </summary>
        public static string FILEPNUM_529_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_149", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_199", resourceCulture);
            }
        }
        
        /// <summary>
        /// The one-digit key 2 falls after 199 and before 20. "199" and "2" differ at the first
        /// digit, '1' before '2', and "2" is a prefix of "20".
        /// </summary>
        public static string FILEPNUM_529_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// Likewise 3 follows 29 and precedes 30, because '2' sorts before '3' at the first digit
        /// and "3" is a prefix of "30".
        /// </summary>
        public static string FILEPNUM_529_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_74", resourceCulture);
            }
        }

        public static string FILEPNUM_529_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_75", resourceCulture);
            }
        }

        public static string FILEPNUM_529_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_76", resourceCulture);
            }
        }

        public static string FILEPNUM_529_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_77", resourceCulture);
            }
        }

        public static string FILEPNUM_529_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_78", resourceCulture);
            }
        }

        public static string FILEPNUM_529_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        /// Likewise 8 sits between 79 and 80 under the same string comparison, so its place here is
        /// expected and not a numbering mistake.
        /// </summary>
        public static string FILEPNUM_529_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_88", resourceCulture);
            }
        }
    }
}
