/*
 * Exposes localized text through static read-only properties. Each property passes a literal key
 * to ResourceManager.GetString together with resourceCulture and returns whatever string comes
 * back. Nothing is cached or written here, so every read does a fresh lookup, and a change to
 * resourceCulture shows up on the next read without any reset. Properties are grouped by a shared
 * key prefix. They are laid out in alphabetical order that ignores case, with numeric suffixes
 * compared character by character, which is why a suffix such as 10 sits ahead of 2.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class TormedorResources {

        /// <summary>
        /// The getter hands back the lookup result directly, with no null check, default text or
        /// formatting. A key missing from the resource store therefore reaches the caller as
        /// whatever GetString yields for a miss, and display code has to cope with that. This
        /// property and the six after it differ only in the numeric suffix of their key.
        /// </summary>
        public static string MMCompr_Results_Perfor_MMFText3 {
            get {
                // The literal key is spelled exactly like the property name, but the two are not
                // linked. Renaming the property leaves the key unchanged, and editing the string
                // without updating the resource data still compiles. The mismatch then appears
                // only at run time, when the text is read.
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter is independent of its neighbours. Reading MMCompr_Results_Perfor_MMFText4
        /// does not read or depend on MMCompr_Results_Perfor_MMFText3, so callers may fetch any
        /// subset in any order.
        /// </summary>
        public static string MMCompr_Results_Perfor_MMFText4 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText4", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText5 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText5", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText6 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText6", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText7 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText7", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Perfor_MMFText8 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText8", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMCompr_Results_Perfor_MMFText9 ends the MMCompr_Results_Perfor run. The next block
        /// starts with a lower-case c in MMcompr yet still falls here, because the layout ignores
        /// case: Perfor, then Regres, then Summar, by the letters P, R and S.
        /// </summary>
        public static string MMCompr_Results_Perfor_MMFText9 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Perfor_MMFText9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMcompr_Results_Regres keys use a lower-case c, while the Perfor and Summar keys
        /// around them use an upper-case C. The casing of each literal must match the resource
        /// store as written. Whether a lookup would tolerate a different case depends on how
        /// ResourceManager is set up, which this code does not control.
        /// </summary>
        public static string MMcompr_Results_Regres_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content10 sits between Content1 and Content2 because the suffixes are compared as
        /// characters, not as numbers: "1" followed by "0" sorts before "2". Content0 through
        /// Content10 give eleven MMcompr_Results_Regres_MMF_Content keys.
        /// </summary>
        public static string MMcompr_Results_Regres_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content9 closes the content run. Within a prefix, names containing MMF_Content come
        /// before MMFHeader, because an underscore sorts ahead of the letter h once case is
        /// ignored.
        /// </summary>
        public static string MMcompr_Results_Regres_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five MMcompr_Results_Regres_MMFHeader keys, Header0 through Header4, come next.
        /// Adding a Header5 means adding both a resource entry with that exact name and a getter
        /// like this one; either one alone gives an accessor with no text or text with no accessor.
        /// </summary>
        public static string MMcompr_Results_Regres_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMcompr_Results_Regres_MMFText run has the most keys under one prefix in this class:
        /// Text0 through Text24, twenty-five in all.
        /// </summary>
        public static string MMcompr_Results_Regres_MMFText0 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText0", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText1 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text10 through Text19 follow Text1 directly, by the character-wise ordering. Someone
        /// looking for Text2 finds it only after Text19.
        /// </summary>
        public static string MMcompr_Results_Regres_MMFText10 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText10", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every read of this property repeats the lookup through ResourceManager. Code that reads
        /// the same text many times in a loop may hold it in a local, but that copy will not follow
        /// a later change to resourceCulture.
        /// </summary>
        public static string MMcompr_Results_Regres_MMFText11 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText11", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText12 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText12", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText13 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText13", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText14 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText14", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText15 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText15", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText16 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText16", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText17 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText17", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText18 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText18", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText19 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text2 appears only here, after Text19 and before Text20: "2" alone sorts after "19" and
        /// before "20", because the shorter string runs out first.
        /// </summary>
        public static string MMcompr_Results_Regres_MMFText2 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text20 through Text24 sit between Text2 and Text3, as the next five properties show.
        /// </summary>
        public static string MMcompr_Results_Regres_MMFText20 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText20", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText21 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText21", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText22 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText22", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText23 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText23", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText24 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText24", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText3 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText3", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText4 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText4", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText5 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText5", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText6 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText6", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText7 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText7", resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_MMFText8 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text9 ends the MMcompr_Results_Regres group. The following MMCompr_Results_Summar keys
        /// switch back to an upper-case C in their literals.
        /// </summary>
        public static string MMcompr_Results_Regres_MMFText9 {
            get {
                return ResourceManager.GetString("MMcompr_Results_Regres_MMFText9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMCompr_Results_Summar group has a single header key, Header0, which comes ahead of
        /// its fourteen text keys.
        /// </summary>
        public static string MMCompr_Results_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Summar text keys run from Text0 to Text13. Text10 through Text13 come straight after
        /// Text1, and Text2 through Text9 follow them.
        /// </summary>
        public static string MMCompr_Results_Summar_MMFText0 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText0", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText1 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText1", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter here, no argument or formatting is applied. If the stored text
        /// holds placeholders, the caller fills them in after reading the property.
        /// </summary>
        public static string MMCompr_Results_Summar_MMFText10 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText10", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText11 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText11", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText12 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText12", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText13 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText13", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText2 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText2", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText3 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText3", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText4 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText4", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText5 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText5", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText6 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText6", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText7 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText7", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText8 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText8", resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_MMFText9 {
            get {
                return ResourceManager.GetString("MMCompr_Results_Summar_MMFText9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMcompr_setup groups begin here. Ignoring case, "setup" sorts after "Results"
        /// because s comes after r. Within setup, calc, conver, Integr, the bare MMFHeader keys,
        /// ploss and spec follow in alphabetical order.
        /// </summary>
        public static string MMcompr_setup_calc_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content10 again precedes Content2 by character-wise ordering. The calc group holds
        /// Content0 through Content10, followed by Header0 through Header5.
        /// </summary>
        public static string MMcompr_setup_calc_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The six MMcompr_setup_calc_MMFHeader keys come after the calc content keys, again
        /// because an underscore sorts before h.
        /// </summary>
        public static string MMcompr_setup_calc_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_calc_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMcompr_setup_calc_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The conver group holds six content keys, Content0 through Content5, and two header keys.
        /// Each accessor again passes its own name as the lookup key.
        /// </summary>
        public static string MMcompr_setup_conver_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMcompr_setup_conver_MMFHeader0 and MMFHeader1 complete the conver group. Nothing ties
        /// header and content keys together at run time; the pairing exists only in the names.
        /// </summary>
        public static string MMcompr_setup_conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_conver_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_conver_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Integr has the same shape as conver, with Content0 through Content5 and Header0 through
        /// Header1. It comes after conver because i sorts after c.
        /// </summary>
        public static string MMcompr_setup_Integr_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_Integr_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_Integr_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_Integr_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_Integr_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_Integr_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Integr's two header keys are read independently of its content keys. Any one of them can
        /// resolve while another does not.
        /// </summary>
        public static string MMcompr_setup_Integr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_Integr_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_Integr_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// These seven keys, MMcompr_setup_MMFHeader0 through Header6, have no group word between
        /// setup and MMFHeader. They are separate resource names and are not related to the calc,
        /// conver or Integr headers.
        /// </summary>
        public static string MMcompr_setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_MMFHeader3", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMcompr_setup_MMFHeader4", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMcompr_setup_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Header6 is the last of the bare setup headers. The ploss keys after it switch back to an
        /// upper-case C in MMCompr.
        /// </summary>
        public static string MMcompr_setup_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMcompr_setup_MMFHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ploss group holds seven keys spelled MMF_Content, with an underscore, numbered 0
        /// through 6. A separate key, MMFContent0 without the underscore, appears after them.
        /// </summary>
        public static string MMCompr_setup_ploss_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMCompr_setup_ploss_MMFContent0 and MMCompr_setup_ploss_MMF_Content0 are two distinct
        /// lookup keys. The underscore is part of each name, so each property reads only the
        /// resource spelled exactly as its own literal. Renaming one to match the other changes
        /// which stored text is returned.
        /// </summary>
        public static string MMCompr_setup_ploss_MMFContent0 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMFContent0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ploss headers, Header0 through Header2, come after both content spellings and before
        /// the three text keys.
        /// </summary>
        public static string MMCompr_setup_ploss_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ploss text keys run from Text0 to Text2. Within the group the order is _Content,
        /// Content, Header, Text, following the character-wise ordering that ignores case.
        /// </summary>
        public static string MMCompr_setup_ploss_MMFText0 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMFText0", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_MMFText1 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMFText1", resourceCulture);
            }
        }
        
        public static string MMCompr_setup_ploss_MMFText2 {
            get {
                return ResourceManager.GetString("MMCompr_setup_ploss_MMFText2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The spec group has the most content keys of any setup group: Content0 through Content16,
        /// seventeen in all.
        /// </summary>
        public static string MMcompr_setup_spec_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Content10 through Content16 sit between Content1 and Content2 here. Anyone adding
        /// Content17 would place it after Content16 to keep the same ordering.
        /// </summary>
        public static string MMcompr_setup_spec_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content10", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content11", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content12", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content13", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content14", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content15", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content16", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content5", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content6", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content7", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content8", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The spec group's four headers, Header0 through Header3, end the MMcompr_setup keys.
        /// </summary>
        public static string MMcompr_setup_spec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_setup_spec_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMcompr_setup_spec_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMcompr_subrou_MMFHeader0 stands alone under the subrou prefix. It comes before the
        /// usercu keys because m sorts before u.
        /// </summary>
        public static string MMcompr_subrou_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The usercu keys have three kinds: six MMF_Content keys, four MMFHeader keys and four
        /// MMFLabel keys. Each is fetched on its own.
        /// </summary>
        public static string MMcompr_subrou_usercu_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The usercu headers, Header0 through Header3, follow the content keys. The same lookup
        /// rules apply: the exact key, the shared culture and a new lookup on every read.
        /// </summary>
        public static string MMcompr_subrou_usercu_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMFLabel keys come after the MMFHeader keys because l sorts after h. Label0 through
        /// Label3 are defined for usercu.
        /// </summary>
        public static string MMcompr_subrou_usercu_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMFLabel1", resourceCulture);
            }
        }
        
        public static string MMcompr_subrou_usercu_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Label3 closes the MMcompr keys. The MMCompUni keys follow because, ignoring case,
        /// "Compr" sorts before "CompU".
        /// </summary>
        public static string MMcompr_subrou_usercu_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMcompr_subrou_usercu_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Under MMCompUni_Input_Group there is one header key and two label keys. They come before
        /// the plain MMCompUni_Input headers because "Group" sorts before "MMFHeader".
        /// </summary>
        public static string MMCompUni_Input_Group_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompUni_Input_Group_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompUni_Input_Group_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMCompUni_Input_Group_MMFLabel0", resourceCulture);
            }
        }
        
        public static string MMCompUni_Input_Group_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMCompUni_Input_Group_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMCompUni_Input_MMFHeader0 and MMFHeader1 are separate from the Group keys above, even
        /// though they share the MMCompUni_Input prefix.
        /// </summary>
        public static string MMCompUni_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMCompUni_Input_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMCompUni_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMCompUni_Input_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMConSep_BlockO headers, Header0 through Header3, come before the Proper keys
        /// because m sorts before p.
        /// </summary>
        public static string MMConSep_BlockO_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_MMFHeader0", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_MMFHeader1", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_MMFHeader2", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMConSep_BlockO_Proper holds six content keys, Content0 through Content5. Each getter
        /// returns its stored text as is.
        /// </summary>
        public static string MMConSep_BlockO_Proper_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_MMF_Content1", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_MMF_Content2", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_MMF_Content3", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_MMF_Content4", resourceCulture);
            }
        }
        
        public static string MMConSep_BlockO_Proper_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two MMConSep_BlockO_Proper headers end the class. As with every accessor here, a
        /// header is read separately from the content keys of its group.
        /// </summary>
        public static string MMConSep_BlockO_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMConSep_BlockO_Proper_MMFHeader1 is the last accessor. Appending new keys after it
        /// would break the case-insensitive ordering only if the new name sorts earlier, and
        /// ordering affects where members are found, not how they behave.
        /// </summary>
        public static string MMConSep_BlockO_Proper_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMConSep_BlockO_Proper_MMFHeader1", resourceCulture);
            }
        }
    }
}
