/*
 * Exposes localized prompt strings as static read-only properties, each of which fetches one entry
 * from a resource table by a key identical to its own name. Every getter calls
 * ResourceManager.GetString with that literal key and the shared resourceCulture value, so the
 * culture used is whatever resourceCulture holds at the moment of the read, not when the class was
 * first touched. None of these members caches anything: each property access performs a fresh
 * lookup. The members are laid out in ordinal string order of their numeric suffixes, which is why
 * 13 comes after 129 rather than right after 12.
 */
namespace BelneLia.LanroVex.Localization {
    using System.Resources;
    
    
    public partial class PromptResources {
        /// <summary>
        /// The key is a string literal rather than a nameof expression, so a property and its key
        /// must be renamed together; if they drift apart, the getter still compiles but looks up a
        /// different entry or none at all. Ordinal ordering puts 121 first here because every key
        /// in this run shares the prefix FILEPNUM_533_Prompt_1, and 121 sorts lowest among the
        /// three-digit ones that follow.
        /// </summary>
        public static string FILEPNUM_533_Prompt_121 {
            // The culture argument is read from the shared resourceCulture member on every call,
            // so changing it between two reads of the same property can make those reads return
            // different text. With the standard System.Resources.ResourceManager, a null culture
            // means the current UI culture is used instead.
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_121", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_122 {
            // A getter adds no logic of its own, so with the standard ResourceManager the lookup
            // falls back from a specific culture to its parent and then to the neutral resources.
            // For example, a request under fr-FR for a key that only has fr and neutral values
            // returns the fr value.
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_122", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_123 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_123", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_124 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_124", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_125 {
            // With the standard ResourceManager, a key that exists in no culture makes GetString
            // return null rather than throw. Callers that concatenate or format the result should
            // therefore be ready for null.
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_125", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_126 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_126", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_127 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_127", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_128 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_128", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_129 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_129", resourceCulture); }
        }
        /// <summary>
        /// This key sorts after 129 because ordinal comparison goes character by character: the
        /// digits 1,2,9 and 1,3 first differ at the second digit, and '2' is below '3'. Numeric
        /// order is therefore not the order of this list.
        /// </summary>
        public static string FILEPNUM_533_Prompt_13 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_13", resourceCulture); }
        }
        /// <summary>
        /// A prefix sorts before any longer string that starts with it, so 13 precedes 130. The run
        /// 130 through 139 then follows before the list moves on to 14.
        /// </summary>
        public static string FILEPNUM_533_Prompt_130 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_130", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_131 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_131", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_132 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_132", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_133 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_133", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_134 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_134", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_135 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_135", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_136 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_136", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_137 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_137", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_138 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_138", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_139 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_139", resourceCulture); }
        }
        /// <summary>
        /// After 139 the next ordinal key is 14, by the same rule that placed 13 after 129: the
        /// second digit 4 is greater than 3. A new key 1391 would sort between 139 and 14.
        /// </summary>
        public static string FILEPNUM_533_Prompt_14 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_14", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_140 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_140", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_141 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_141", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_142 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_142", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_143 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_143", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_144 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_144", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_145 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_145", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_146 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_146", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_147 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_147", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_148 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_148", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_149 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_149", resourceCulture); }
        }
        /// <summary>
        /// The pattern repeats for each tens group: 15 lands after 149 and before 150. A new prompt
        /// must go where ordinal order puts it if this layout is to stay predictable. Its property
        /// name and its key literal must carry the same suffix.
        /// </summary>
        public static string FILEPNUM_533_Prompt_15 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_15", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_150 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_150", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_151 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_151", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_152 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_152", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_153 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_153", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_154 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_154", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_155 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_155", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_156 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_156", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_157 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_157", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_158 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_158", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_159 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_159", resourceCulture); }
        }
        /// <summary>
        /// The key string passed to GetString is the only link between this property and the
        /// resource table entry. Keeping the literal equal to the property name is what lets a
        /// reader find an entry by searching for either one.
        /// </summary>
        public static string FILEPNUM_533_Prompt_16 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_16", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_160 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_160", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_161 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_161", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_162 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_162", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_163 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_163", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_164 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_164", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_165 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_165", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_166 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_166", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_167 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_167", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_168 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_168", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_169 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_169", resourceCulture); }
        }
        /// <summary>
        /// This property is static and has no setter, so callers cannot assign prompt text through
        /// it. Any change to the text has to be made in the resource data for the relevant culture.
        /// </summary>
        public static string FILEPNUM_533_Prompt_17 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_17", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_170 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_170", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_171 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_171", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_172 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_172", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_173 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_173", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_174 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_174", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_175 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_175", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_176 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_176", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_177 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_177", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_178 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_178", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_179 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_179", resourceCulture); }
        }
        /// <summary>
        /// 18 sits between 179 and 180 under ordinal comparison. The same two-character rule
        /// decides every boundary in this list.
        /// </summary>
        public static string FILEPNUM_533_Prompt_18 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_18", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_180 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_180", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_181 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_181", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_182 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_182", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_183 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_183", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_184 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_184", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_185 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_185", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_186 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_186", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_187 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_187", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_188 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_188", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_189 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_189", resourceCulture); }
        }
        /// <summary>
        /// 19 follows 189 and precedes 190, closing the run of keys whose second digit is 9. After
        /// 199 the first digit changes.
        /// </summary>
        public static string FILEPNUM_533_Prompt_19 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_19", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_190 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_190", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_191 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_191", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_192 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_192", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_193 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_193", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_194 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_194", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_195 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_195", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_196 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_196", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_197 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_197", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_198 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_198", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_199 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_199", resourceCulture); }
        }
        /// <summary>
        /// Every key starting with the digit 1 comes before this one, whatever its length, because
        /// the first differing character is '1' against '2'. So 2 follows 199 even though 2 is
        /// numerically the smallest value here.
        /// </summary>
        public static string FILEPNUM_533_Prompt_2 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_2", resourceCulture); }
        }
        /// <summary>
        /// 2 is a prefix of 20, so 2 sorts first and 20 comes next. Because "2" &lt; "20" &lt;
        /// "200" ordinally, the single-, two- and three-digit forms sit next to one another.
        /// </summary>
        public static string FILEPNUM_533_Prompt_20 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_20", resourceCulture); }
        }
        /// <summary>
        /// 200 follows 20 for the same prefix reason. The three-digit 200s then fill the space
        /// before 21.
        /// </summary>
        public static string FILEPNUM_533_Prompt_200 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_200", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_201 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_201", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_202 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_202", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_203 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_203", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_204 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_204", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_205 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_205", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_206 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_206", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_207 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_207", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_208 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_208", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_209 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_209", resourceCulture); }
        }
        /// <summary>
        /// 21 appears only after 209, once every key sharing the prefix 20 has been listed. It is
        /// then followed by 210 through 219.
        /// </summary>
        public static string FILEPNUM_533_Prompt_21 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_21", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_210 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_210", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_211 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_211", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_212 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_212", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_213 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_213", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_214 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_214", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_215 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_215", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_216 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_216", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_217 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_217", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_218 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_218", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_219 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_219", resourceCulture); }
        }
        /// <summary>
        /// After 219 the next key in this list is 220, which shares the prefix 22. Ordinal order
        /// means a two-digit 22, if present, would sit directly before 220.
        /// </summary>
        public static string FILEPNUM_533_Prompt_220 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_220", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_221 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_221", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_222 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_222", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_223 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_223", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_224 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_224", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_225 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_225", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_226 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_226", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_227 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_227", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_228 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_228", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_229 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_229", resourceCulture); }
        }
        /// <summary>
        /// 23 follows 229 because the second digits differ ('2' against '3'). The 230s follow it
        /// directly.
        /// </summary>
        public static string FILEPNUM_533_Prompt_23 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_23", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_230 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_230", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_231 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_231", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_232 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_232", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_233 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_233", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_234 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_234", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_235 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_235", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_236 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_236", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_237 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_237", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_238 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_238", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_239 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_239", resourceCulture); }
        }
        /// <summary>
        /// 24 is placed after 239 and before 240 by the same character-by-character comparison.
        /// </summary>
        public static string FILEPNUM_533_Prompt_24 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_24", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_240 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_240", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_241 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_241", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_242 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_242", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_243 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_243", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_244 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_244", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_245 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_245", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_246 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_246", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_247 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_247", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_248 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_248", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_249 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_249", resourceCulture); }
        }
        /// <summary>
        /// 25 follows 249. Like every getter here, it performs a lookup on each access, so repeated
        /// reads in a loop repeat the resource search each time.
        /// </summary>
        public static string FILEPNUM_533_Prompt_25 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_25", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_250 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_250", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_251 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_251", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_252 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_252", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_253 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_253", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_254 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_254", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_255 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_255", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_256 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_256", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_257 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_257", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_258 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_258", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_259 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_259", resourceCulture); }
        }
        /// <summary>
        /// 26 follows 259 and is immediately followed by 260, 261 and so on through 269.
        /// </summary>
        public static string FILEPNUM_533_Prompt_26 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_26", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_260 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_260", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_261 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_261", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_262 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_262", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_263 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_263", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_264 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_264", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_265 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_265", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_266 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_266", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_267 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_267", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_268 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_268", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_269 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_269", resourceCulture); }
        }
        /// <summary>
        /// 27 follows 269, and the 270s follow it up to 277, the highest three-digit key in this
        /// list.
        /// </summary>
        public static string FILEPNUM_533_Prompt_27 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_27", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_270 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_270", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_271 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_271", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_272 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_272", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_273 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_273", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_274 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_274", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_275 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_275", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_276 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_276", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_277 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_277", resourceCulture); }
        }
        /// <summary>
        /// Here the list leaves the three-digit range: 28 follows 277 because the second digit 8
        /// exceeds 7. A new key such as 278 would have to go between 277 and this property.
        /// </summary>
        public static string FILEPNUM_533_Prompt_28 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_28", resourceCulture); }
        }
        /// <summary>
        /// 29 follows 28 directly, since no 28x keys appear in this list. Ordinal and numeric order
        /// agree for this step.
        /// </summary>
        public static string FILEPNUM_533_Prompt_29 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_29", resourceCulture); }
        }
        /// <summary>
        /// 3 follows 29 because '3' is greater than '2' at the first character, so all keys
        /// beginning with 2 come first regardless of length.
        /// </summary>
        public static string FILEPNUM_533_Prompt_3 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_3", resourceCulture); }
        }
        /// <summary>
        /// 30 follows 3 because 3 is a prefix of 30. From here to the end the two-digit keys 30 to
        /// 39 appear in plain numeric order, as no three-digit 3xx keys are present.
        /// </summary>
        public static string FILEPNUM_533_Prompt_30 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_30", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_31 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_31", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_32 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_32", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_33 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_33", resourceCulture); }
        }
        /// <summary>
        /// Each property in this tail resolves exactly like the first one: same resource manager,
        /// same shared culture, and a key equal to its own name.
        /// </summary>
        public static string FILEPNUM_533_Prompt_34 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_34", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_35 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_35", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_36 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_36", resourceCulture); }
        }
        /// <summary>
        /// If resourceCulture names a culture for which this key has no translation, the standard
        /// fallback still returns the neutral value, when one exists, rather than null.
        /// </summary>
        public static string FILEPNUM_533_Prompt_37 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_37", resourceCulture); }
        }
        public static string FILEPNUM_533_Prompt_38 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_38", resourceCulture); }
        }
        /// <summary>
        /// This is the last accessor in the class body here. It follows the same contract as the
        /// others: it returns whatever GetString yields for its key under the current
        /// resourceCulture, including null when no culture has an entry for that key.
        /// </summary>
        public static string FILEPNUM_533_Prompt_39 {
            get { return ResourceManager.GetString("FILEPNUM_533_Prompt_39", resourceCulture); }
        }
    }
}
