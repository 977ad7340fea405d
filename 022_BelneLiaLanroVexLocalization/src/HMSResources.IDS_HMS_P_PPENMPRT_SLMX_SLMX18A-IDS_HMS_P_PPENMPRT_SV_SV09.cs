/*
 * Serves a set of text entries as static, read-only string properties on the partial HMSResources
 * class. Each getter looks the entry up again on every read by calling GetString on the class's
 * ResourceManager member. It passes a key string that spells out the property's own name, together
 * with the class's resourceCulture member. Nothing is stored here. Those two members are the only
 * shared inputs, so the value of resourceCulture at the moment of a read decides which text comes
 * back. The keys share the IDS_HMS_P_PPENMPRT_ prefix and form four groups: SLMX, SS, SSMX and SV.
 * No call order is needed between the properties.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        /// <summary>
        /// Every property here has this same shape: static, getter only, no backing field and no
        /// cache. Callers reach it as HMSResources.IDS_HMS_P_PPENMPRT_SLMX_SLMX18A without creating
        /// an instance. Because each read calls GetString anew, reading the same property before
        /// and after resourceCulture changes can return two different strings.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX18A {
            get {
                // The lookup uses the string literal, not the property name, and in every getter
                // in this class the two are spelled exactly alike. Renaming one without the other
                // still compiles, because the key is only used when the getter runs. The property
                // would then read a different entry, or one that does not exist.
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX18A", resourceCulture);
            }
        }
        
        /// <summary>
        /// SLMX18A, SLMX18B and SLMX18C are three distinct key strings, since the letter suffix is
        /// part of the literal. Each getter therefore reads its own entry independently of the
        /// other two.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX18B {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX18B", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX18C {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX18C", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX19 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX19", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX20 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX20", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX21 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX21", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX28 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX28", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX29 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX29", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX30 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX30", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX31 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX31", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX32 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX32", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX33 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX33", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX34 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX34", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX41 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX41", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX42 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX42", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX43 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX43", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX44 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX44", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX45 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX45", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX46 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX46", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX47 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX47", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX48 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX48", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX49 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX49", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX50 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX50", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX51 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX51", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX57 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX57", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX58 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX58", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX59 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX59", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX60 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX60", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX61 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX61", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX67 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX67", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX68 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX68", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX69 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX69", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX70 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX70", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX71 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX71", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX77 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX77", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX79 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX79", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX80 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX80", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX81 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX81", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX82 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX82", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX83 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX83", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX85 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX85", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX86 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX86", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX87 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX87", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX88 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX88", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX89 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX89", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX90 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX90", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX91 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX91", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX92 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX92", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX93 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX93", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX94 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX94", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX96 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX96", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX97", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX98 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX98", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMX99 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMX99", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the SLMX keys carry letters after SLMX instead of a plain number. They are
        /// read in exactly the same way, through the same ResourceManager and resourceCulture.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXCPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXCPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXCS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXCS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXEES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXEES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXEHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXEHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXELC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXELC", resourceCulture);
            }
        }
        
        /// <summary>
        /// SLMXELC1 and SLMXELC2 are separate keys from SLMXELC. Each getter passes its full
        /// literal, so the shorter key standing at the start of the longer ones does not tie their
        /// values together.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXELC1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXELC1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXELC2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXELC2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXELK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXELK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXES {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXES", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXESF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXESF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXFH {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXFH", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXFH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXFH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXFHRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXFHRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXFV1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXFV1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXFVRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXFVRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXGE08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXGE08", resourceCulture);
            }
        }
        
        /// <summary>
        /// SLMXH1 through SLMXH5 are five independent properties, one per key. Adding a sixth means
        /// adding a new property whose literal matches its name, as above.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXH1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXH1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXH2 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXH2", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXH3 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXH3", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXH4 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXH4", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXH5 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXH5", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXHLK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXHLK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXHS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXHS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXMLS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXMLS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXNS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXNS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXO1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXO1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXP", resourceCulture);
            }
        }
        
        /// <summary>
        /// SLMXP, SLMXP00 and SLMXP1 are three different key strings, each passed in full, so each
        /// has its own entry.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXP00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXP00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXP1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXP1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXPA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXPA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXPC {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXPC", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXPR78 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXPR78", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXPRK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXPRK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXPS {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXPS", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXPTHG {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXPTHG", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXPUF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXPUF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXPURK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXPURK", resourceCulture);
            }
        }
        
        /// <summary>
        /// SLMXR01 through SLMXR08 are eight separate getters. Their keys differ only in the
        /// trailing two digits, so a typo in one literal would silently point that getter at a
        /// neighbouring entry.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXR01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXR01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXR02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXR02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXR03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXR03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXR04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXR04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXR05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXR05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXR06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXR06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXR07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXR07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXR08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXR08", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXREFP", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXSF {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXSF", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXSL {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXSL", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXUF1 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXUF1", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXUFV {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXUFV", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXV8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXV8", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXVT {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXVT", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXWS95 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXWS95", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SLMX_SLMXWS97 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SLMX_SLMXWS97", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SS group starts here, using the SS_ segment in place of SLMX_. It reads through the
        /// same ResourceManager and resourceCulture as the SLMX group, so a change to
        /// resourceCulture affects every group at once.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SS_SS01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SS_SS01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SS_SS02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SS_SS02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SS_SS03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SS_SS03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SS_SS04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SS_SS04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SS_SS05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SS_SS05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SS_SS40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SS_SS40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SS_SSCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SS_SSCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SS_SSDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SS_SSDVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SS_SSREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SS_SSREFP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SSMX group uses the SSMX_ segment. Its key strings are distinct from the SS group's
        /// even where the endings match: SSMXCA and SSCA, SSMXDVK and SSDVK, and SSMXREFP and
        /// SSREFP each read different entries.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SSMX_SSMX00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SSMX_SSMX00", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SSMX_SSMX01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SSMX_SSMX01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SSMX_SSMX02 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SSMX_SSMX02", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SSMX_SSMX40 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SSMX_SSMX40", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SSMX_SSMXCA {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SSMX_SSMXCA", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SSMX_SSMXDVK {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SSMX_SSMXDVK", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SSMX_SSMXREFP {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SSMX_SSMXREFP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SV group starts here with the SV_ segment and is read the same way as the groups
        /// above.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SV_SV00 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV00", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys SV006 and SV06 differ by a single extra zero in the key text. Each property
        /// passes its own literal, so the two are independent entries, and editing one literal
        /// toward the other would make both getters read the same text.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SV_SV006 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV006", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SV01 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV01", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SV03 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV03", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SV04 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV04", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SV05 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV05", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SV06 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV06", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SV07 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV07", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_PPENMPRT_SV_SV08 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV08", resourceCulture);
            }
        }
        
        /// <summary>
        /// As in every getter here, whatever GetString returns goes straight to the caller. This
        /// class applies no check, default or formatting to the result.
        /// </summary>
        public static string IDS_HMS_P_PPENMPRT_SV_SV09 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_PPENMPRT_SV_SV09", resourceCulture);
            }
        }
    }
}
