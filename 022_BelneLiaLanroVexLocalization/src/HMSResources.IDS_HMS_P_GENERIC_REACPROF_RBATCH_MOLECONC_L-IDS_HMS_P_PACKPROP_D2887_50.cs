/*
 * Exposes a block of localized text entries as static, read-only string properties of the partial
 * HMSResources class. Each getter passes its own name, written as a string literal, together with
 * the class's resourceCulture to ResourceManager.GetString, and returns that result directly with
 * no caching, checking or formatting in between. The properties hold no state of their own and
 * share only those two class members, so they can be read in any order and any number of times.
 * The names run in sorted order from the REACPROF_RBATCH entries through to PACKPROP_D2887_50.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        /// <summary>
        /// Static and get-only, with no setter and no backing field, so callers cannot overwrite
        /// the text in code. A different wording has to come from the resource data for the key
        /// named in the getter.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RBATCH_MOLECONC_L {
            // Every accessor here reads the same ResourceManager and resourceCulture. Replacing
            // either one, or changing the culture value, shifts the text returned by all of these
            // properties together rather than one at a time.
            get {
                // The key literal is spelled exactly like the property name, but the lookup
                // depends only on the literal. Renaming the property leaves the entry it reads
                // unchanged, while editing the literal alone points the property at a different
                // entry.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RBATCH_MOLECONC_L", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _L and _V forms are separate keys with separate entries. No text is shared or
        /// derived between them in code, so changing one leaves the other's wording untouched.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RBATCH_MOLECONC_V {
            get {
                // Nothing is stored between calls. Each read calls GetString again with whatever
                // resourceCulture holds at that moment, so two reads on either side of a culture
                // change can return different text.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RBATCH_MOLECONC_V", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_REACPROF_RBATCH_MOLEFRAC_L {
            get {
                // The result of GetString is handed back as is, with no null check, default value
                // or trimming applied here, so callers see exactly what the lookup produced.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RBATCH_MOLEFRAC_L", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same shape as MOLEFRAC_L. Only the final letter of the key differs, and that is enough
        /// to select a distinct entry because the key is passed as one whole string.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RBATCH_MOLEFRAC_V {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RBATCH_MOLEFRAC_V", resourceCulture);
            }
        }
        
        /// <summary>
        /// PARTIAL_PRES and PRESSURE sit next to each other only because of sorted naming. Their
        /// keys are unrelated strings, and the order of the getters has no effect on the lookup.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RBATCH_PARTIAL_PRES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RBATCH_PARTIAL_PRES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_REACPROF_RBATCH_PRESSURE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RBATCH_PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// REACTOR_PROP appears in the RBATCH set but has no RPLUG counterpart among these
        /// accessors. The two sets are therefore not mirror images and cannot be paired up by
        /// suffix alone.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RBATCH_REACTOR_PROP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RBATCH_REACTOR_PROP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_REACPROF_RBATCH_TEMPERATURE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RBATCH_TEMPERATURE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_REACPROF_RBATCH_VENT_MOLFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RBATCH_VENT_MOLFLOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// VENT_MOLFLOW, VENT_PROP and VENT_VOLFLOW have no RPLUG form among these properties. A
        /// caller moving from the RBATCH set to the RPLUG set has no matching accessor to switch to
        /// for them.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RBATCH_VENT_PROP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RBATCH_VENT_PROP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its neighbours, this getter is a single expression with no branch, so it cannot
        /// pick a fallback key itself. Whatever GetString does for an absent entry is what callers
        /// get.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RBATCH_VENT_VOLFLOW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RBATCH_VENT_VOLFLOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// The RPLUG set starts here. It repeats the RBATCH pattern of MOLECONC, MOLEFRAC,
        /// PARTIAL_PRES, PRESSURE and TEMPERATURE, and adds MASSCONC and MASSFRAC keys that have no
        /// RBATCH twin among these accessors.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RPLUG_MASSCONC_L {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RPLUG_MASSCONC_L", resourceCulture);
            }
        }
        
        /// <summary>
        /// MASSCONC_LS is a longer key than MASSCONC_L, not a variant of it. GetString receives the
        /// full literal, so _L and _LS address separate entries, and neither getter reads the
        /// other's text.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RPLUG_MASSCONC_LS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RPLUG_MASSCONC_LS", resourceCulture);
            }
        }
        
        /// <summary>
        /// MASSFRAC has only an _L key here, while MOLEFRAC has both _L and _V. A caller that
        /// expects every fraction key in both forms will find no MASSFRAC_V accessor.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RPLUG_MASSFRAC_L {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RPLUG_MASSFRAC_L", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_REACPROF_RPLUG_MOLECONC_L {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RPLUG_MOLECONC_L", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_REACPROF_RPLUG_MOLECONC_V {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RPLUG_MOLECONC_V", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_REACPROF_RPLUG_MOLEFRAC_L {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RPLUG_MOLEFRAC_L", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_REACPROF_RPLUG_MOLEFRAC_V {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RPLUG_MOLEFRAC_V", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same shape as the RBATCH PARTIAL_PRES accessor. The two differ only in the RBATCH or
        /// RPLUG segment of the key, and each is looked up independently.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RPLUG_PARTIAL_PRES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RPLUG_PARTIAL_PRES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_REACPROF_RPLUG_PRESSURE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RPLUG_PRESSURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// PROP_VALUE is the RPLUG entry without an RBATCH twin here, just as REACTOR_PROP is the
        /// RBATCH entry without an RPLUG twin.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RPLUG_PROP_VALUE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RPLUG_PROP_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        /// TEMPERATURE closes the RPLUG set. Sorted naming puts it after PROP_VALUE because 'T'
        /// follows 'P', not because the lookup needs any order.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_REACPROF_RPLUG_TEMPERATURE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_REACPROF_RPLUG_TEMPERATURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three groups follow: TRHLDUPC, TRINTFAC and TRMTRFCC. Each carries the same five
        /// suffixes in the same order, BALLAST, CAPS, FLEXI, FLOAT and SIEVE, giving fifteen
        /// accessors in all.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_TRHLDUPC_BALLAST {
            get {
                // Each of the fifteen keys is a fixed literal, and nothing combines the group name
                // with the suffix at run time. Adding a suffix therefore means writing a new
                // property and a matching resource entry.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRHLDUPC_BALLAST", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_TRHLDUPC_CAPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRHLDUPC_CAPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_TRHLDUPC_FLEXI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRHLDUPC_FLEXI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_TRHLDUPC_FLOAT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRHLDUPC_FLOAT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_TRHLDUPC_SIEVE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRHLDUPC_SIEVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// TRINTFAC repeats the TRHLDUPC suffix list one for one, so for every suffix under one
        /// group there is an accessor with the same suffix under the other.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_TRINTFAC_BALLAST {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRINTFAC_BALLAST", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_TRINTFAC_CAPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRINTFAC_CAPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_TRINTFAC_FLEXI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRINTFAC_FLEXI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_TRINTFAC_FLOAT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRINTFAC_FLOAT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_TRINTFAC_SIEVE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRINTFAC_SIEVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// TRMTRFCC completes the three-by-five grid. Each of the three group names pairs with each
        /// of the five suffixes exactly once, with no duplicates and no gaps among these
        /// properties.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_TRMTRFCC_BALLAST {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRMTRFCC_BALLAST", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_TRMTRFCC_CAPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRMTRFCC_CAPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_TRMTRFCC_FLEXI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRMTRFCC_FLEXI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_TRMTRFCC_FLOAT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRMTRFCC_FLOAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// SIEVE is the last of the five suffixes in each group, so it marks the end of the
        /// TRMTRFCC block before the PACKMAT entries begin.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_TRMTRFCC_SIEVE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_TRMTRFCC_SIEVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PACKMAT keys name whole entries and none of them takes an argument. Any difference
        /// in text between materials lives in the resource data, not in code.
        /// </summary>
        public static string IDS_HMS_P_PACKMAT_CARBON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKMAT_CARBON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKMAT_CERAMIC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKMAT_CERAMIC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKMAT_METAL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKMAT_METAL", resourceCulture);
            }
        }
        
        /// <summary>
        /// METAL, METAL_16 and METAL_32 are three separate keys. The digits are part of the literal
        /// rather than a value formatted into a shared string, so METAL_16 does not read METAL and
        /// append a number.
        /// </summary>
        public static string IDS_HMS_P_PACKMAT_METAL_16 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKMAT_METAL_16", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKMAT_METAL_32 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKMAT_METAL_32", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKMAT_PLASTIC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKMAT_PLASTIC", resourceCulture);
            }
        }
        
        /// <summary>
        /// STANDARD ends the PACKMAT list. It is placed last only by sorted naming, and its
        /// position carries no meaning for the lookup.
        /// </summary>
        public static string IDS_HMS_P_PACKMAT_STANDARD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKMAT_STANDARD", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PACKPROP block, the largest here, runs from ABSHUMID to D2887_50. Its names are
        /// sorted so that an underscore comes before letters and digits: AROM_V and AROM_W precede
        /// AROMATIC, and D1_0 precedes D10.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_ABSHUMID {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ABSHUMID", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ACIDITY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ACIDITY", resourceCulture);
            }
        }
        
        /// <summary>
        /// ANIL_API, ANIL_R, ANILCRV and ANILPT are four distinct keys that share a stem. The
        /// underscore forms sort first, which is where a new ANIL_ key would go to keep the
        /// sequence.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_ANIL_API {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ANIL_API", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ANIL_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ANIL_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ANILCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ANILCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ANILPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ANILPT", resourceCulture);
            }
        }
        
        /// <summary>
        /// API, API_R, APICRV, APICRVWT and APISTD follow the same stem pattern. Each is fetched by
        /// its own literal, so a typo in one literal leaves the others reading their entries as
        /// before.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_API {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_API", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_API_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_API_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_APICRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_APICRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_APICRVWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_APICRVWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_APISTD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_APISTD", resourceCulture);
            }
        }
        
        /// <summary>
        /// APPMCON and APPWCON differ by one letter. The literal is the only link to the resource
        /// entry, so when a getter like these is copied, its literal has to be checked character by
        /// character.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_APPMCON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_APPMCON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_APPWCON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_APPWCON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_AROM_V {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_AROM_V", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_AROM_W {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_AROM_W", resourceCulture);
            }
        }

        /// <summary>
        /// AROMATIC follows AROM_V and AROM_W here. Under plain character-code order the
        /// underscore, code 95, would sort after the letter A, code 65, so this sequence is not
        /// plain character-code order.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_AROMATIC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_AROMATIC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_AROMCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_AROMCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ASPHACRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ASPHACRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ASPHAL_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ASPHAL_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_ASPHALTE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_ASPHALTE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AVAIL entries (AVAIL, AVAIL_FL, AVAIL_M, AVAILMFL and AVAILMX) again place the
        /// underscore forms first. Each getter reads only its own entry.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_AVAIL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_AVAIL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_AVAIL_FL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_AVAIL_FL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_AVAIL_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_AVAIL_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_AVAILMFL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_AVAILMFL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_AVAILMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_AVAILMX", resourceCulture);
            }
        }
        
        /// <summary>
        /// BAS_N2_R and BAS_NCRV come before BASIC_N2 because the underscore after BAS sorts before
        /// the letter I.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_BAS_N2_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_BAS_N2_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_BAS_NCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_BAS_NCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_BASIC_N2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_BASIC_N2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_BETA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_BETA", resourceCulture);
            }
        }
        
        /// <summary>
        /// BOD and BODMX are separate entries. The MX suffix does not make BODMX derive its text
        /// from BOD in code.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_BOD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_BOD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_BODMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_BODMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_BROMICRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_BROMICRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_BROMINE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_BROMINE", resourceCulture);
            }
        }
        
        /// <summary>
        /// C5_V and C5_W follow the same split into two keys seen elsewhere with _V and _W
        /// suffixes, and each getter still passes only its own literal.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_C5_V {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_C5_V", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_C5_W {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_C5_W", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CARBCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CARBCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CARBON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CARBON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CETANCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CETANCRV", resourceCulture);
            }
        }
        
        /// <summary>
        /// CETANE, CETANE_R and CETANENO share a stem but are unrelated keys as far as this code
        /// goes. CETANCRV sorts before them because at the sixth character 'C' comes before 'E'.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_CETANE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CETANE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CETANE_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CETANE_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CETANENO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CETANENO", resourceCulture);
            }
        }
        
        /// <summary>
        /// CETN4737 and CIDX4737 carry digits inside the key itself. GetString receives them as
        /// plain characters of the name, and nothing in these getters parses or checks them.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_CETN4737 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CETN4737", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CHEMPOTE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CHEMPOTE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CHEMPOTF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CHEMPOTF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CHRATI_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CHRATI_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CHRATIO {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CHRATIO", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CIDX4737 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CIDX4737", resourceCulture);
            }
        }
        
        /// <summary>
        /// CIX976_1 and CIX976_2 differ only in the final digit, so each must keep its exact
        /// literal for the lookup to reach the intended entry.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_CIX976_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CIX976_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CIX976_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CIX976_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// CLOUD_R1 and CLOUD_R2 sort ahead of CLOUDCRV and CLOUDPT, again because the underscore
        /// precedes letters in this ordering.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_CLOUD_R1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CLOUD_R1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CLOUD_R2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CLOUD_R2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CLOUDCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CLOUDCRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CLOUDPT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CLOUDPT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three CO2E_ keys, AR4, SAR and US, are independent lookups, and none is computed
        /// from another.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_CO2E_AR4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CO2E_AR4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CO2E_SAR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CO2E_SAR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CO2E_US {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CO2E_US", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_COCARB_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_COCARB_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_COCARBON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_COCARBON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_COCARCRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_COCARCRV", resourceCulture);
            }
        }
        
        /// <summary>
        /// COD and CODMX mirror the BOD and BODMX pair: a base key and an MX key, each with its own
        /// getter and its own entry.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_COD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_COD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CODMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CODMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_COMB_O2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_COMB_O2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_COMB_O2M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_COMB_O2M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_COPPER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_COPPER", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CP family has many near-duplicate names, such as CP, CP_M, CPCP_R, CPCP_RMX, CPCV,
        /// CPCVIG, CPIG and CPMX. The key string is the only thing that tells them apart, so a
        /// copied getter needs both its property name and its literal changed.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_CP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CP_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CP_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CPCP_R {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPCP_R", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CPCP_RMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPCP_RMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CPCV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPCV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CPCVIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPCVIG", resourceCulture);
            }
        }
        
        /// <summary>
        /// CPCVIGMX stacks several suffix-like segments, yet it is still one opaque key. The getter
        /// does not split the segments or combine them from others.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_CPCVIGMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPCVIGMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CPCVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPCVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CPIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPIG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CPIG_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPIG_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CPIGMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPIGMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CPIGMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPIGMX_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CPMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CPMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CPMX_M", resourceCulture);
            }
        }
        
        /// <summary>
        /// CSATMX and CSATMX_M follow the base-and-_M pairing seen in CP, CV and CPIG. Each key in
        /// the pair is a separate entry fetched independently.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_CSATMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CSATMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CSATMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CSATMX_M", resourceCulture);
            }
        }
        
        /// <summary>
        /// CUTS_E and CUTS_M are two keys, not one key with a parameter. The caller chooses between
        /// them by choosing which property to read.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_CUTS_E {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CUTS_E", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CUTS_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CUTS_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CV_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CV_M", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_CVMX_M {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_CVMX_M", resourceCulture);
            }
        }
        
        /// <summary>
        /// D1_0 sorts before D10 and D100 by the underscore-first rule. D1160CRV and its siblings
        /// come after D100 because at the third character '1' follows '0'.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_D1_0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D1_0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D100 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D100", resourceCulture);
            }
        }
        
        /// <summary>
        /// The six D1160 keys (CRV, CVW, LV, T, TWT and WT) are each looked up by their full
        /// literal. No shared prefix is held or reused between the getters.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_D1160CRV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D1160CRV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D1160CVW {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D1160CVW", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D1160LV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D1160LV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D1160T {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D1160T", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D1160TWT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D1160TWT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D1160WT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D1160WT", resourceCulture);
            }
        }
        
        /// <summary>
        /// D2_0 and D2_1 precede D20 and D25 by the underscore rule. D25_D75 follows D25 because,
        /// when one key is a prefix of another, the shorter key sorts first.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_D2_0 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2_0", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D25 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D25", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D25_D75 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D25_D75", resourceCulture);
            }
        }
        
        /// <summary>
        /// The D2887 keys are ordered character by character rather than by numeric value: _10,
        /// _30, _5, _50. For example, '5' is compared with '3' and sorts after it, so _5 comes
        /// after _30 even though 5 is the smaller number.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_D2887_10 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887_10", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2887_30 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887_30", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PACKPROP_D2887_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// D2887_50 closes the block and sorts after D2887_5 because D2887_5 is a prefix of it.
        /// Like every other getter here, it returns the GetString result for its literal key
        /// unchanged.
        /// </summary>
        public static string IDS_HMS_P_PACKPROP_D2887_50 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PACKPROP_D2887_50", resourceCulture);
            }
        }
    }
}
