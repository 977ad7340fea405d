#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    public partial class TormedorResources {
        
        /// <summary>
        /// The key given to GetString is the literal inside the getter, not the property name.
        /// Renaming this property leaves the lookup untouched, while editing the literal changes
        /// which entry is fetched. Here both read MMMixer_AddOpt_MMF_Content13, and each property
        /// in this file keeps that exact match, so a maintainer can find the resource entry from
        /// the member name alone.
        /// </summary>
        public static string MMMixer_AddOpt_MMF_Content13 {
            get {
                // resourceCulture is read at the moment of each call rather than captured once.
                // Suppose it is set to one culture and this property is read, then it is set to
                // another and read again: the two calls reach GetString with different cultures
                // and can return different text for the same key. Because the key is a plain
                // string, a typo in it still compiles and only shows up when this lookup runs.
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content13", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content14 through Content19 repeat the Content13 pattern with only the suffix changed.
        /// No getter here reads another property, so changing one key affects only the member that
        /// holds it.
        /// </summary>
        public static string MMMixer_AddOpt_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content17 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content17", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content18 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content18", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content19 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content2 sits after Content19 and before Content20 because members are ordered by name
        /// compared as text, not by number. Comparing "Content19" with "Content2" stops at the
        /// eighth character, where '1' comes before '2', so Content19 is listed first. New keys
        /// should keep this order so that a reader scanning by name still finds them.
        /// </summary>
        public static string MMMixer_AddOpt_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content20 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content20", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content21 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content21", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content22 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content22", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content23 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content23", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content24 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content24", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content25 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content25", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content26 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content26", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content27 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content27", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content28 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content28", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content29 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content29", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content3 follows Content29 by the same text ordering: "Content29" and "Content3" first
        /// differ at '2' against '3'. Content30 and Content31 then follow it, because "Content3" is
        /// a prefix of both and the shorter string sorts first.
        /// </summary>
        public static string MMMixer_AddOpt_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content30 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content30", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content31 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content31", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content4 comes after Content31 because the two names first differ at '3' against '4'.
        /// From here Content4 through Content9 run in plain numeric order, since each has a
        /// single-digit suffix.
        /// </summary>
        public static string MMMixer_AddOpt_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four AddOpt header keys, numbered 0 to 3, follow all AddOpt content keys. Within a
        /// subgroup the order is always content keys, then headers, then labels. These lookups
        /// share nothing with the content keys beyond ResourceManager and resourceCulture, so
        /// either group can be edited without touching the other.
        /// </summary>
        public static string MMMixer_AddOpt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMixer_AddOpt_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMixer_AddOpt_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six Blocko header keys, numbered 0 through 5, come next. The longer Blocko_VarVec and
        /// Blocko_VarWiz names sort after these bare headers, so those subgroups appear below them.
        /// </summary>
        public static string MMMixer_Blocko_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        /// VarVec has two content keys and two label keys, each numbered 0 and 1. Its content keys
        /// come before its labels, matching the content-then-label order used wherever both kinds
        /// appear.
        /// </summary>
        public static string MMMixer_Blocko_VarVec_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarVec_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarVec_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// VarWiz has three content keys, 0 to 2, and one header listed after them. VarVec sorts
        /// before VarWiz because the names first differ at the fourth letter of that segment, 'V'
        /// against 'W'.
        /// </summary>
        public static string MMMixer_Blocko_VarWiz_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarWiz_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarWiz_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMixer_Blocko_VarWiz_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Blocko_VarWiz_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dynam_Cont holds three content keys and one header. Like every getter here, it supplies
        /// no fallback text of its own, so whatever GetString yields for the key reaches the caller
        /// unchanged.
        /// </summary>
        public static string MMMixer_Dynam_Cont_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Cont_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Cont_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Cont_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Cont_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Cont_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Cont_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Cont_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Eqht has five content keys, 0 to 4, and three headers, 0 to 2. That is the most content
        /// keys of any Dynam subgroup shown: Vessel and VWall have four each, Cont three and Init
        /// two.
        /// </summary>
        public static string MMMixer_Dynam_Eqht_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Eqht_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Eqht_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Eqht_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Eqht_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Eqht_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Eqht_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Eqht_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Eqht_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Eqht_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Eqht_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Eqht_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Eqht_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Eqht_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Eqht_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Eqht_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Init has two content keys and one header. Dynam_Init sorts after Dynam_Eqht and before
        /// the bare Dynam header keys, because the letters compared after the Dynam_ prefix are
        /// 'E', 'I' and 'M'.
        /// </summary>
        public static string MMMixer_Dynam_Init_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Init_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Init_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Init_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Init_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Init_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five Dynam header keys, 0 to 4, carry no subgroup segment. That places them between
        /// Dynam_Init and Dynam_Vessel, since after the Dynam_ prefix 'M' falls between 'I' and
        /// 'V'.
        /// </summary>
        public static string MMMixer_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Vessel holds four content keys, 0 to 3, and one header. It is listed before VWall
        /// because, compared without regard to case, "ve" precedes "vw".
        /// </summary>
        public static string MMMixer_Dynam_Vessel_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_Vessel_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_Vessel_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// VWall has the same shape as Vessel: four content keys and one header. It is the last
        /// Dynam subgroup, after which the MMMixer keys move on to Eoopti.
        /// </summary>
        public static string MMMixer_Dynam_VWall_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_VWall_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_VWall_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_VWall_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_VWall_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_VWall_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_VWall_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_VWall_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMixer_Dynam_VWall_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Dynam_VWall_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Eoopti_Model has seven content keys, 0 to 6, two headers and five labels, fourteen keys
        /// in all. Each one is still a separate literal, so adding an eighth content key means
        /// adding a new property with its own matching literal; no index-based lookup exists here.
        /// </summary>
        public static string MMMixer_Eoopti_Model_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two Eoopti_Model headers, 0 and 1, sit between its content keys and its labels. That
        /// is the same content, header, label order that EOPort_Setup follows with its single
        /// header before its labels.
        /// </summary>
        public static string MMMixer_Eoopti_Model_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five Eoopti_Model labels, 0 to 4, close this subgroup. EOPort_Setup also carries
        /// five labels numbered the same way, but the full key strings differ, so the two sets
        /// never resolve to the same entry.
        /// </summary>
        public static string MMMixer_Eoopti_Model_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMixer_Eoopti_Model_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMixer_Eoopti_Model_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        /// EOPort_Advanc has four content keys and one header. EOPort is listed after Eoopti even
        /// though its capital letters would come first under a plain character-code comparison. The
        /// listing compares names without regard to case, so "eoo" comes before "eop".
        /// </summary>
        public static string MMMixer_EOPort_Advanc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two bare EOPort headers, 0 and 1, sit between the Advanc and ObjMan subgroups,
        /// because the letter after the EOPort_ prefix, 'M', falls between 'A' and 'O'.
        /// </summary>
        public static string MMMixer_EOPort_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// ObjMan has a single header key under EOPort. Another ObjMan subgroup appears later under
        /// MMMultifrac_Adjust, but the full key strings differ, so the two never share a lookup.
        /// </summary>
        public static string MMMixer_EOPort_ObjMan_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_ObjMan_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Setup lists its one header before its labels, in line with the ordering used throughout.
        /// </summary>
        public static string MMMixer_EOPort_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five Setup labels, 0 to 4, are the last EOPort keys. Input follows them, since 'I'
        /// comes after 'E'.
        /// </summary>
        public static string MMMixer_EOPort_Setup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Setup_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Setup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Setup_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Setup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Setup_MMFLabel2", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Setup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Setup_MMFLabel3", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Setup_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Setup_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Input_Flasho has four content keys, 0 to 3. They resolve through the same single
        /// GetString call as every other property, with no grouping logic of their own.
        /// </summary>
        public static string MMMixer_Input_Flasho_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pdrop1 uses a suffix unlike the Content, Header and Label forms seen elsewhere, yet its
        /// getter works exactly the same way. It is listed with the other MMF_ keys, ahead of the
        /// MMFHeader keys, which is where the ordering places any name with an underscore at that
        /// point.
        /// </summary>
        public static string MMMixer_Input_Flasho_MMF_Pdrop1 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_MMF_Pdrop1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Input_Flasho has three headers, 0 to 2. As with other headers, they follow this
        /// subgroup's content keys.
        /// </summary>
        public static string MMMixer_Input_Flasho_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two bare Input headers, 0 and 1, come after the Input_Flasho subgroup, since 'F'
        /// precedes 'M' after the Input_ prefix.
        /// </summary>
        public static string MMMixer_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMixer_Input_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMMixer_Result has three bare headers, 0 to 2. They precede Result_Summar for the same
        /// reason that bare headers precede the Vessel and VWall subgroups under Dynam.
        /// </summary>
        public static string MMMixer_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMixer_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMixer_Result_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMixer_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMixer_Result_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Result_Summar has four content keys, 0 to 3, and one header, so its shape matches
        /// EOPort_Advanc and MMMultifrac_Adjust_Result.
        /// </summary>
        public static string MMMixer_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMixer_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMixer_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMixer_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMixer_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// RTOpt_Input has three content keys and one header. It comes after Result because "re"
        /// precedes "rt" without regard to case, and it is the last MMMixer subgroup before the
        /// prefix changes to MMMult.
        /// </summary>
        public static string MMMixer_RTOpt_Input_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMixer_RTOpt_Input_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMixer_RTOpt_Input_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMixer_RTOpt_Input_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMixer_RTOpt_Input_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMixer_RTOpt_Input_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMixer_RTOpt_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMixer_RTOpt_Input_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMMult_Input has five bare headers, 0 to 4. The MMMult keys are entirely separate
        /// strings from the MMMixer ones, which first differ at the fourth character, 'i' against
        /// 'u'. MMMult_ names are listed before MMMultifrac_ names because the underscore sorts
        /// ahead of a letter.
        /// </summary>
        public static string MMMult_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMult_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMult_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMult_Input_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMult_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMult_Input_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMMult_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMMult_Input_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMMult_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMMult_Input_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMMult_Input_Specif has one content key and one header, the smallest content set in this
        /// file. Its header follows its content, as in every subgroup here.
        /// </summary>
        public static string MMMult_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMult_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMult_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMult_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMMult_Result and MMMult_Result_Summar each have a single header key. The shorter name
        /// sorts first because it is a prefix of the longer one.
        /// </summary>
        public static string MMMult_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMult_Result_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMult_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMult_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMMultifrac_Adjust has two bare headers, 0 and 1. The longer Adjust_ObjMan,
        /// Adjust_Result and Adjust_Specif names follow them.
        /// </summary>
        public static string MMMultifrac_Adjust_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adjust_ObjMan has two headers, 0 and 1, unlike the single header of EOPort_ObjMan. Each
        /// is fetched by its own full key, so the counts are independent.
        /// </summary>
        public static string MMMultifrac_Adjust_ObjMan_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_ObjMan_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_ObjMan_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_ObjMan_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adjust_Result has four content keys, 0 to 3, and one header. As elsewhere, each read
        /// calls GetString afresh, so text changed in the resource data for the active culture
        /// shows up on the next read without any change here.
        /// </summary>
        public static string MMMultifrac_Adjust_Result_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Result_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Result_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Result_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Result_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Result_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Result_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Result_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Result_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adjust_Specif has nine content keys, 0 to 8, the longest single-digit run of content
        /// keys in this file. Adding a tenth would give Content9 a neighbour, Content10, that by
        /// text order sorts between Content1 and Content2.
        /// </summary>
        public static string MMMultifrac_Adjust_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adjust_Specif has three headers, 0 to 2, which follow its nine content keys.
        /// </summary>
        public static string MMMultifrac_Adjust_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Coltar_Keycom has seven content keys, 0 to 6. Coltar sorts after Adjust, so these are
        /// the last properties here, and each resolves independently like all the others.
        /// </summary>
        public static string MMMultifrac_Coltar_Keycom_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Keycom_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Coltar_Keycom_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Keycom_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Coltar_Keycom_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Keycom_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Coltar_Keycom_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Keycom_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Coltar_Keycom_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Keycom_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Coltar_Keycom_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Keycom_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content6 is the final property before the class and namespace close. A new Coltar_Keycom
        /// key with a higher single-digit suffix would go below it to keep the name order.
        /// </summary>
        public static string MMMultifrac_Coltar_Keycom_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Keycom_MMF_Content6", resourceCulture);
            }
        }
    }
}
