/*
 * Exposes a block of localized text entries as static string properties, one per resource key, on
 * the shared HMSResources class. Each getter passes a key identical to its own property name,
 * together with resourceCulture, to ResourceManager.GetString, so both of those members are shared
 * by every accessor here. Nothing is cached or computed locally: each read performs a fresh
 * lookup, and the text returned depends on which resources are loaded and on the culture in effect
 * at that moment. Callers simply read a property wherever the localized text is needed, in any
 * order.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        /// <summary>
        /// Each accessor in this class follows the same shape: a read-only static property whose
        /// getter forwards one string key plus resourceCulture to ResourceManager.GetString and
        /// returns the result unchanged. There is no setter and no backing field, so a caller
        /// cannot replace the text through this class. The only way to change what is returned is
        /// to change the resource data behind ResourceManager or the value of resourceCulture.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLMLS {
            get {
                // The key is a literal that happens to equal the property name, and nothing ties
                // the two together. Renaming the property keeps the lookup working, but editing
                // the literal makes the lookup search for a different entry. A mistyped key is not
                // caught when the code is built and only shows up when the property is read.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLMLS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because the getter calls GetString on every access, two reads of this property can
        /// return different text if resourceCulture or the loaded resources change between them. A
        /// caller that needs a stable value for the length of an operation should read it once and
        /// keep the result.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLPA", resourceCulture);
            }
        }
        
        /// <summary>
        /// With the standard System.Resources.ResourceManager, GetString returns null when the key
        /// is found in neither the requested culture nor any fallback. This getter passes that
        /// result straight through, so callers that concatenate or format this text should be ready
        /// for a null value.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLPC {
            get {
                // The culture argument is resourceCulture rather than a parameter, so every caller
                // of this property gets the same culture choice. With the standard
                // ResourceManager, passing null here means the current thread's UI culture is used
                // for the lookup.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLPC", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing digits in this key are just characters in the name; no code here parses
        /// them as a number. The lookup needs an entry spelled exactly
        /// "IDS_HMS_P_PPENSPRT_DGL_DGLPR78".
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLPR78", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys in this block differ only in their final few characters, for example DGLPA, DGLPC
        /// and DGLPS. Each is a separate resource entry, so changing the text for one has no effect
        /// on the others.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLPS", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property begins a run of eight keys, DGLR01 through DGLR08, under the DGL_ prefix.
        /// Each property in the run reads its own entry; the run has no shared lookup or loop, and
        /// the numbering has no meaning in this code.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLR01", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one does no validation or formatting of the returned text.
        /// Any placeholders inside the stored string are left for the caller to fill in.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLR03", resourceCulture);
            }
        }
        
        /// <summary>
        /// The middle of the DGLR run. Each key in the run is matched exactly, so "DGLR04" and
        /// "DGLR4" would be different keys.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLR07", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key of the DGL_ R-run. A parallel run with the same suffixes exists under the
        /// DGLMX_DGLMX prefix further down, but those keys are spelled differently and so are
        /// looked up as separate entries.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLR08", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter's key is a compile-time constant, so the lookup cost is only the GetString
        /// call itself; no string is built at run time.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLRP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLSF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys ending in SF and SL appear here under DGL_ and again later under DGLMX_DGLMX. The
        /// two groups share suffixes only; their text can differ per culture.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLSL", resourceCulture);
            }
        }
        
        /// <summary>
        /// A one-line getter with the same behaviour as its neighbours. It returns whatever
        /// GetString yields for this key and culture, including null if no entry exists.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLVT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in WS95; the similar-looking DGLMX_DGLMXW95 key further down omits the S
        /// and is therefore a separate entry with its own text.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGL_DGLWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGL_DGLWS95", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is also the leading part of every DGLMX_ key that follows, but lookup is by
        /// exact name only. Reading this property returns the entry named exactly
        /// "IDS_HMS_P_PPENSPRT_DGLMX", never text from one of the longer keys.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX", resourceCulture);
            }
        }
        
        /// <summary>
        /// MELC1 and MELC2 are adjacent keys differing only in the last digit. Swapping the
        /// literals between the two getters would silently swap the displayed texts, since both
        /// keys exist.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMELC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMELC1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMELC2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMELC2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property body is independent, so adding, removing or reordering accessors in this
        /// class does not affect the others. A new accessor only needs a key that exists in the
        /// resource data.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMHCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMHCAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMIF97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMIF97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMPR78", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property begins the numeric DGLMX_DGLMX run. The members are ordered by comparing
        /// key text character by character rather than by numeric value; the order has no effect on
        /// lookup.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX09", resourceCulture);
            }
        }
        
        /// <summary>
        /// DGLMX0E sits among digit-suffixed keys because its text starts with "0"; in this
        /// ordering it comes after DGLMX09, since the letter E follows the digit 9.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX0E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX0E", resourceCulture);
            }
        }
        
        /// <summary>
        /// DGLMX0EN has DGLMX0E as its prefix, yet the lookup matches the whole key. Reading the 0E
        /// property never returns the 0EN text, and the reverse also holds.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX0EN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX0EN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another two-character suffix starting with zero. Like the others, the entry must exist
        /// under exactly this spelling, or the standard ResourceManager yields null.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX0Q {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX0Q", resourceCulture);
            }
        }
        
        /// <summary>
        /// Worked example of the text ordering: DGLMX10, then DGLMX100, 103, 104 and 105, then
        /// DGLMX11. Comparing "DGLMX10…" with "DGLMX11" decides at the character after "DGLMX1",
        /// where '0' comes before '1'. The length and numeric value of the suffix play no part.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX10", resourceCulture);
            }
        }
        
        /// <summary>
        /// A three-digit suffix listed just after DGLMX10 for the text-ordering reason described
        /// there. The lookup itself treats "100" as plain characters.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX103", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX105", resourceCulture);
            }
        }
        
        /// <summary>
        /// DGLMX11 follows DGLMX105, consistent with the character-by-character ordering.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX11 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX11", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX12", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX13", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX14", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbered keys jump in places, such as from 14 to 16 and from 21 to 28. This class
        /// exposes only the keys written here, and any other numbered key has to be looked up some
        /// other way.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX16 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX16", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX17 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX17", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX18 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX18", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX21", resourceCulture);
            }
        }
        
        /// <summary>
        /// Getters in this block are static, so callers use
        /// HMSResources.IDS_HMS_P_PPENSPRT_DGLMX_DGLMX28 and similar without creating an instance.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX28 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX28", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX29 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX29", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX30 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX30", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX31 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX31", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX32 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX32", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX33 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX33", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX34 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX34", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern: the key literal, the property name and the resource entry name must all
        /// match, or the property reads a different entry or none at all.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX47 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX47", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX48 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX48", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX49 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX49", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX50 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX50", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX51 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX51", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each suffix in this run maps to exactly one property. No two accessors in this class
        /// share a key literal, so each entry has a single access point here.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX57 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX57", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX58 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX58", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX59 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX59", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX60 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX60", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX61 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX61", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX67 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX67", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX68 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX68", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX69 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX69", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX70 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX70", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX71 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX71", resourceCulture);
            }
        }
        
        /// <summary>
        /// Per-culture text for this key comes from whichever resource set matches resourceCulture
        /// or falls back from it. A translation missing in one culture returns the fallback text
        /// instead of failing.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX77 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX77", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX79 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX79", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX80 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX80", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX81 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX81", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX82 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX82", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX83 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX83", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX84 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX84", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX85 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX85", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX86 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX86", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX87 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX87", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX88 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX88", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX89 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX89", resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties from DGLMX77 to DGLMX99 form the longest unbroken numeric run here. The
        /// suffix is still only part of the key name and implies nothing about how values relate.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX91 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX91", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX92 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX92", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX93 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX93", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX94 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX94", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX96 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX96", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX98 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX98", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the two-digit numeric keys, followed by letter-led suffixes. In this ordering
        /// digits sort before letters, so "99" precedes "A4".
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMX99 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMX99", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first suffix that starts with a letter. Like every other key, it is resolved by
        /// exact name, whatever its position in the class.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXA4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXA4", resourceCulture);
            }
        }
        
        /// <summary>
        /// CPA and CS share their first letter; CPA is listed first because 'P' comes before 'S'.
        /// Both are independent entries.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXCS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXCS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXFH", resourceCulture);
            }
        }
        
        /// <summary>
        /// G08 looks similar to the numbered keys, but the leading letter makes it a separate key
        /// that is neither part of nor related to the DGLMX08 entry.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXG08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXG08", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts a run of five keys, H1 through H5. As elsewhere, each getter
        /// performs its own independent lookup with no shared logic.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXH5", resourceCulture);
            }
        }
        
        /// <summary>
        /// HLK comes after H5 because the digit '5' sorts before the letter 'L'. This ordering only
        /// affects where the accessor appears in this class.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXHLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXHS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXHS", resourceCulture);
            }
        }
        
        /// <summary>
        /// DGLMXMLS under the DGLMX_ prefix and DGLMLS under the DGL_ prefix at the top of this
        /// class are different keys. Editing one translation leaves the other unchanged.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXMLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXNS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXNS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-letter suffix P is a complete key here, separate from the PA, PC, PS and PUF
        /// keys that follow. Lookup does not fall back from a longer key to a shorter one.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXPUF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXPUF", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property starts the DGLMX-side R01 to R08 run, mirroring the DGL_ R-run near the
        /// top. Shared suffixes do not mean shared text; each key resolves on its own.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR07", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the DGLMX R-run. A caller that chooses among these by number has to map the
        /// number to the right property itself; this class offers no indexed access.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXR08", resourceCulture);
            }
        }

        /// <summary>
        /// RP, SF and SL here match suffixes used under DGL_, and the same independence applies:
        /// the DGL_ and DGLMX_ entries are looked up separately.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXRP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXSL", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key with a letter-only suffix. The getter, like all the others, returns the raw stored
        /// string without trimming or case changes.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXUFV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXUFV", resourceCulture);
            }
        }
        
        /// <summary>
        /// V8 mixes a letter and a digit. It is still just part of the key text and is matched
        /// exactly.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXV8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXV8", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXVT", resourceCulture);
            }
        }
        
        /// <summary>
        /// W95 under DGLMX_ corresponds in place to WS95 under DGL_, yet the spellings differ. Code
        /// that builds these names or copies them between groups must keep each exact form.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGLMX_DGLMXW95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGLMX_DGLMXW95", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only key here with the DGS segment directly after PPENSPRT, outside both the DGL_
        /// and DGLMX_ groups. It uses the same lookup, with the same null result when the entry is
        /// absent.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DGS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DGS", resourceCulture);
            }
        }
    }
}
