/*
 * Publishes localized text as static read-only string properties, one per resource key, grouped by
 * key prefix. Each getter hands its key literal, which is identical to the property name, to
 * ResourceManager.GetString together with resourceCulture, and returns the result unchanged and
 * uncached. ResourceManager and resourceCulture are the only shared state, and nothing here writes
 * to either. A getter therefore reflects the culture value present at the moment it is read, and
 * the properties can be read in any order. Members are ordered by key compared case-insensitively,
 * with numeric suffixes sorted as text, so Display_10 comes before Display_2.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        /// <summary>
        /// The MMHeatx_setup_pdrop_Display_ keys shown here are 56 and 57, followed by 6 through 9.
        /// Because suffixes sort as text, 56 and 57 come before 6 rather than after 9. A new key of
        /// this family goes by the same rule: 58, for example, would sit between 57 and 6.
        /// </summary>
        public static string MMHeatx_setup_pdrop_Display_56 {
            get {
                // The string literal, not the property name, decides which resource entry is
                // found. ResourceManager.GetString returns null when no entry with that key exists
                // in the requested culture or any fallback culture. A mistyped literal therefore
                // compiles cleanly and only shows up as absent text at run time.
                return ResourceManager.GetString("MMHeatx_setup_pdrop_Display_56", resourceCulture);
            }
        }
        
        /// <summary>
        /// 57 ends the two-digit run of this family; the single-digit keys that follow are placed
        /// by text order, not by value.
        /// </summary>
        public static string MMHeatx_setup_pdrop_Display_57 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_Display_57", resourceCulture);
            }
        }
        
        /// <summary>
        /// Worked order: comparing "6" with "57", the first characters are '6' and '5', and '6' is
        /// greater, so 6 follows 57 even though it is numerically smaller.
        /// </summary>
        public static string MMHeatx_setup_pdrop_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture argument is resourceCulture as it stands at the moment of the call. When it
        /// is null, GetString uses the calling thread's current UI culture. The same property can
        /// then return different text on different threads, or after the UI culture changes.
        /// </summary>
        public static string MMHeatx_setup_pdrop_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_Display_8", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_pdrop_Display_9 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_pdrop_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMHeatx_setup_specif_Display_ keys here span 3 to 31, interleaved by text order: 10
        /// through 29 first, then 3, then 30 and 31, then 4 through 9.
        /// </summary>
        public static string MMHeatx_setup_specif_Display_10 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookups go by exact key with no numeric indexing, so reading Display_11 involves no
        /// other key of the family, such as Display_10 or Display_12.
        /// </summary>
        public static string MMHeatx_setup_specif_Display_11 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_12 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_13 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_14 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_14", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_15 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_15", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_16 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_16", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_17 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_17", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_18 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_18", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_19 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Inside the run from 10 to 29, every suffix has two digits, so text order and numeric
        /// order agree: 20 sits between 19 and 21.
        /// </summary>
        public static string MMHeatx_setup_specif_Display_20 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_20", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_21 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_21", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_22 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_22", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_23 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_23", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_24 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_24", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_25 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_25", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_26 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_26", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_27 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_27", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_28 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_28", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_29 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// 3 lands between 29 and 30 because comparison stops at the first differing character.
        /// Against 29, '3' beats '2'. Against 30, 3 matches the leading '3' but is shorter, so it
        /// sorts first.
        /// </summary>
        public static string MMHeatx_setup_specif_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_30 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_30", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_31 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_31", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-digit keys resume after 31, since '4' is greater than the '3' that begins 30
        /// and 31.
        /// </summary>
        public static string MMHeatx_setup_specif_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every value is fetched again on each access, so reading the same property twice performs
        /// two lookups. A caller that needs one stable value across a culture switch has to keep
        /// its own copy.
        /// </summary>
        public static string MMHeatx_setup_specif_Display_9 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Prompt keys sort after all Display keys of the same family because 'P' follows 'D'.
        /// Their suffixes, 0 to 2, are numbered separately from the Display suffixes above.
        /// </summary>
        public static string MMHeatx_setup_specif_Prompt_0 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Prompt_1 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_specif_Prompt_2 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_specif_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMHeatx_Setup_Stream keys use a capital S in Setup, unlike the neighbouring setup
        /// keys. They still sort between specif and Umethd because the ordering ignores case.
        /// GetString, however, matches keys case-sensitively by default, so the literal must keep
        /// this exact capitalization to reach its resource entry.
        /// </summary>
        public static string MMHeatx_Setup_Stream_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Stream keys run 0, 1, 10 through 17, then 2 through 9; for example, 17 sorts before
        /// 2 because '1' precedes '2' at the first character.
        /// </summary>
        public static string MMHeatx_Setup_Stream_Display_10 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_10", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_11 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_11", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_12 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_12", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_13 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_13", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_14 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_14", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_15 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_15", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_16 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_16", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_17 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        /// When an entry exists only in the neutral resources, GetString falls back to it through
        /// the chain of parent cultures. An untranslated key then yields the neutral text rather
        /// than null.
        /// </summary>
        public static string MMHeatx_Setup_Stream_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_8", resourceCulture);
            }
        }
        
        public static string MMHeatx_Setup_Stream_Display_9 {
            get {
                return ResourceManager.GetString("MMHeatx_Setup_Stream_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Umethd follows Stream because, with case ignored, 'u' follows 't'. Its suffixes 0 to 8
        /// are all single digits, so text order and numeric order agree here.
        /// </summary>
        public static string MMHeatx_setup_Umethd_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_Display_0", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_Display_1", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_Display_2", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_Display_3", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_Display_4", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_Display_5", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_Display_6", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_Display_7", resourceCulture);
            }
        }
        
        public static string MMHeatx_setup_Umethd_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_setup_Umethd_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMHeatx_Subr_Heattr comes after all the setup keys because, with case ignored, "subr"
        /// and "setup" differ at the second letter and 'u' follows 'e'.
        /// </summary>
        public static string MMHeatx_Subr_Heattr_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_Display_0", resourceCulture);
            }
        }
        
        public static string MMHeatx_Subr_Heattr_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Subr_Heattr_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMHier follows every MMHeatx key: lower-cased, "heatx" and "hier" differ at the second
        /// letter, and 'i' follows 'e'.
        /// </summary>
        public static string MMHier_Input_Connec_Display_0 {
            get {
                return ResourceManager.GetString("MMHier_Input_Connec_Display_0", resourceCulture);
            }
        }
        
        public static string MMHier_Input_Connec_Display_1 {
            get {
                return ResourceManager.GetString("MMHier_Input_Connec_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four MMHier_Input_Connec keys, 0 to 3, are single digits, so their order matches
        /// their values.
        /// </summary>
        public static string MMHier_Input_Connec_Display_2 {
            get {
                return ResourceManager.GetString("MMHier_Input_Connec_Display_2", resourceCulture);
            }
        }
        
        public static string MMHier_Input_Connec_Display_3 {
            get {
                return ResourceManager.GetString("MMHier_Input_Connec_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMHXFlux comes after MMHier even though its X is upper case, because lower-cased "hx"
        /// follows "hi". An ordinal, case-sensitive sort would instead put it ahead of MMHeatx,
        /// since 'X' has a smaller code than 'e'. Keep the case-insensitive order when adding keys.
        /// </summary>
        public static string MMHXFlux_Input_HTOpt_Display_0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_Display_0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_Display_1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_Display_1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_Display_2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_Display_2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_Display_3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_Display_3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_HTOpt_Display_4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Within MMHXFlux_Input, HTOpt sorts before ImmBundle because 'h' precedes 'i'.
        /// </summary>
        public static string MMHXFlux_Input_HTOpt_Display_5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_HTOpt_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ImmBundle keys, 0 to 5, follow HTOpt. Their suffixes stay single-digit, so numeric
        /// and text order coincide.
        /// </summary>
        public static string MMHXFlux_Input_ImmBundle_Display_0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_Display_0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_Display_1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_Display_1", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_Display_2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_Display_2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_Display_3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_Display_3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_Display_4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_Display_4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_ImmBundle_Display_5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_ImmBundle_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MMHXFlux_Input_Specif_Display_ keys, 0 to 23, follow text order: 0, 1, 10 through
        /// 19, 2, 20 through 23, then 3 through 9.
        /// </summary>
        public static string MMHXFlux_Input_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// If one of these keys is stored as a non-string object, GetString throws an
        /// InvalidOperationException instead of returning it. The entry behind each key here must
        /// therefore hold text.
        /// </summary>
        public static string MMHXFlux_Input_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_10", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_14", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_15", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_16", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_17", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_18", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// 2 comes after 19 and before 20: it matches the leading '2' of 20 but is shorter, so it
        /// sorts first.
        /// </summary>
        public static string MMHXFlux_Input_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_20", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_21", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_22 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_22", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_23 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_23", resourceCulture);
            }
        }
        
        /// <summary>
        /// 3 follows 23 because '3' exceeds '2' at the first character; 4 through 9 then continue
        /// in plain numeric order.
        /// </summary>
        public static string MMHXFlux_Input_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_5", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_6 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_6", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_7 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_7", resourceCulture);
            }
        }
        
        public static string MMHXFlux_Input_Specif_Display_8 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming one of these properties breaks its callers at compile time while the key
        /// literal keeps resolving. Changing the literal instead leaves callers compiling and moves
        /// the failure to a run-time lookup that finds no entry.
        /// </summary>
        public static string MMHXFlux_Input_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMHXFlux_Input_Specif_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMHycyc sorts after MMHXFlux because, lower-cased, "hy" follows "hx". Its keys run 0 to
        /// 3.
        /// </summary>
        public static string MMHycyc_Input_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMHycyc_Input_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMHycyc_Input_Specif_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMIonic follows every MMH key, since 'i' follows 'h'. React_Option has four display
        /// keys, 0 to 3.
        /// </summary>
        public static string MMIonic_React_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_Display_2", resourceCulture);
            }
        }
        
        public static string MMIonic_React_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMIonic_React_Option_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// CreateNewPrompt_3 sorts before this family's Display keys because 'C' precedes 'D'. Its
        /// suffix, 3, continues past the Display suffixes 0 to 2, so within this family no suffix
        /// is reused across kinds. MMLHHW_Input_Drivin (20 after 0 to 19) and MMLHHW_Input_Edit (2
        /// after 0 to 1) follow the same pattern.
        /// </summary>
        public static string MMLeprop_Specif_Specif_CreateNewPrompt_3 {
            get {
                return ResourceManager.GetString("MMLeprop_Specif_Specif_CreateNewPrompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The doubled Specif segment is part of the key literal as written. GetString needs an
        /// exact match with the resource entry, so the literal must stay as it is.
        /// </summary>
        public static string MMLeprop_Specif_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMLeprop_Specif_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMLeprop_Specif_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMLeprop_Specif_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMLeprop_Specif_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMLeprop_Specif_Specif_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMLHHW follows MMLeprop because, lower-cased, "lh" follows "le". Within MMLHHW_Input the
        /// families run Activi, Adsorp, Drivin, Edit, Equili in letter order.
        /// </summary>
        public static string MMLHHW_Input_Activi_Display_0 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Activi_Display_0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Activi_Display_1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Activi_Display_1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Activi_Display_2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Activi_Display_2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Activi_Display_3 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Activi_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adsorp follows Activi because they differ at the second letter, and 'd' follows 'c'.
        /// </summary>
        public static string MMLHHW_Input_Adsorp_Display_0 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Adsorp Display keys run 0 to 21 in text order: 0, 1, 10 through 19, 2, 20, 21, then
        /// 3 through 9. As a result, 21 and 3 sit next to each other.
        /// </summary>
        public static string MMLHHW_Input_Adsorp_Display_10 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_10", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_11 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_11", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_12 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_12", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_13 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_13", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_14 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_14", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_15 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_15", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_16 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_16", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_17 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_17", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_18 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_18", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_19 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every lookup goes through the one ResourceManager, which loads a culture's resource set
        /// on the first request for that culture and reuses it afterwards. Only the first read per
        /// culture pays the loading cost.
        /// </summary>
        public static string MMLHHW_Input_Adsorp_Display_2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_20 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_20", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_21 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_21", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_3 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_3", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_4 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_4", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_5 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_5", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_6 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_6", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_7 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_7", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_8 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_8", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Adsorp_Display_9 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Adsorp_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Drivin_CreateNewPrompt_20 sorts before Drivin_Display_0 because 'C' precedes 'D' with
        /// case ignored. Its suffix continues past the highest Display suffix, 19.
        /// </summary>
        public static string MMLHHW_Input_Drivin_CreateNewPrompt_20 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_CreateNewPrompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Drivin Display keys run 0 to 19, arranged as 0, 1, 10 through 19, 2, then 3 through
        /// 9.
        /// </summary>
        public static string MMLHHW_Input_Drivin_Display_0 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_1", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_10 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_10", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_11 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_11", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_12 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_12", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_13 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_13", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_14 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_14", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_15 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_15", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_16 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_16", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_17 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_17", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_18 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_18", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_19 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_19", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_3 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_3", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_4 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_4", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_5 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_5", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_6 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_6", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_7 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_7", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_8 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_8", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Drivin_Display_9 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Drivin_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Edit's CreateNewPrompt_2 comes before its two Display keys, 0 and 1, by the same rule
        /// that places 'C' before 'D'.
        /// </summary>
        public static string MMLHHW_Input_Edit_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Edit_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Edit_Display_0 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Edit_Display_0", resourceCulture);
            }
        }
        
        public static string MMLHHW_Input_Edit_Display_1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Edit_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Equili follows Edit because they differ at the second letter, and 'q' follows 'd'. Its
        /// keys, 0 and 1, are the last members here.
        /// </summary>
        public static string MMLHHW_Input_Equili_Display_0 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding a key means adding its resource entry and a matching property whose literal
        /// equals the property name. Place the property by the case-insensitive text order used
        /// throughout.
        /// </summary>
        public static string MMLHHW_Input_Equili_Display_1 {
            get {
                return ResourceManager.GetString("MMLHHW_Input_Equili_Display_1", resourceCulture);
            }
        }
    }
}
