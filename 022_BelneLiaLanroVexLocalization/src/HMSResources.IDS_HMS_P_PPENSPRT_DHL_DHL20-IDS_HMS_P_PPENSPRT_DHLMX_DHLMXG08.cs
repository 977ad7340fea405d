/*
 * Exposes a block of localized strings of the HMSResources class as static read-only properties,
 * one per resource key. Each getter passes its key, written as a string literal, to
 * ResourceManager.GetString together with the class-wide resourceCulture. The text therefore comes
 * from whichever culture those two members select at the moment of the read. Nothing is stored
 * here, so the only state the getters share is those two class members. Callers need no call order
 * beyond ResourceManager and resourceCulture being usable when a property is read.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        /// <summary>
        /// The literal key matches the property name character for character, and the lookup
        /// depends only on that literal. Renaming the property alone keeps lookups working but
        /// breaks callers that use the old name. Changing the literal alone makes the getter ask
        /// for an entry the resource data may not contain. Adding a string takes both a property
        /// written like this one and a resource entry with exactly the same key.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHL20 {
            get {
                // The string comes from the resources for resourceCulture. With the standard
                // ResourceManager, a null culture means the current UI culture is used. Lookup
                // falls back from a specific culture to its parent and then to the neutral
                // resources. For example, with resourceCulture set to fr-CA, the key is tried in
                // fr-CA, then fr, then neutral. If the key is found nowhere, the result is null.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHL20", resourceCulture);
            }
        }

        /// <summary>
        /// No result is cached in the getter, so each read runs a new lookup. Code that reads this
        /// property, changes resourceCulture and reads it again can get two different strings.
        /// Callers that need one stable value for a whole operation should read the property once
        /// and keep the result.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHL21 {
            get {
                // A resource whose stored value is empty returns an empty string, while a key
                // missing from every culture returns null. Callers that join or format the result
                // should expect both cases.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHL21", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHL22 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHL22", resourceCulture);
            }
        }

        /// <summary>
        /// Keys are case-sensitive unless the ResourceManager's IgnoreCase setting is switched on.
        /// A literal that differs from the stored key only in letter case, such as a lower-case
        /// final letter, returns null here under the default setting.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHL23 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHL23", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHL24 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHL24", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHL25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHL25", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHL26 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHL26", resourceCulture);
            }
        }

        /// <summary>
        /// The standard ResourceManager throws MissingManifestResourceException when it finds no
        /// usable resource set even for the neutral culture. In that case the property read throws
        /// rather than returning null.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHL27 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHL27", resourceCulture);
            }
        }

        /// <summary>
        /// The key is matched as a whole string, and nothing in this code links the numeric endings
        /// to one another. DHL40 is not computed from DHL27 or any other member. Each number is
        /// just part of its own key and is reached only through its own property.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHL40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHL40", resourceCulture);
            }
        }

        /// <summary>
        /// Members are listed by comparing keys character by character as lower-case text, so
        /// DHL901 follows DHL40 because '9' sorts after '4'. The order has no effect at run time.
        /// Keeping it only makes a new key easier to place.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHL901 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHL901", resourceCulture);
            }
        }

        /// <summary>
        /// Under the same ordering, digits sort before letters, so DHLCPA follows DHL901. A new key
        /// ending in letters goes after the last purely numeric ending in its group.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHLCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLCPA", resourceCulture);
            }
        }

        /// <summary>
        /// DHLELC0, DHLELC1 and DHLELC2 are three separate keys. No member here takes an index, so
        /// code that needs one of them by number must choose the matching property itself.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHLELC0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLELC0", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLELC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLELC1", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLELC2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLELC2", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLGE08", resourceCulture);
            }
        }

        /// <summary>
        /// DHLH1 to DHLH5 are single-digit endings, so numeric and listed order agree. A two-digit
        /// ending such as H10 would sort between H1 and H2 under this ordering.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHLH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLH1", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLH2", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLH3", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLH4", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLH5", resourceCulture);
            }
        }

        /// <summary>
        /// DHLHCAV follows DHLH5 because the character after DHLH is a letter here and a digit
        /// there. It is a separate resource key, not a variant of the H-numbered keys.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHLHCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLHCAV", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLHLK", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLIF97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLIF97", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLMLS", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLPA", resourceCulture);
            }
        }

        /// <summary>
        /// DHLPC, DHLPH and DHLPHRK are independent lookups. DHLPH sorts before DHLPHRK only
        /// because it is a prefix of the longer key. Requesting DHLPH never returns the text stored
        /// under DHLPHRK.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHLPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLPC", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLPH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLPH", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLPHRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLPHRK", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLPR78", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLPS", resourceCulture);
            }
        }

        /// <summary>
        /// The R-numbered keys use two-digit endings from 01 to 08, so listed order and numeric
        /// order agree. A key with a plain 1 instead of 01 would be a different, separate key.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHLR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLR01", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLR02", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLR03", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLR04", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLR05", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLR06", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLR07", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLR08", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLRP", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLSF", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLSL", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLUSR", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHL_DHLVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLVT", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last key in the DHL_ group. Under the lower-case ordering, '_' sorts before
        /// the letter 'm', so the whole DHL_ group comes before the DHLMX keys that follow.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHL_DHLWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHL_DHLWS95", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends at DHLMX with no further segment, which makes it distinct from every
        /// DHLMX_ key below. GetString matches the complete key, so requesting it never returns
        /// text stored under a longer DHLMX_ key.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DHLMX_DHLME, DHLMH, DHLMI and DHLMP keys come before the DHLMX_DHLMX keys. The
        /// comparison reaches the letter after DHLM, where 'e', 'h', 'i' and 'p' all sort before
        /// 'x'.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMELC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMELC1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMELC2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMELC2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMHCAV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMHCAV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMIF97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMIF97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMPR78", resourceCulture);
            }
        }
        
        /// <summary>
        /// DHLMX00 through DHLMX09 come before DHLMX0E, DHLMX0EN and DHLMX0Q because, after
        /// "DHLMX0", digits sort before letters.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX09", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX0E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX0E", resourceCulture);
            }
        }
        
        /// <summary>
        /// DHLMX0EN is looked up only by its full text. Although DHLMX0E is a prefix of it, the two
        /// keys hold independent resource values, and a missing DHLMX0EN entry returns null rather
        /// than the DHLMX0E text.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX0EN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX0EN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX0Q {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX0Q", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX10", resourceCulture);
            }
        }
        
        /// <summary>
        /// Under character-by-character ordering, DHLMX100 to DHLMX109 sit between DHLMX10 and
        /// DHLMX11, and DHLMX110 follows DHLMX11. For example, "DHLMX109" precedes "DHLMX11"
        /// because '0' sorts before '1' at the first differing position.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX101", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX102", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX103", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX106", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX107", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX108 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX108", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX109 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX109", resourceCulture);
            }
        }
        
        /// <summary>
        /// DHLMX11 is a separate key from DHLMX110 below. The shorter key sorts first because it is
        /// a prefix of the longer one, and its lookup never returns the other key's text.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX11 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX11", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX12 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX12", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX13 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX13", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX14 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX14", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX17 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX17", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX28 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX28", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX29 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX29", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX30 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX30", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX31 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX31", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX32 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX32", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX33 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX33", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX34 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX34", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX47 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX47", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX48 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX48", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX49 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX49", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX50 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX50", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX51 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX51", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX57 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX57", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX58 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX58", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX59 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX59", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX60 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX60", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX61 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX61", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX67 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX67", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX68 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX68", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX69 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX69", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX70 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX70", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX71 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX71", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX77 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX77", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX79 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX79", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX80 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX80", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX81 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX81", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX82 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX82", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX84 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX84", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX85 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX85", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX86 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX86", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX87 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX87", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX88 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX88", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX89 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX89", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX91 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX91", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX92 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX92", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX93 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX93", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX94 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX94", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX96 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX96", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX98 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX98", resourceCulture);
            }
        }
        
        /// <summary>
        /// DHLMX99 is the last purely numeric DHLMX ending. The letter endings that follow, such as
        /// DHLMXCPA, sort after it because '9' precedes any letter.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMX99 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMX99", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXCS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXCS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXFH", resourceCulture);
            }
        }
        
        /// <summary>
        /// DHLMXFH, DHLMXFH1 and DHLMXFH2 are three separate keys. The shortest comes first because
        /// it is a prefix of the other two. Reading DHLMXFH returns only that key's own text and
        /// never a combination with the numbered keys.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXFH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXFH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXFH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXFH2", resourceCulture);
            }
        }
        
        /// <summary>
        /// DHLMXFV1 and DHLMXFV2 follow the FH keys because 'v' sorts after 'h'. They are resolved
        /// through the same culture fallback and return null when missing.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXFV1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXFV1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXFV2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXFV2", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last property in the block. Like its neighbours, it reads resourceCulture
        /// afresh on every access, so a culture change made anywhere in the class takes effect on
        /// its next read.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXG08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXG08", resourceCulture);
            }
        }
    }
}
