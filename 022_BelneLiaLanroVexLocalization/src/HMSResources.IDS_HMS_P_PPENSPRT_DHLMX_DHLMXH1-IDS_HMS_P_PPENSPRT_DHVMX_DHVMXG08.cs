/*
 * Serves localized text as static read-only string properties, each of which passes one fixed key
 * and the class's resourceCulture to ResourceManager.GetString. No property keeps state of its
 * own, and every read performs a fresh lookup. The text returned therefore depends on the culture
 * in effect at that moment and on which resource sets can be found. The keys share one long prefix
 * and fall into families such as DHLMX, DHLPC, DHS, DHSMX, DHV and DHVMX. No call order is
 * required: any property can be read at any time, independently of the others.
 */
namespace BelneLia.LanroVex.Localization
{
    public partial class HMSResources
    {

        /// <summary>
        /// Every property below has the same shape: a getter-only static string whose body passes a
        /// literal key, spelled exactly like the property's own name, to ResourceManager along with
        /// resourceCulture.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXH1
        {
            // Only a getter is declared, so callers can read the text but never assign it;
            // changing the wording means editing the resource entry stored under the key, not this
            // code.
            get
            {
                // GetString first searches the resource set for resourceCulture, then its parent
                // cultures, then the neutral resources; when resourceCulture is null it uses the
                // calling thread's CurrentUICulture instead. For example, fr-CA is tried first,
                // then fr, then the neutral set.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXH1", resourceCulture);
            }
        }

        /// <summary>
        /// The key literal must match the resource entry exactly; when no set in the fallback chain
        /// holds that name, GetString returns null instead of throwing, so a misspelled key
        /// surfaces as null text rather than an exception.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXH2
        {
            get
            {
                // The lookup runs on every read. ResourceManager caches the resource sets it has
                // loaded, so repeated reads stay cheap, yet two reads can differ if
                // resourceCulture or the current UI culture changes between them.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXH2", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXH3
        {
            get
            {
                // If the entry stored under this name is not a string, GetString throws
                // InvalidOperationException rather than converting it, so the resource entry has
                // to stay textual.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXH3", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXH4
        {
            get
            {
                // When no resource set can be located for any culture in the chain, the neutral
                // one included, GetString throws MissingManifestResourceException; that failure
                // hits every property here at once, not just this key.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXH4", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXH5
        {
            get
            {
                // A satellite set that lacks this key causes no error: the lookup falls through to
                // the parent culture and finally to the neutral value, so a partly translated
                // culture shows neutral text wherever its own entry is absent.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXH5", resourceCulture);
            }
        }

        /// <summary>
        /// Keys ending in letters rather than digits, like DHLMXHLK, are looked up the same way;
        /// nothing in the code assigns the suffix a meaning, because it is only part of the literal
        /// name.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXHLK
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXHLK", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXHS
        {
            get
            {
                // Whatever the resource holds is returned as is, including an empty string; the
                // getter does not trim, check or substitute the value.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXHS", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXMLS
        {
            get
            {
                // The key is a plain literal, not derived from the property, so renaming the
                // property leaves the lookup unchanged; the property and the resource entry stay
                // paired only because the two spellings agree.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXMLS", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXNS
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXNS", resourceCulture);
            }
        }

        /// <summary>
        /// Since a missing entry yields null, code reading this property should not call members on
        /// the result before checking it.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXP
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXP", resourceCulture);
            }
        }

        /// <summary>
        /// Suffixes with leading zeros are compared as text, so the lookup for DHLMXP00 matches
        /// only that exact string and no shorter or differently padded form.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXP00
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXP00", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXP02
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXP02", resourceCulture);
            }
        }

        /// <summary>
        /// Keys are listed by comparing characters, not numeric values, so DHLMXP1 follows
        /// DHLMXP02: at the first position where they differ, '0' precedes '1'. The listing order
        /// has no effect at run time.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXP1
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXP1", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXP2
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXP2", resourceCulture);
            }
        }

        /// <summary>
        /// Digits come before letters in this ordering, which is why DHLMXPA follows DHLMXP2
        /// instead of appearing among the numbered keys.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPA
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPC
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPC", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPH
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPH", resourceCulture);
            }
        }

        /// <summary>
        /// Each getter is independent of the others; reading this one loads or prepares no other
        /// entry beyond what ResourceManager already caches per culture.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPRK
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPRK", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPS
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPS", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPUF
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXPUF", resourceCulture);
            }
        }

        /// <summary>
        /// R01 through R08 are eight separate keys. The lookup never builds a name from a number,
        /// so each entry must exist under its full literal name.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR01
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR01", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR02
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR02", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR03
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR03", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR04
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR04", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR05
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR05", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR06
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR06", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR07
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR07", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR08
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXR08", resourceCulture);
            }
        }

        /// <summary>
        /// Keys that share a stem, such as DHLMXRP here and DHSRP, DHSMXRP and DHVRP further down,
        /// are distinct entries, and each is found only under its complete string, prefix included.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXRP
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXRP", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXSF
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXSF", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXSL
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXSL", resourceCulture);
            }
        }

        /// <summary>
        /// ResourceManager can be called from several threads at once, so these getters need no
        /// locking of their own.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXUF1
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXUF1", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXUF2
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXUF2", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXUFV
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXUFV", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXUSR
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXUSR", resourceCulture);
            }
        }

        /// <summary>
        /// The property is static, so it is reached through the class name and needs no instance of
        /// HMSResources.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXV8
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXV8", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXVT
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXVT", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLMX_DHLMXW95
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLMX_DHLMXW95", resourceCulture);
            }
        }

        /// <summary>
        /// This key, which has no underscore suffix, is an entry of its own, separate from
        /// DHLPC_DHLPC00 and DHLPC_DHLPC01 below; reading it returns only its own text, never a
        /// combination of those entries.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLPC
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLPC", resourceCulture);
            }
        }

        /// <summary>
        /// The underscore and the repeated family name are simply characters of the key; GetString
        /// matches the whole string, so no hierarchy or grouping is resolved at run time.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHLPC_DHLPC00
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLPC_DHLPC00", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHLPC_DHLPC01
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHLPC_DHLPC01", resourceCulture);
            }
        }

        /// <summary>
        /// Like DHLPC above, this key stands alone. Renaming or removing its entry leaves DHS_DHS00
        /// through DHS_DHSUSR unaffected, and the reverse holds too.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHS
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHS", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHS_DHS00
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHS_DHS00", resourceCulture);
            }
        }

        /// <summary>
        /// Every getter passes the same resourceCulture rather than choosing a culture per call, so
        /// all properties read in the same context resolve against the same culture.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHS_DHS01
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHS_DHS01", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHS_DHS02
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHS_DHS02", resourceCulture);
            }
        }

        /// <summary>
        /// DHS40 follows DHS02 because '4' sorts after '0' at the first differing character; the
        /// gap between the numbers has no bearing on the lookup.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHS_DHS40
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHS_DHS40", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHS_DHSRP
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHS_DHSRP", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHS_DHSUSR
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHS_DHSUSR", resourceCulture);
            }
        }

        /// <summary>
        /// Another key without an underscore suffix, this one opening the DHSMX family; it is
        /// looked up by its own literal exactly like the entries under it.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHSMX
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHSMX", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHSMX_DHSMX00
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHSMX_DHSMX00", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHSMX_DHSMX01
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHSMX_DHSMX01", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHSMX_DHSMX02
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHSMX_DHSMX02", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHSMX_DHSMXRP
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHSMX_DHSMXRP", resourceCulture);
            }
        }

        /// <summary>
        /// A null resourceCulture makes this lookup follow the thread's CurrentUICulture, so code
        /// that switches the UI culture on a thread changes what this and every other getter
        /// returns on that thread.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHSMX_DHSMXUSR
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHSMX_DHSMXUSR", resourceCulture);
            }
        }

        /// <summary>
        /// This key opens the DHV family, the largest here; its underscored entries follow in
        /// character order up to DHV_DHVWS95.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHV
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV00
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV00", resourceCulture);
            }
        }

        /// <summary>
        /// DHV006 appears after DHV00 and before DHV01: it extends DHV00, and compared with DHV01
        /// the first differing character is '0' against '1'. Its place does not follow the numeric
        /// value 6.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHV_DHV006
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV006", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV01
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV01", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV02
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV02", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV03
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV03", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV04
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV04", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV05
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV05", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV06
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV06", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV07
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV07", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV08
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV08", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV09
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV09", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV10
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV10", resourceCulture);
            }
        }

        /// <summary>
        /// In the same way DHV121 comes before DHV19, because '2' sorts before '9' at the first
        /// differing character, even though 121 is larger than 19.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHV_DHV121
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV121", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV19
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV19", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV20
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV20", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV21
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV21", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV22
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV22", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV23
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV23", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV24
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV24", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV25
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV25", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV26
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV26", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHV40
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV40", resourceCulture);
            }
        }

        /// <summary>
        /// DHV901 follows DHV40 because '9' sorts after '4'. It precedes the lettered suffixes such
        /// as DHVCPA because digits sort before letters.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHV_DHV901
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHV901", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVCPA
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVCPA", resourceCulture);
            }
        }

        /// <summary>
        /// DHVGE08 and DHVMX_DHVMXG08 at the end have similar tails but are different literal keys,
        /// each resolved on its own with no link between their values.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHV_DHVGE08
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVGE08", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVH1
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVH1", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVH2
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVH2", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVH3
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVH3", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVH4
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVH4", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVH5
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVH5", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVHLK
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVHLK", resourceCulture);
            }
        }

        /// <summary>
        /// DHVIF97 and DHVMX_DHVMIF97 below are separate keys; a change to one entry's text leaves
        /// the other untouched.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHV_DHVIF97
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVIF97", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVMLS
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVMLS", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVPA
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVPA", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVPC
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVPC", resourceCulture);
            }
        }

        /// <summary>
        /// The digits inside DHVPR78 are part of the name only; no numeric value is parsed from any
        /// key anywhere in this class.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHV_DHVPR78
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVPR78", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVPS
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVPS", resourceCulture);
            }
        }

        /// <summary>
        /// The R01 to R08 run repeats under the DHV family. These keys differ from the DHLMX R keys
        /// above only by prefix, and GetString keeps them apart by the full string.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHV_DHVR01
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVR01", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVR02
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVR02", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVR03
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVR03", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVR04
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVR04", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVR05
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVR05", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVR06
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVR06", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVR07
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVR07", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVR08
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVR08", resourceCulture);
            }
        }

        /// <summary>
        /// Keys are case-sensitive unless the ResourceManager is configured otherwise, so the entry
        /// must be spelled in the same capitals as this literal.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHV_DHVRP
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVRP", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVSF
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVSF", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVSL
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVSL", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVUSR
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVUSR", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHV_DHVVT
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVVT", resourceCulture);
            }
        }

        /// <summary>
        /// DHVWS95 closes the DHV family; the next property starts DHVMX, whose bare key is listed
        /// after all the DHV underscored keys.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHV_DHVWS95
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHV_DHVWS95", resourceCulture);
            }
        }

        /// <summary>
        /// The key for the DHVMX family, with no underscore suffix; like the other bare keys it
        /// returns its own entry and nothing derived from the keys under it.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX", resourceCulture);
            }
        }

        /// <summary>
        /// The tail of this key begins DHVM rather than DHVMX, unlike most of its neighbours;
        /// because GetString matches the whole literal, the tail need not repeat the family name
        /// for the lookup to work.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMIF97
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMIF97", resourceCulture);
            }
        }

        /// <summary>
        /// DHVMPR78 comes before DHVMX00 because, at the first differing character, 'P' sorts
        /// before 'X'.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMPR78
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMPR78", resourceCulture);
            }
        }

        /// <summary>
        /// Each numbered key from here through DHVMX28 is an independent literal. Adding another
        /// number takes both a new property and a matching resource entry; without the entry the
        /// getter returns null.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX00
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX00", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX01
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX01", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX02
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX02", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX03
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX03", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX04
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX04", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX05
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX05", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX06
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX06", resourceCulture);
            }
        }

        /// <summary>
        /// As with every key here, a culture-specific value overrides the neutral one only for the
        /// culture that holds it and for that culture's children, which reach it through parent
        /// fallback.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX07
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX07", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX08
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX08", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX09
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX09", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX10
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX10", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX11
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX11", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX12
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX12", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX13
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX13", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX14
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX14", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX19
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX19", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX20
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX20", resourceCulture);
            }
        }

        /// <summary>
        /// This key follows DHVMX20 directly, since the listing holds only the keys that have
        /// properties and leaves no placeholder between numbers.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX22
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX22", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX23
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX23", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX24
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX24", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX25
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX25", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX26
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX26", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX27
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX27", resourceCulture);
            }
        }

        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX28
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX28", resourceCulture);
            }
        }

        /// <summary>
        /// DHVMX90 sorts after DHVMX28 because '9' is greater than '2' at the first differing
        /// character, not because of the numeric values.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMX90
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMX90", resourceCulture);
            }
        }

        /// <summary>
        /// Letter suffixes such as CPA follow all the digit suffixes in the DHVMX family, as they
        /// do in the DHV family.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXCPA
        {
            get
            {
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXCPA", resourceCulture);
            }
        }

        /// <summary>
        /// This key is the last in the listing. Properties added later can go anywhere in the
        /// class, because their position has no effect on the lookup.
        /// </summary>
        public static string IDS_HMS_P_PPENSPRT_DHVMX_DHVMXG08
        {
            get
            {
                // The string that GetString hands back is returned directly; strings are
                // immutable, so a caller cannot alter the stored resource text through the value
                // it receives.
                return ResourceManager.GetString("IDS_HMS_P_PPENSPRT_DHVMX_DHVMXG08", resourceCulture);
            }
        }
    }
}
