/*
 * Exposes localized text as static, read-only string properties, with one property per resource
 * entry. Every getter sends its own key, together with the shared resourceCulture, to
 * ResourceManager.GetString, so the active culture is applied at the moment of each read. Nothing
 * is cached or computed here, so each get does a new lookup. The properties fall into groups by
 * name prefix (for example Simula, Spec, Decanter, Design), and each group has numbered Header,
 * Content, Text or Label entries. Properties are listed in string order, not numeric order, so
 * Content10 comes before Content2.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        /// <summary>
        /// The getter takes no input and passes a fixed key that matches the property name. If the
        /// name in the resource data changes, this literal must change with it. Renaming only the
        /// property keeps the lookup working but breaks callers, because the property name and the
        /// key are separate spellings.
        /// </summary>
        public static string MMConSep_BlockO_Proper_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_MMFHeader2", resourceCulture);
            }
        }

        /// <summary>
        /// Begins the Simula Content run of eleven properties, numbered 0 through 10. The number is
        /// only part of a fixed key string; no code here builds keys from an index, so callers
        /// cannot loop over these entries. Adding Content11 takes both a new property and a new
        /// entry in the resource data.
        /// </summary>
        public static string MMConSep_BlockO_Simula_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content10 sits between Content1 and Content2 because the entries are sorted as strings.
        /// Search by name, not by position, when editing this run.
        /// </summary>
        public static string MMConSep_BlockO_Simula_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Simula headers 0 through 4 sit next to the Content entries in the same group. Header and
        /// Content numbers count separately, so Header1 has no tie to Content1 in this code.
        /// </summary>
        public static string MMConSep_BlockO_Simula_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Simula_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Simula_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AdvOpt group under Input has seven Content entries (0 to 6) and four Header entries
        /// (0 to 3). Like every getter in this class, each one reads resourceCulture at call time.
        /// A caller that stores the returned string keeps the old language after the culture
        /// changes.
        /// </summary>
        public static string MMConSep_Input_AdvOpt_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConSep_Input_AdvOpt_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_AdvOpt_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConSep_Input_AdvOpt_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_AdvOpt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConSep_Input_AdvOpt_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_AdvOpt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConSep_Input_AdvOpt_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_AdvOpt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConSep_Input_AdvOpt_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_AdvOpt_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConSep_Input_AdvOpt_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_AdvOpt_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConSep_Input_AdvOpt_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        /// AdvOpt headers 0 to 3. These follow the same one-key-per-property pattern, with no
        /// fallback or default text in this class.
        /// </summary>
        public static string MMConSep_Input_AdvOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_Input_AdvOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_AdvOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConSep_Input_AdvOpt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_AdvOpt_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConSep_Input_AdvOpt_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_AdvOpt_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConSep_Input_AdvOpt_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// CompMap has only one header and one label, and the Label suffix is its own series
        /// separate from Header. Each is a single fixed-key lookup, so their display order is
        /// decided wherever they are used, not here.
        /// </summary>
        public static string MMConSep_Input_CompMap_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_Input_CompMap_MMFHeader0", resourceCulture);
            }
        }

        public static string MMConSep_Input_CompMap_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMConSep_Input_CompMap_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        /// These five headers sit directly under the Input prefix, with no subgroup name. Their
        /// keys are shorter than the AdvOpt, Setup and Spec ones, so take care to match the exact
        /// key when adding a sibling.
        /// </summary>
        public static string MMConSep_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConSep_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConSep_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConSep_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMConSep_Input_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Setup group under Input has eleven Content entries (0 to 10) and a single Header0.
        /// As in the other runs, string sorting places Content10 right after Content1.
        /// </summary>
        public static string MMConSep_Input_Setup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Setup_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only Setup header. Any second header would need Header1 both here and in the
        /// resource data, because nothing here makes up a missing entry.
        /// </summary>
        public static string MMConSep_Input_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Spec group is the largest Content run: twenty-nine entries, numbered 0 to 28. Under
        /// string sorting they appear as 0, 1, 10 to 19, 2, 20 to 28, then 3 to 9. To find a given
        /// number, search for its full key.
        /// </summary>
        public static string MMConSep_Input_Spec_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content19", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content20 to Content28 come after Content2 and before Content3. This is the string-sort
        /// placement for the two-digit numbers that start with 2.
        /// </summary>
        public static string MMConSep_Input_Spec_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content22 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content23 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content23", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content24 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content24", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content25 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content25", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content26 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content26", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content27 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content27", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content28 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content28", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content3 appears only after every key that begins with 2, including Content20 to
        /// Content28. This is the order string sorting puts them in.
        /// </summary>
        public static string MMConSep_Input_Spec_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Spec headers 0 to 7. Each getter is a separate lookup, so reading all eight does eight
        /// calls to GetString with the same culture.
        /// </summary>
        public static string MMConSep_Input_Spec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMFHeader5", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMFHeader6", resourceCulture);
            }
        }
        
        public static string MMConSep_Input_Spec_MMFHeader7 {
            get {
                return ResourceManager.GetString("MMConSep_Input_Spec_MMFHeader7", resourceCulture);
            }
        }
        
        /// <summary>
        /// ProfilePlot has only Header entries, 0 to 2, and no Content or Text run.
        /// </summary>
        public static string MMConSep_ProfilePlot_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_ProfilePlot_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_ProfilePlot_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConSep_ProfilePlot_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMConSep_ProfilePlot_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConSep_ProfilePlot_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Decanter group under Result has one header and a Text run of twelve entries (0 to
        /// 11). Result groups use the Text suffix where the Input groups use Content. The key has
        /// to keep that suffix to match the resource entry.
        /// </summary>
        public static string MMConSep_Result_Decanter_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Decanter_MMFText0 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText0", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Decanter_MMFText1 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text10 and Text11 come before Text2 because they sort as strings.
        /// </summary>
        public static string MMConSep_Result_Decanter_MMFText10 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText10", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Decanter_MMFText11 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText11", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Decanter_MMFText2 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText2", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Decanter_MMFText3 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText3", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Decanter_MMFText4 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText4", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Decanter_MMFText5 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText5", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Decanter_MMFText6 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText6", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Decanter_MMFText7 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText7", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Decanter_MMFText8 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText8", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Decanter_MMFText9 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Decanter_MMFText9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Design group under Result has one header and twenty-one Text entries, numbered 0 to
        /// 20. It is ordered the same way as the Spec run, with 10 to 19 and 20 placed before 3 to
        /// 9.
        /// </summary>
        public static string MMConSep_Result_Design_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText0 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText0", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText1 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText1", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText10 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText10", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText11 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText11", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText12 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText12", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText13 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText13", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText14 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText14", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText15 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText15", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText16 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText16", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText17 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText17", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText18 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText18", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText19 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText19", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText2 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text20 is the last two-digit entry in the Design run and comes just after Text2, before
        /// Text3.
        /// </summary>
        public static string MMConSep_Result_Design_MMFText20 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText20", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText3 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText3", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText4 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText4", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText5 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText5", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText6 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText6", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText7 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText7", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText8 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText8", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_Design_MMFText9 {
            get {
                return ResourceManager.GetString("MMConSep_Result_Design_MMFText9", resourceCulture);
            }
        }
        
        /// <summary>
        /// LiqPro has one header and two labels, Label0 and Label1. It matches the VapPro group
        /// further down, and each key differs only in its group name.
        /// </summary>
        public static string MMConSep_Result_LiqPro_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_Result_LiqPro_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_LiqPro_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMConSep_Result_LiqPro_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_LiqPro_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMConSep_Result_LiqPro_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MateriB group under Result has one header and six Text entries, 0 to 5. All of them
        /// are single digits, so their order here is also their numeric order.
        /// </summary>
        public static string MMConSep_Result_MateriB_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MateriB_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_MateriB_MMFText0 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MateriB_MMFText0", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_MateriB_MMFText1 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MateriB_MMFText1", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_MateriB_MMFText2 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MateriB_MMFText2", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_MateriB_MMFText3 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MateriB_MMFText3", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_MateriB_MMFText4 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MateriB_MMFText4", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_MateriB_MMFText5 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MateriB_MMFText5", resourceCulture);
            }
        }
        
        /// <summary>
        /// These six headers, 0 to 5, sit directly under Result with no subgroup name. Check that
        /// their keys still contain no subgroup after any edit.
        /// </summary>
        public static string MMConSep_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMConSep_Result_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        /// VapPro has one header and two labels, the same as LiqPro. A change to one group's label
        /// keys is not carried over to the other group.
        /// </summary>
        public static string MMConSep_Result_VapPro_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_Result_VapPro_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_VapPro_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMConSep_Result_VapPro_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMConSep_Result_VapPro_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMConSep_Result_VapPro_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The prefix changes here from MMConSep to MMConstrain, and the two names differ only
        /// after "MMCon". These five Input headers, 0 to 4, are separate keys from the
        /// MMConSep_Input headers above.
        /// </summary>
        public static string MMConstrain_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Specif group under MMConstrain_Input has five Content entries (0 to 4) and two
        /// Header entries. The name Specif is spelled differently from Spec in the MMConSep group,
        /// and each key must keep its own spelling.
        /// </summary>
        public static string MMConstrain_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        /// These are the two Specif headers, 0 and 1. Like the Content entries, they return
        /// whatever the resource data holds for resourceCulture at the time of the read.
        /// </summary>
        public static string MMConstrain_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConstrain_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConstrain_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMConv prefix begins here. Its Option_Advanc group has thirteen Content entries (0
        /// to 12), ordered as strings so that 10, 11 and 12 come before 2.
        /// </summary>
        public static string MMConv_Option_Advanc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content11", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content12 is the highest number in the MMConv run. The next one would be Content13,
        /// placed before Content2 if string order is kept.
        /// </summary>
        public static string MMConv_Option_Advanc_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMConv_Option_Advanc_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the single header for Option_Advanc and the last property in the class. It uses
        /// the same fixed-key lookup as every other getter here.
        /// </summary>
        public static string MMConv_Option_Advanc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConv_Option_Advanc_MMFHeader0", resourceCulture);
            }
        }
    }
}
