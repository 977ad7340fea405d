#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {
        
        /// <summary>
        /// The first of two MMPetrofrac_SResul_Summar members that sort ahead of Content2.
        /// Content11 and Content12 come before Content2 because the names are compared character by
        /// character, and at the suffix '1' is less than '2'.
        /// </summary>
        public static string MMPetrofrac_SResul_Summar_MMF_Content11 {
            get {
                // The key literal matches the property name exactly. If a maintainer renames the
                // property and leaves the literal alone, the getter still reads the old key. If
                // the literal is edited and the resource entry is not, the lookup asks for a key
                // the resources may not have. This getter adds no check or fallback of its own, so
                // the caller gets whatever GetString returns for that key, unchanged.
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content12", resourceCulture);
            }
        }
        
        /// <summary>
        /// After Content11 and Content12, the SResul_Summar Content members go from 2 up to 9 in
        /// numeric order, because single-digit suffixes sort the same way as their numbers. That
        /// makes ten Content getters in this group.
        /// </summary>
        public static string MMPetrofrac_SResul_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property twice can give two different strings if resourceCulture changes
        /// between the reads. Nothing here keeps the first result, and both reads hand the current
        /// culture to GetString.
        /// </summary>
        public static string MMPetrofrac_SResul_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two header entries, Header0 and Header1, close the SResul_Summar group. 'H' sorts after
        /// 'C', so the Header names follow every Content name with the same prefix.
        /// </summary>
        public static string MMPetrofrac_SResul_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SResul_Summar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SResul_Summar_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SSetup_Config group starts here. It has nine Content entries numbered 0 to 8, then
        /// five Header entries numbered 0 to 4, then one Text entry. No suffix reaches 10, so
        /// within each kind the string order and the numeric order agree.
        /// </summary>
        public static string MMPetrofrac_SSetup_Config_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter repeats one pattern: a static property whose get body is a single GetString
        /// call. A new entry in this group must follow that pattern and use a key string equal to
        /// the new property's name.
        /// </summary>
        public static string MMPetrofrac_SSetup_Config_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Header entries of SSetup_Config come next, with suffixes 0 to 4. They sit between
        /// the Content and Text names because 'C' &lt; 'H' &lt; 'T' in the comparison that orders
        /// the members.
        /// </summary>
        public static string MMPetrofrac_SSetup_Config_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Config_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        /// SSetup_Config_MMFText0 is the only Text entry in the SSetup_Config group. Reading it
        /// calls GetString("MMPetrofrac_SSetup_Config_MMFText0", resourceCulture) and returns that
        /// result directly.
        /// </summary>
        public static string MMPetrofrac_SSetup_Config_MMFText0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Config_MMFText0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SSetup_Liquid group holds three Content entries (0 to 2) and three Header entries (0
        /// to 2). "Liquid" sorts after "Config" because 'L' &gt; 'C', so the whole group follows
        /// the Config entries.
        /// </summary>
        public static string MMPetrofrac_SSetup_Liquid_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Liquid_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Liquid_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Liquid_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Liquid_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Liquid_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three SSetup_Liquid Header getters end with the same GetString call as the Content
        /// ones, so a Header differs from a Content only by the key it asks for.
        /// </summary>
        public static string MMPetrofrac_SSetup_Liquid_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Liquid_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Liquid_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Liquid_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Liquid_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Liquid_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// These four Header entries, numbered 0 to 3, sit directly under the SSetup prefix with no
        /// further segment. "MMFHeader" sorts after "Liquid" because 'M' &gt; 'L', which puts them
        /// between the Liquid and Option groups.
        /// </summary>
        public static string MMPetrofrac_SSetup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SSetup_Option group has one Header followed by four Label entries numbered 0 to 3.
        /// 'H' comes before 'L', so the Header is listed first.
        /// </summary>
        public static string MMPetrofrac_SSetup_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Option_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each Label getter in SSetup_Option works like every other member. The only thing that
        /// tells Label0 from Label3 is the key string, so the suffix digit in the name and the
        /// digit in the literal must stay the same.
        /// </summary>
        public static string MMPetrofrac_SSetup_Option_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Option_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Option_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Option_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Option_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Option_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Option_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Option_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        /// SSetup_Pressu is the biggest SSetup group here. It has six Content entries (0 to 5),
        /// four Header entries (0 to 3) and six Label entries (0 to 5), sixteen getters in all.
        /// </summary>
        public static string MMPetrofrac_SSetup_Pressu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Pressu Header getters, 0 to 3, follow all six Content getters. The digit only
        /// decides the order within each kind.
        /// </summary>
        public static string MMPetrofrac_SSetup_Pressu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Pressu Label entries, 0 to 5, end the SSetup block. After them come names under the
        /// STrRat prefix, which sorts after SSetup because 'T' &gt; 'S' at the second letter.
        /// </summary>
        public static string MMPetrofrac_SSetup_Pressu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_SSetup_Pressu_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The STrRat_Downco group starts here. It has three Content entries (0 to 2), two Header
        /// entries (0 to 1), three Label entries (0 to 2) and six Text entries (0 to 5). The kinds
        /// follow the C, H, L, T order used all through the file.
        /// </summary>
        public static string MMPetrofrac_STrRat_Downco_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Downco_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Downco_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Downco_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Downco_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Downco Label getters pass resourceCulture as it is. Any culture choice, including a
        /// fallback when the culture is unset, happens inside GetString and not here.
        /// </summary>
        public static string MMPetrofrac_STrRat_Downco_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Downco_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Downco_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The six Downco Text entries, Text0 to Text5, have only single-digit suffixes, so their
        /// listed order matches their numbers.
        /// </summary>
        public static string MMPetrofrac_STrRat_Downco_MMFText0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMFText0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Downco_MMFText1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMFText1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Downco_MMFText2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMFText2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Downco_MMFText3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMFText3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Downco_MMFText4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMFText4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Downco_MMFText5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Downco_MMFText5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six Header entries, 0 to 5, sit directly under STrRat. "MMFHeader" sorts after "Downco"
        /// and before "Option", which puts them between those two groups.
        /// </summary>
        public static string MMPetrofrac_STrRat_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The STrRat_Option group has nine Content entries (0 to 8) and then three Header entries
        /// (0 to 2). No suffix reaches two digits, so the numeric order holds.
        /// </summary>
        public static string MMPetrofrac_STrRat_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Option Header getters, like every member here, return whatever the lookup produced.
        /// Callers that use the string in formatting or layout have to deal with any value
        /// GetString can return.
        /// </summary>
        public static string MMPetrofrac_STrRat_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Option_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The STrRat_Profil group has one Content entry, one Header entry and seven Label entries
        /// numbered 0 to 6. "Profil" sorts after "Option" because 'P' &gt; 'O'.
        /// </summary>
        public static string MMPetrofrac_STrRat_Profil_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading any Profil Label, for example Label4, calls
        /// GetString("MMPetrofrac_STrRat_Profil_MMFLabel4", resourceCulture) and returns the result
        /// without storing it.
        /// </summary>
        public static string MMPetrofrac_STrRat_Profil_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_MMFLabel4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_MMFLabel5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Profil_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The STrRat_Result group has two Header entries followed by fourteen Text entries, Text0
        /// to Text13. The two-digit Text suffixes break the numeric order in the listing below.
        /// </summary>
        public static string MMPetrofrac_STrRat_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text10 to Text13 come right after Text1 and before Text2. At the first differing
        /// character of "Text10" and "Text2", '1' &lt; '2', and the rest of the name does not
        /// matter. A maintainer looking for Text2 will find it below Text13.
        /// </summary>
        public static string MMPetrofrac_STrRat_Result_MMFText1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText13", resourceCulture);
            }
        }
        
        /// <summary>
        /// From Text2 onward the Result Text entries go 2, 3 and so on up to 9. Text9 is the last
        /// Result member because '9' sorts after every other leading digit.
        /// </summary>
        public static string MMPetrofrac_STrRat_Result_MMFText2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Result_MMFText9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Result_MMFText9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The STrRat_Specif group has eleven Content entries (0 to 10) and three Header entries (0
        /// to 2). It follows the Result entries because "Specif" sorts after "Result" ('S' &gt;
        /// 'R').
        /// </summary>
        public static string MMPetrofrac_STrRat_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Specif Content10 sits between Content1 and Content2 for the same reason as the Result
        /// Text entries: the names are compared character by character, not by the value of the
        /// suffix.
        /// </summary>
        public static string MMPetrofrac_STrRat_Specif_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Specif Header getters, 0 to 2, come after all eleven Content getters,
        /// including Content10, because the 'C' to 'H' difference decides the order before any
        /// digit is compared.
        /// </summary>
        public static string MMPetrofrac_STrRat_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The STrRat_TrayLa group begins here with Content0 and Content1. It uses suffixes up to
        /// 25, so the listing jumps around the most here: 0, 1, 10 to 19, 2, 20 to 25, and then 3.
        /// </summary>
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content10 to Content19 come before Content2 because they share the first digit '1' with
        /// Content1 and are ordered by their second digit.
        /// </summary>
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content2 follows Content19. After it come Content20 to Content25, because "Content2" is
        /// a prefix of each of them and the shorter name sorts first.
        /// </summary>
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content22 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content23 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content23", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content24 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content24", resourceCulture);
            }
        }
        
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content25 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content25", resourceCulture);
            }
        }
        
        /// <summary>
        /// TrayLa Content3 is the last member because "Content3" sorts after every name starting
        /// with "Content2". Its getter uses the same key-equals-name rule and the same uncached
        /// lookup with resourceCulture as all the others.
        /// </summary>
        public static string MMPetrofrac_STrRat_TrayLa_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_MMF_Content3", resourceCulture);
            }
        }
    }
}
