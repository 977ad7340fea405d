/*
 * Provides read-only static string properties on HMSResources, each of which looks up one named
 * entry through the class's ResourceManager, using the class's resourceCulture, and returns what
 * that lookup gives. None of the properties stores anything. Every read runs a new lookup, so the
 * text returned follows whatever resourceCulture holds at the moment of the read. Callers read
 * these properties instead of passing key strings themselves, so each key is spelled in one place.
 * The properties share no state beyond ResourceManager and resourceCulture, and they can be read
 * in any order.
 */
namespace BelneLia.LanroVex.Localization
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {
        
        /// <summary>
        /// Every property in this declaration has the same shape: a get accessor with no setter and
        /// no backing field, whose key literal is spelled exactly like the property name. The
        /// lookup uses the literal; the property name matters only to callers. Renaming one without
        /// the other still compiles but breaks the match between them.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_MUV_4 {
            get {
                // The key is passed as a plain string, so the compiler cannot check it against the
                // resource entries. A misspelled literal builds without error and only shows up
                // when this getter is read at run time.
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUV_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// MUVMX and its numbered forms below are separate keys, not indices into one entry.
        /// Reading IDS_HMS_P_PPMPMAP_MUVMX_3, for example, calls
        /// GetString("IDS_HMS_P_PPMPMAP_MUVMX_3", resourceCulture) and nothing else, so each
        /// numbered form needs its own resource entry.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_MUVMX {
            get {
                // resourceCulture is read on this call rather than captured when the class loads.
                // If code sets it between two reads of this property, the two reads pass different
                // cultures to the lookup and can return different text.
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MUVMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUVMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MUVMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUVMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MUVMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUVMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_MUVMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUVMX_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix is part of a fixed member name, so no property here takes the number as an
        /// argument. Code that needs a computed variant has to choose among these properties
        /// itself, and a number past _5 has no MUVMX property to read.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_MUVMX_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_MUVMX_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// PHIL has a plain key plus _1 to _4, while PHILMX below runs from _1 to _7. The counts
        /// differ from group to group, so adding a variant means adding both a resource entry and a
        /// property with the next suffix.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_PHIL {
            get {
                // Like the getters above, this one hands back the lookup result directly, with no
                // caching. Reading it twice in a row performs two lookups.
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIL_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIL_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIL_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIL_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIL_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIL_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIL_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// PHILMX and PHIL are unrelated keys as far as this code goes. The lookup matches the
        /// whole literal, so a shared prefix does not make either key stand in for the other.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_PHILMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHILMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHILMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHILMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHILMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHILMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHILMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHILMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHILMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHILMX_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHILMX_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHILMX_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// PHILMX_6 and PHILMX_7 extend the run past where the MUVMX group stops. The numbering
        /// within a group is fixed only by which properties are declared; nothing computes or
        /// checks it.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_PHILMX_6 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHILMX_6", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHILMX_7 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHILMX_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// PHIS has _1 to _3, and PHISMX below also has _1 to _3. Nothing here ties a PHIS entry to
        /// the PHISMX entry with the same number; each getter resolves its own key on its own.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_PHIS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIS_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIS_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIS_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIS_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIS_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIS_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHISMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHISMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHISMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHISMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHISMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHISMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHISMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHISMX_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// PHIV has only one numbered form, _1, while PHIVMX goes up to _3. The uneven numbering
        /// comes from which properties are declared, not from any rule in the code.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_PHIV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIV_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIV_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIVMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIVMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIVMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIVMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_PHIVMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_PHIVMX_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter is static, so reading it needs no HMSResources instance. The result depends
        /// only on the key literal, the ResourceManager it is passed to and the current value of
        /// resourceCulture.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_SIGL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SIGL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SIGL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SIGL_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// SIGLMX follows SIGL with its own _1 and _2 forms. Reading SIGLMX_2 never consults SIGL_1
        /// or SIGL; only the exact literal below is looked up.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_SIGLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SIGLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SIGLMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SIGLMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SIGLMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SIGLMX_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// SL runs from _1 to _3 here, and SLMX from _1 to _5 further down. Keeping the literal
        /// identical to the property name means a text search for either one finds both the use in
        /// code and the key it fetches.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_SL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SL_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SL_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SL_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SL_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SL_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// SLMX is a separate base key, not a longer form of SL. Removing the SL properties would
        /// leave these SLMX getters working, because no getter depends on another.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_SLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SLMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SLMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SLMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SLMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SLMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SLMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SLMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SLMX_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SLMX_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SLMX_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// SS has _1 and _2, and SSMX has _1 and _2. The two groups look alike, but each getter
        /// passes its own literal, so text stored under one group is never returned for the other.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_SS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SS_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SS_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SS_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SS_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SSMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SSMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SSMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SSMX_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// SV and SVMX each run to _3. As with the other groups, a missing entry for one numbered
        /// form affects only the property that names it.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_SV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SV_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SV_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SV_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SV_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SV_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SV_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SVMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SVMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SVMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SVMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_SVMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_SVMX_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// VL has a single numbered form, while VLMX runs to _4. The plain VL key without a suffix
        /// is an entry of its own, not the first item of a numbered list.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_VL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VL_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VLMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VLMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VLMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VLMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VLMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VLMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VLMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VLMX_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// VS and VSMX repeat the pattern with _1, and with _1 and _2. Each getter builds no string
        /// and does no formatting; it only forwards its literal and resourceCulture.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_VS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VS_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VS_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VSMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VSMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VSMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VSMX_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// VV and VVMX are the last groups with this prefix before WSL. VVMX runs to _3 and VV to
        /// _1.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_VV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VV_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VV_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VVMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VVMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VVMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VVMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_VVMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_VVMX_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// WSL and WSL_1 close the IDS_HMS_P_PPMPMAP_ keys. The properties after them use other
        /// prefixes but the same lookup pattern.
        /// </summary>
        public static string IDS_HMS_P_PPMPMAP_WSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_WSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPMPMAP_WSL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPMPMAP_WSL_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IDS_HMS_P_PPNCNPMD_ keys add a segment such as DENSITY or ENTHALPY before the final
        /// part. The lookup treats the whole literal as one opaque key, so these segments mean
        /// nothing to this code beyond being characters of it.
        /// </summary>
        public static string IDS_HMS_P_PPNCNPMD_DENSITY_BIODEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_DENSITY_BIODEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPNCNPMD_DENSITY_DCHARIGT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_DENSITY_DCHARIGT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPNCNPMD_DENSITY_DCOALIGT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_DENSITY_DCOALIGT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DENSITY properties have no numbered forms. Each stands for exactly one entry, and
        /// adding another needs both a resource entry and a new property.
        /// </summary>
        public static string IDS_HMS_P_PPNCNPMD_DENSITY_DNSTYGEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_DENSITY_DNSTYGEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPNCNPMD_DENSITY_DNSTYTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_DENSITY_DNSTYTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPNCNPMD_DENSITY_DNSTYUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_DENSITY_DNSTYUSR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ENTHALPY properties follow the same single-entry pattern as the DENSITY group above.
        /// Grouping them by a shared segment in the name has no effect on how they are looked up.
        /// </summary>
        public static string IDS_HMS_P_PPNCNPMD_ENTHALPY_BIOENTH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_ENTHALPY_BIOENTH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPNCNPMD_ENTHALPY_ENTHGEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_ENTHALPY_ENTHGEN", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPNCNPMD_ENTHALPY_ENTHLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_ENTHALPY_ENTHLTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPNCNPMD_ENTHALPY_ENTHLUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_ENTHALPY_ENTHLUSR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _R8 ending belongs to the key text itself. It is not one of the _1 to _7 variant
        /// suffixes used elsewhere, and changing it would change which entry is fetched.
        /// </summary>
        public static string IDS_HMS_P_PPNCNPMD_ENTHALPY_HBOIE_R8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_ENTHALPY_HBOIE_R8", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPNCNPMD_ENTHALPY_HCJ1BOIE {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_ENTHALPY_HCJ1BOIE", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPNCNPMD_ENTHALPY_HCOAL_R8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_ENTHALPY_HCOAL_R8", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPNCNPMD_ENTHALPY_HCOALGEN {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPNCNPMD_ENTHALPY_HCOALGEN", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IDS_HMS_P_PPROCTYP_ properties each fetch a single entry with no numbered forms.
        /// Reading IDS_HMS_P_PPROCTYP_ALL, for example, passes exactly that literal with the
        /// current resourceCulture.
        /// </summary>
        public static string IDS_HMS_P_PPROCTYP_ALL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_ALL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_CHEMICAL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_CHEMICAL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_COALPROC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_COALPROC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_COMMON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_COMMON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_ELECTROL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_ELECTROL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_ENVIRON {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_ENVIRON", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_GASPROC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_GASPROC", resourceCulture);
            }
        }
        
        /// <summary>
        /// HF_ACID contains an underscore inside its final part. The lookup keeps that underscore
        /// as a plain character of the key, so it must match the resource entry exactly.
        /// </summary>
        public static string IDS_HMS_P_PPROCTYP_HF_ACID {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_HF_ACID", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_HYSYS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_HYSYS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_METAL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_METAL", resourceCulture);
            }
        }
        
        /// <summary>
        /// OIL_GAS, like HF_ACID, has an internal underscore. A key that differs only in
        /// separators, such as OILGAS, would be a different entry.
        /// </summary>
        public static string IDS_HMS_P_PPROCTYP_OIL_GAS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_OIL_GAS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_PETCHEM {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_PETCHEM", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_PHARMA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_PHARMA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_POLYMER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_POLYMER", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_POWER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_POWER", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_REFINERY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_REFINERY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_SYNFUEL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_SYNFUEL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_USERDEF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_USERDEF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPROCTYP_WATER {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPROCTYP_WATER", resourceCulture);
            }
        }
        
        /// <summary>
        /// The IDS_HMS_P_PPSPMAP_ keys follow the same layout as the PPMPMAP ones: a base name,
        /// numbered forms and an MX variant with its own numbers, plus PC variants here. They are
        /// still independent lookups, and none is read in place of another.
        /// </summary>
        public static string IDS_HMS_P_PPSPMAP_DGL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGL_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGL_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGL_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGL_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGL_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGLMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGLMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGLMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGLMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGLMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGLMX_3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGLMX_4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGLMX_4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGLMX_5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGLMX_5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGLMX_6 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGLMX_6", resourceCulture);
            }
        }
        
        /// <summary>
        /// DGLPC, DGLPC_1 and DGLPC_2 are three distinct keys. The DGLPC group runs to _2, while
        /// DGLMX above runs to _6.
        /// </summary>
        public static string IDS_HMS_P_PPSPMAP_DGLPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGLPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGLPC_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGLPC_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGLPC_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGLPC_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGS_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGS_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGS_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGS_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGS_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGS_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// DGSMX has _1 and _2, and DGSPC below has only _1. The counts are independent of the DGL
        /// groups even though the names line up.
        /// </summary>
        public static string IDS_HMS_P_PPSPMAP_DGSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGSMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGSMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGSMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGSMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGSPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGSPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGSPC_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGSPC_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// DGV and DGVMX stop at _2 and _3 respectively and have no PC variant. A PC variant would
        /// need its own properties and resource entries.
        /// </summary>
        public static string IDS_HMS_P_PPSPMAP_DGV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGV_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGV_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGV_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGV_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGVMX_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGVMX_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGVMX_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGVMX_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DGVMX_3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DGVMX_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// DHL runs to _3 here. Each of its numbered forms reads the current resourceCulture at
        /// call time, like every other getter in this declaration.
        /// </summary>
        public static string IDS_HMS_P_PPSPMAP_DHL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DHL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DHL_1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DHL_1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DHL_2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DHL_2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPSPMAP_DHL_3 {
            get {
                // As in every getter here, the lookup result goes straight back to the caller with
                // no trimming, formatting or null check. Whatever text, or lack of text, the entry
                // yields for the current culture reaches the caller unchanged.
                return ResourceManager.GetString("IDS_HMS_P_PPSPMAP_DHL_3", resourceCulture);
            }
        }
    }
}
