/*
 * Exposes a fixed set of culture-dependent strings as static read-only properties of the partial
 * class HMSResources, one property per resource key. Every getter passes its own name, as a string
 * literal, to ResourceManager.GetString together with resourceCulture. The text returned therefore
 * depends on the resource data and on whatever culture resourceCulture holds at the time of the
 * call. No value is cached or changed here: each read does a new lookup and returns the result as
 * is, with no null check. The properties share only those two class members and can be read in any
 * order. Warning CS1591, which reports public members without XML documentation comments, is
 * turned off from this point to the end of the file, so these undocumented properties build
 * without that warning.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    public partial class HMSResources {
        
        /// <summary>
        /// The key passed to GetString is the property's own name written out as a literal, and
        /// both must agree with an entry in the resource data. If the property is renamed but the
        /// literal is not edited, the getter keeps looking up the old key. If only the literal is
        /// edited, the getter asks for a key that may have no entry.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_GSMX_GS2USR {
            get {
                // The lookup runs on every get, not once, so reading this property ten times makes
                // ten GetString calls. Passing resourceCulture explicitly ties the returned text
                // to that member's value at the moment of the call. Two reads with a change to
                // resourceCulture between them can therefore return different text.
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GSMX_GS2USR", resourceCulture);
            }
        }
        
        /// <summary>
        /// GS2USR2 is its own key, not a variant computed from GS2USR. The trailing 2 is just
        /// another character of the literal, and each of the two keys needs a separate entry in the
        /// resource data for its getter to find text.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_GSMX_GS2USR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GSMX_GS2USR2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here checks what GetString returns. If the GSMXFACT entry is missing, the caller
        /// receives whatever the resource manager gives back in that case, and the caller has to
        /// handle it.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_GSMX_GSMXFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GSMX_GSMXFACT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore creates no hierarchy. GSXS and GSXS_GSXSUSR below are two flat keys, and
        /// reading one never reads or falls back to the other. The same holds for every parent-like
        /// name in this class and its underscored children.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_GSXS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GSXS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GSXS_GSXSUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GSXS_GSXSUSR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GV group holds seven properties: GV itself and six GV_ keys ending in 0USR, EDL,
        /// EDLK, EDSF, FACT and TAB. The HL and HV groups repeat those endings, but each group's
        /// keys are separate entries, so changing GV text leaves the HL and HV text as it was.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_GV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GV_GV0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GV_GV0USR", resourceCulture);
            }
        }
        
        /// <summary>
        /// GVEDL and GVEDLK below differ only by a final K. GetString matches the whole key, not a
        /// prefix, so this getter returns the GVEDL entry and never the GVEDLK one. A typo that
        /// drops or adds the K still compiles and simply reads the other entry.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_GV_GVEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GV_GVEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GV_GVEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GV_GVEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GV_GVEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GV_GVEDSF", resourceCulture);
            }
        }
        
        /// <summary>
        /// These getters take no parameters, so callers cannot pass a culture through them. Text
        /// for another culture comes only from the value of resourceCulture, and a change to it
        /// affects GVFACT and every other property here at once.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_GV_GVFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GV_GVFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GV_GVTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GV_GVTAB", resourceCulture);
            }
        }
        
        /// <summary>
        /// GVMX keys are not built from the GV keys; GVMX_GVMEDL and GV_GVEDL are both plain
        /// literals. A rename in one group needs no matching change in the other group, only a
        /// change in the resource data for the key that was renamed.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_GVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GVMX_GV2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GVMX_GV2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GVMX_GV2USR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GVMX_GV2USR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GVMX_GVMEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GVMX_GVMEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GVMX_GVMEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GVMX_GVMEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GVMX_GVMEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GVMX_GVMEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_GVMX_GVMXFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GVMX_GVMXFACT", resourceCulture);
            }
        }
        
        /// <summary>
        /// GVMXOLI has no counterpart among the GV_ keys above, and GV_GV0USR has none among the
        /// GVMX keys, which use 2USR and 2USR2. The two groups are therefore parallel only in part,
        /// not one to one.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_GVMX_GVMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_GVMX_GVMXOLI", resourceCulture);
            }
        }
        
        /// <summary>
        /// HCSL and HCSL_HCSOL1 form a group of two keys. The 1 in HCSOL1 is part of the literal,
        /// and no member here turns a number into a key, so a sibling with another digit would need
        /// its own property.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HCSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HCSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HCSL_HCSOL1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HCSL_HCSOL1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HIG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HIG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HIG_HIGTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HIG_HIGTAB", resourceCulture);
            }
        }
        
        /// <summary>
        /// HIG2ELC here and HIGMX_HIG2ELC further down end in the same text but are separate keys.
        /// The same pairing holds for HIG2HG, HIGELCQ and HIGELCS. Editing the resource entry for
        /// one key of a pair leaves the other key's text unchanged.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HIG2ELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HIG2ELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HIG2HG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HIG2HG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HIGELCQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HIGELCQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HIGELCS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HIGELCS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four HIGMX_ keys repeat the HIG2ELC, HIG2HG, HIGELCQ and HIGELCS tails behind an
        /// HIGMX_ prefix. Callers choose a variant by choosing the property, since no member here
        /// assembles a key from parts.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HIGMX_HIG2ELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HIGMX_HIG2ELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HIGMX_HIG2HG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HIGMX_HIG2HG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HIGMX_HIGELCQ {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HIGMX_HIGELCQ", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HIGMX_HIGELCS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HIGMX_HIGELCS", resourceCulture);
            }
        }
        
        /// <summary>
        /// HL is followed by twelve HL_ keys. The seven with a 0 after HL (BPS, BRD, DIP, DVK,
        /// DVKD, DVKRK, USR) sit alongside the EDL, EDLK, EDSF, FACT and TAB endings that GV and HV
        /// also use.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HL_HL0BPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HL0BPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HL_HL0BRD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HL0BRD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HL_HL0DIP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HL0DIP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HL_HL0DVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HL0DVK", resourceCulture);
            }
        }
        
        /// <summary>
        /// HL0DVKD extends HL0DVK, and HL0DVKRK extends it further, yet each is a separate key. A
        /// new key that lengthens an existing one needs its own property and its own resource
        /// entry, and the shorter property keeps returning its own text unchanged.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HL_HL0DVKD {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HL0DVKD", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HL_HL0DVKRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HL0DVKRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HL_HL0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HL0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HL_HLEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HLEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HL_HLEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HLEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HL_HLEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HLEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HL_HLFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HLFACT", resourceCulture);
            }
        }
        
        /// <summary>
        /// TAB keys also appear under GV, HIG, HNRY, HS, HV, KL and KLL. Each group's TAB key is a
        /// separate entry, so HL_HLTAB shares no text with the others unless the resource data
        /// repeats it.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HL_HLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HL_HLTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX", resourceCulture);
            }
        }
        
        /// <summary>
        /// HAQPT1, HAQPT2 and HAQPT3 are three independent properties, not an indexed list. No
        /// member in this class builds a key from a number, so code that needs one of them names
        /// the property directly, and a fourth would need both a new property and a new resource
        /// entry.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HAQELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HAQELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HAQPT1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HAQPT1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HAQPT2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HAQPT2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HAQPT3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HAQPT3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HL2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HL2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HL2USR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HL2USR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HLMEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HLMEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HLMEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HLMEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HLMEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HLMEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HLMXFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HLMXFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HLMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HLMXOLI", resourceCulture);
            }
        }
        
        /// <summary>
        /// HMXELC and the two HMXENR keys carry HMX in their tail, while their group prefix is
        /// HLMX. The literal decides the lookup, not the group, so a neighbouring getter copied as
        /// a template needs its tail typed again exactly.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HMXELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HMXELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HMXENRHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HMXENRHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLMX_HMXENRTL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLMX_HMXENRTL", resourceCulture);
            }
        }
        
        /// <summary>
        /// HLRELELC and HLRELNRT share the HLREL_ prefix only in spelling; looking up one has no
        /// relation to looking up the other. They sit between HLMX and HLXS, and their position in
        /// the class has no effect on lookups.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HLREL_HLRELELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLREL_HLRELELC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLREL_HLRELNRT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLREL_HLRELNRT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The XS groups, GSXS, HLXS and HSXS, each have one child key ending in XSUSR. They mirror
        /// one another only in their names, and each resolves to its own entry.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HLXS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLXS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HLXS_HLXSUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HLXS_HLXSUSR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HNRY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HNRY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three HENRY keys spell their tail with an E, while the group segment is HNRY. Each
        /// literal has to be copied exactly as it stands, because a one-letter change gives a
        /// different key that the resource data may not contain.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HNRY_HENRY1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HNRY_HENRY1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HNRY_HENRY2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HNRY_HENRY2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HNRY_HENRY3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HNRY_HENRY3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HNRY_HNRYTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HNRY_HNRYTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HNRYPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HNRYPC", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 00 at the end of HNRYPC00 is two characters of the key. A getter asking for HNRYPC0
        /// would look up a different entry, and one asking for HNRYPC would read the entry of the
        /// property just above.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HNRYPC_HNRYPC00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HNRYPC_HNRYPC00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HS_HS0DVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HS_HS0DVK", resourceCulture);
            }
        }
        
        /// <summary>
        /// HS0POL1 and HS0POLY differ only in their last character, 1 against Y. As with every
        /// near-identical pair here, mixing them up still compiles and runs, and the getter returns
        /// the other entry's text.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HS_HS0POL1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HS_HS0POL1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HS_HS0POLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HS_HS0POLY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HS_HS0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HS_HS0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HS_HSFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HS_HSFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HS_HSTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HS_HSTAB", resourceCulture);
            }
        }
        
        /// <summary>
        /// HSMX has four children: 2USR, 2USR2, MXFACT and MXOLI. This is fewer than GVMX and HVMX,
        /// which add the MEDL, MEDLK and MEDSF keys. The HS group likewise has no EDL endings and
        /// holds 0DVK, 0POL1 and 0POLY instead.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HSMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HSMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HSMX_HS2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HSMX_HS2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HSMX_HS2USR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HSMX_HS2USR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HSMX_HSMXFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HSMX_HSMXFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HSMX_HSMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HSMX_HSMXOLI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HSXS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HSXS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HSXS_HSXSUSR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HSXS_HSXSUSR", resourceCulture);
            }
        }
        
        /// <summary>
        /// HV repeats the GV layout ending for ending, and HVMX below repeats GVMX, including its
        /// MXOLI key. The layouts match by spelling only, and a lookup under HV reads only HV
        /// entries.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_HV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HV_HV0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HV_HV0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HV_HVEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HV_HVEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HV_HVEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HV_HVEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HV_HVEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HV_HVEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HV_HVFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HV_HVFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HV_HVTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HV_HVTAB", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HVMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HVMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HVMX_HV2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HVMX_HV2USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HVMX_HV2USR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HVMX_HV2USR2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HVMX_HVMEDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HVMX_HVMEDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HVMX_HVMEDLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HVMX_HVMEDLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HVMX_HVMEDSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HVMX_HVMEDSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HVMX_HVMXFACT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HVMX_HVMXFACT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_HVMX_HVMXOLI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_HVMX_HVMXOLI", resourceCulture);
            }
        }
        
        /// <summary>
        /// KL is followed by seventeen KL_ keys, most with a 0 after KL. KLIF97, KLRP and KLTAB
        /// have no 0, so the 0 cannot be assumed when typing a new literal in this group.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_KL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0CLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0CLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0CLS2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0CLS2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0EDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0EDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0GLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0GLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digits inside a key, as in KL0H2O or KLIF97, are ordinary characters of the literal. The
        /// entry name in the resource data must contain them in the same positions for the lookup
        /// to find it.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0H2O {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0H2O", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0HPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0HPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0HSPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0HSPR", resourceCulture);
            }
        }
        
        /// <summary>
        /// KL0HSRK and KL0HSSRK differ by one inserted S, and KL0HPR and KL0HSPR differ the same
        /// way. The compiler only checks that property names are distinct, so matching each literal
        /// to its own property name is left to whoever edits it.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0HSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0HSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0HSSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0HSSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0SR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0SR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0TRAP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0TRAP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0USR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0VKDP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0VKDP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KL0VKTR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KL0VKTR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KLIF97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KLIF97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KLRP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KLRP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KL_KLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KL_KLTAB", resourceCulture);
            }
        }
        
        /// <summary>
        /// KLL and KL differ by one letter, and KLL_KLLTAB is a separate key from KL_KLTAB. Text
        /// entered for one of these TAB keys does not appear under the other.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_KLL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLL_KLLTAB {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLL_KLLTAB", resourceCulture);
            }
        }
        
        /// <summary>
        /// KLMX also has seventeen keys, and most pair with a KL key when 0 is swapped for 2, as
        /// KL0CLS does with KL2CLS. Some have no KL partner, such as KL2IDL, KL2LI, KL2RDL and
        /// KL2SRVR, and no KLMX key ends in VKDP, VKTR or IF97.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_KLMX {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2CLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2CLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2CLS2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2CLS2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2EDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2EDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2GLY {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2GLY", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2H2O {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2H2O", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2HPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2HPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2HSPR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2HSPR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2HSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2HSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2HSSRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2HSSRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2IDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2IDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2LI {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2LI", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2RDL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2RDL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2SRVR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2SRVR", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2TRAP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2TRAP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2USR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2USR", resourceCulture);
            }
        }
        
        /// <summary>
        /// KL2USR2, like the other USR2 keys in the MX groups, has no 0-series counterpart: the KL
        /// group has KL0USR but no KL0USR2.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2USR2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2USR2", resourceCulture);
            }
        }
        
        /// <summary>
        /// KL2VR is the last getter in the class. To add a key, append a getter in the same shape,
        /// with the property name and the string literal identical, and add an entry of exactly
        /// that name to the resource data.
        /// </summary>
        public static string IDS_HMS_P_PPCNVPMD_KLMX_KL2VR {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPCNVPMD_KLMX_KL2VR", resourceCulture);
            }
        }
    }
}
