/*
 * Exposes a block of localized text entries as static read-only string properties. Each property
 * asks the shared ResourceManager for the entry whose key is the string literal in its getter,
 * passing the class's resourceCulture value at the moment of the read. Nothing is cached here, so
 * every read is a fresh lookup and later reads reflect any change of culture. ResourceManager and
 * resourceCulture are members of the same partial class, and every getter depends on both. The
 * accessors are laid out in character-by-character order of their keys, which is why
 * FILEPNUM_529_Prompt_9 sits between _89 and _90.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// The string literal in the getter decides which entry is read, not the property name. The
        /// two match here, but the compiler checks neither against the resource data, so a misspelt
        /// key shows up only at run time as a missing entry.
        /// </summary>
        public static string FILEPNUM_529_Prompt_89 {
            get {
                // With the .NET ResourceManager, a null culture means the current UI culture. A
                // key absent for a specific culture such as fr-CA is searched for in fr and then
                // in the neutral resources before GetString returns null.
                return ResourceManager.GetString("FILEPNUM_529_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key order is ordinal rather than numeric. Comparing FILEPNUM_529_Prompt_89, _9 and _90
        /// character by character, '8' before '9' puts _89 first, and _9 precedes _90 because it is
        /// a prefix of it.
        /// </summary>
        public static string FILEPNUM_529_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property twice makes two lookups, because nothing is stored in a field. Any
        /// caching of resource sets comes from the resource manager itself.
        /// </summary>
        public static string FILEPNUM_529_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        /// The accessor is static, so every caller in the process shares it. There is no
        /// per-instance culture, only the one resourceCulture value the whole class reads.
        /// </summary>
        public static string FILEPNUM_529_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        /// Callers that pass this text on to formatting or UI code should allow for null. A key
        /// absent from every culture in the fallback chain gives null from GetString rather than an
        /// exception.
        /// </summary>
        public static string FILEPNUM_529_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_529_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        /// _99 is the last FILEPNUM_529 key in this order because '9' is the highest digit, so the
        /// FILEPNUM_53 group starts right after it. FILEPNUM_529 sorts before FILEPNUM_53 because,
        /// after the shared prefix FILEPNUM_5, '2' is lower than '3'.
        /// </summary>
        public static string FILEPNUM_529_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_529_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_53 is looked up as an exact key, and GetString does no prefix matching. This
        /// entry is therefore independent of the FILEPNUM_53_Prompt_ entries that follow, even
        /// though its name is their prefix.
        /// </summary>
        public static string FILEPNUM_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_53", resourceCulture);
            }
        }
        
        /// <summary>
        /// The group's first key is _Prompt_1, and the next ones are _10 and _100 rather than _2. A
        /// string that is a prefix of a longer one sorts first, and '1' is lower than '2'.
        /// </summary>
        public static string FILEPNUM_53_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_102", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each accessor stands alone and names its key directly. A key with no property here can
        /// still be read by calling ResourceManager.GetString with that exact name.
        /// </summary>
        public static string FILEPNUM_53_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        /// _Prompt_11 comes after _100 to _109 and before _110. After the shared _Prompt_1, the '0'
        /// of _10x is lower than the '1' of _11, and _11 is a prefix of _110.
        /// </summary>
        public static string FILEPNUM_53_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_119", resourceCulture);
            }
        }
        
        /// <summary>
        /// _Prompt_12 follows _119 by the same comparison. After _Prompt_1, the second '1' of _119
        /// is lower than the '2' of _12, so every _11x key comes first.
        /// </summary>
        public static string FILEPNUM_53_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_126", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup runs inside the getter, so a failure surfaces when the property is read, not
        /// when the class is first used. With the .NET ResourceManager, a
        /// MissingManifestResourceException is raised when no neutral resources can be found.
        /// </summary>
        public static string FILEPNUM_53_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_129", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_136", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read on every call. If it changes between two reads of this property,
        /// the second read returns the text for the new culture, so results are not pinned to the
        /// culture of the first use.
        /// </summary>
        public static string FILEPNUM_53_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_139", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_149", resourceCulture);
            }
        }
        
        /// <summary>
        /// Placement by this ordinal rule only makes entries easier to find; lookups do not depend
        /// on it. A new property for a new key works wherever it is placed, because its getter
        /// names its key directly.
        /// </summary>
        public static string FILEPNUM_53_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_159", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_169", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_170", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is typed string, so the entry must be a string resource. With the .NET
        /// ResourceManager, GetString throws InvalidOperationException if the named entry holds a
        /// value of another type.
        /// </summary>
        public static string FILEPNUM_53_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_179", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_189", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_199", resourceCulture);
            }
        }
        
        /// <summary>
        /// _Prompt_2 appears only after _199. All keys whose first digit is 1 come before it: 1,
        /// then 10 to 19, each followed by its three-digit extensions, ending with 190 to 199.
        /// </summary>
        public static string FILEPNUM_53_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        /// _Prompt_200 and the other 20x keys follow _20 directly, the same layout the 10x keys
        /// have after _10.
        /// </summary>
        public static string FILEPNUM_53_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_209", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// No _30x keys appear in this group, so _Prompt_3 goes directly before _30. Its neighbours
        /// are _29 above and _30 below.
        /// </summary>
        public static string FILEPNUM_53_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        /// From _Prompt_4 on, each single digit is followed directly by its two-digit keys. For
        /// example, _5 is followed by _50 to _59 and then _6, because no key in this group starting
        /// _Prompt_5 has three digits.
        /// </summary>
        public static string FILEPNUM_53_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_53_Prompt_53 repeats the digits 53 of its group, but only the full literal is
        /// matched. It has no link to the FILEPNUM_53 entry or to any other key ending in 53.
        /// </summary>
        public static string FILEPNUM_53_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_53_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter builds nothing from inputs. It passes the fixed key FILEPNUM_53_Prompt_63 and
        /// the current culture, and returns GetString's result unchanged, including null, with no
        /// trimming or formatting.
        /// </summary>
        public static string FILEPNUM_53_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_53_Prompt_63", resourceCulture);
            }
        }
    }
}
