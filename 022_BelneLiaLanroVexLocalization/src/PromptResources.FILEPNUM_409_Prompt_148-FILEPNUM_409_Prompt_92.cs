#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    public partial class PromptResources {
        
        /// <summary>
        /// Each property's key literal must match both the property name and the entry name in the
        /// resource data. If the key has no entry, ResourceManager.GetString returns null instead
        /// of throwing, and so does the property. Renaming a property without renaming its literal
        /// still compiles; renaming the literal alone silently breaks the lookup.
        /// </summary>
        public static string FILEPNUM_409_Prompt_148 {
            get {
                // The culture is read on every call, not captured once. If resourceCulture changes
                // between two reads of this property, the two reads can return different
                // translations. A null culture makes ResourceManager.GetString use the current
                // thread's UI culture. A culture with no entry for this key falls back through its
                // parent cultures to the neutral resources before giving up and returning null.
                return ResourceManager.GetString("FILEPNUM_409_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_149", resourceCulture);
            }
        }
        
        /// <summary>
        /// The properties are sorted by ordinal comparison of their names, not by numeric value,
        /// which puts Prompt_15 here. "149" sorts before "15" because the second characters compare
        /// '4' &lt; '5'. "15" sorts before "150" because it is a shorter prefix of it. The order
        /// has no effect at run time; it only tells a reader where to find a given key.
        /// </summary>
        public static string FILEPNUM_409_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_150", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the key literal ties this property to its text. The numbers in the name carry no
        /// meaning inside this code: nothing here computes, parses or iterates over them, so each
        /// key is looked up purely as a whole string.
        /// </summary>
        public static string FILEPNUM_409_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_159", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_16 lands here by the same ordinal rule: "159" &lt; "16" because '5' &lt; '6' at
        /// the second character, and "16" &lt; "160" because it is a prefix. A new prompt added in
        /// this pattern belongs wherever that comparison places its name.
        /// </summary>
        public static string FILEPNUM_409_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_162", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned string is the stored text itself. Any placeholder substitution, trimming or
        /// casing belongs to the caller, so a caller that formats this value must cope with a null
        /// result when the key has no entry for any culture in the fallback chain.
        /// </summary>
        public static string FILEPNUM_409_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_169", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every neighbor, this getter has no side effects beyond the lookup. Reading it
        /// repeatedly, in any order relative to the other properties, always gives the same answer
        /// for the same key and culture.
        /// </summary>
        public static string FILEPNUM_409_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_178", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_179", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_18 follows Prompt_179 and precedes Prompt_180 under the ordinal ordering: "179"
        /// &lt; "18" since '7' &lt; '8', and "18" &lt; "180" as a prefix.
        /// </summary>
        public static string FILEPNUM_409_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_181", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_182 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_182", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_183 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_183", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_184 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_184", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_185 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_185", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_186 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_186", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_187 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_187", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_188 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_188", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_189 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_189", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because each getter repeats the same single call, a change to how lookups work, such as
        /// a different culture source, has to be made in ResourceManager or resourceCulture.
        /// Editing one getter would leave all the others unchanged.
        /// </summary>
        public static string FILEPNUM_409_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_190 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_190", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_191 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_191", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_192 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_192", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_193 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_193", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_194 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_194", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_195 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_195", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_196 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_196", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_197 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_197", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_198 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_198", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_199", resourceCulture);
            }
        }
        
        /// <summary>
        /// A single-digit key such as Prompt_2 sorts after Prompt_199 and before Prompt_20. "199"
        /// &lt; "2" since '1' &lt; '2' at the first character, and "2" &lt; "20" because "2" is a
        /// prefix of "20".
        /// </summary>
        public static string FILEPNUM_409_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_20 sits right before Prompt_200 by the prefix rule, and the run of keys starting
        /// with "20" continues through Prompt_209 before Prompt_21 appears.
        /// </summary>
        public static string FILEPNUM_409_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys from Prompt_200 upward share the "20" prefix with Prompt_20. They are still
        /// distinct keys: an exact name match is needed, so "FILEPNUM_409_Prompt_20" never returns
        /// the text stored for "FILEPNUM_409_Prompt_200".
        /// </summary>
        public static string FILEPNUM_409_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_201 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_201", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_202 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_202", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_203 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_203", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_204 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_204", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_205 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_205", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_206 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_206", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_207 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_207", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_208 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_208", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_209 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_209", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_21 falls between Prompt_209 and Prompt_210: "209" &lt; "21" since '0' &lt; '1' at
        /// the second character, and "21" &lt; "210" as a prefix. The same pattern repeats for
        /// Prompt_22, Prompt_23 and Prompt_24 below.
        /// </summary>
        public static string FILEPNUM_409_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_210 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_210", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_211 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_211", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_212 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_212", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_213 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_213", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_214 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_214", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_215 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_215", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_216 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_216", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_217 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_217", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_218 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_218", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_219 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_219", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup is case-sensitive with the default ResourceManager settings, so the literal's
        /// capitalization must match the resource entry exactly. "filepnum_409_prompt_22" would not
        /// find this text unless IgnoreCase were turned on for the manager.
        /// </summary>
        public static string FILEPNUM_409_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_220 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_220", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_221 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_221", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_222 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_222", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_223 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_223", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_224 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_224", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_225 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_225", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_226 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_226", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_227 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_227", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_228 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_228", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_229 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_229", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_230 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_230", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_231 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_231", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_232 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_232", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_233 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_233", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_234 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_234", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_235 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_235", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_236 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_236", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_237 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_237", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_238 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_238", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_239 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_239", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_24 opens the last three-digit run, Prompt_240 through Prompt_246. After
        /// Prompt_246 the order returns to two-digit keys.
        /// </summary>
        public static string FILEPNUM_409_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_240 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_240", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_241 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_241", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_242 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_242", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_243 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_243", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_244 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_244", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_245 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_245", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_246 is the highest-numbered key in this class, yet it is not the last property.
        /// Under ordinal order it is followed by Prompt_25 through Prompt_99, because "246" &lt;
        /// "25" ('4' &lt; '5' at the second character).
        /// </summary>
        public static string FILEPNUM_409_Prompt_246 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_246", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here to the end, the two-digit keys run in numeric order, with one single-digit key
        /// placed before each new tens group: 25–29, then 3, then 30–39, then 4, and so on.
        /// </summary>
        public static string FILEPNUM_409_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_3 follows Prompt_29 and precedes Prompt_30: "29" &lt; "3" since '2' &lt; '3', and
        /// "3" &lt; "30" as a prefix. Prompt_4 through Prompt_9 below are placed the same way, each
        /// right before its tens group.
        /// </summary>
        public static string FILEPNUM_409_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_4 comes after Prompt_39 and before Prompt_40, by the same first-character
        /// comparison and prefix rule described for Prompt_3.
        /// </summary>
        public static string FILEPNUM_409_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_5 sits between Prompt_49 and Prompt_50. A maintainer searching for a single-digit
        /// key should look at the end of the preceding tens run, not near the start of the class.
        /// </summary>
        public static string FILEPNUM_409_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_6 sits between Prompt_59 and Prompt_60, following the same placement as the other
        /// single-digit keys.
        /// </summary>
        public static string FILEPNUM_409_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_7 sits between Prompt_69 and Prompt_70. Its getter is identical in shape to the
        /// rest; only the key literal differs.
        /// </summary>
        public static string FILEPNUM_409_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_8 sits between Prompt_79 and Prompt_80, again placed by ordinal rather than
        /// numeric order.
        /// </summary>
        public static string FILEPNUM_409_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_9 sits between Prompt_89 and Prompt_90; it is the last single-digit key in the
        /// sequence.
        /// </summary>
        public static string FILEPNUM_409_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_409_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_92 is the last property here because "92" is the greatest name under ordinal
        /// comparison among these keys. A new key such as Prompt_93 or Prompt_99 would come after
        /// it, while Prompt_247 would go right after Prompt_246.
        /// </summary>
        public static string FILEPNUM_409_Prompt_92 {
            get {
                // As with every getter above, a null return here means the key has no entry for
                // the chosen culture, its parent cultures or the neutral resources. An empty
                // string, by contrast, means the entry exists and its stored text is empty.
                return ResourceManager.GetString("FILEPNUM_409_Prompt_92", resourceCulture);
            }
        }
    }
}
