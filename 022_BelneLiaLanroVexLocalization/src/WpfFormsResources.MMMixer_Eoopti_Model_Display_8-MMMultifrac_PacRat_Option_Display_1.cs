/*
 * Defines read-only static string properties on the partial WpfFormsResources class, each of which
 * turns one fixed text key into display text by calling ResourceManager.GetString with that key
 * and resourceCulture. The properties store nothing, so every read does a fresh lookup and returns
 * whatever the resource data and culture give at that moment. The keys form families that share a
 * prefix, such as the MMMixer and MMMultifrac groups. Within a family, Display, Prompt and
 * CreateNewPrompt entries draw on one index sequence. Callers only read these properties, and
 * ResourceManager must be usable whenever a getter runs.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        /// <summary>
        /// Every property in this file has the same shape: a static getter with no backing field
        /// whose only step is a keyed lookup. Adding a text therefore means adding a property whose
        /// string literal matches an entry in the resource data. This first entry and EOPort_Advanc
        /// below are in case-insensitive name order: comparing the second letters, lower-case o and
        /// upper-case O count as equal, and the third letters o and P then put Eoopti first.
        /// </summary>
        public static string MMMixer_Eoopti_Model_Display_8 {
            get {
                // The string literal, not the property name, is the key that is looked up. The two
                // are identical throughout this file. Renaming only the property keeps the old
                // lookup, while editing only the literal makes the property read a different
                // entry. The value from GetString goes straight to the caller, with no fallback,
                // default or null check added here.
                return ResourceManager.GetString("MMMixer_Eoopti_Model_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// EOPort_Advanc entries share one index run across kinds: Display_0 through Display_8 take
        /// indices 0 to 8 and CreateNewPrompt takes 9, so the suffix names a slot in the family,
        /// not a position among entries of the same kind. CreateNewPrompt_9 sits above Display_0
        /// because, in name order, C comes before D.
        /// </summary>
        public static string MMMixer_EOPort_Advanc_CreateNewPrompt_9 {
            get {
                // resourceCulture is read at the moment of each call. If it changes, the next read
                // of any property here returns text for the new setting, but strings a caller
                // already holds are not updated.
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_CreateNewPrompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Index 0 opens the Display run of this family. Each of these numbered getters is
        /// independent: reading one never triggers a lookup of its neighbours.
        /// </summary>
        public static string MMMixer_EOPort_Advanc_Display_0 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_Display_0", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_Display_1 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_Display_1", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_Display_2 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_3 through Display_7 follow the same single-key lookup. Their single-digit
        /// suffixes keep numeric and textual order in step here, unlike the two-digit runs further
        /// down.
        /// </summary>
        public static string MMMixer_EOPort_Advanc_Display_3 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_Display_3", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_Display_4 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_Display_4", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_Display_5 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_Display_5", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_Display_6 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_Display_6", resourceCulture);
            }
        }
        
        public static string MMMixer_EOPort_Advanc_Display_7 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_8 is the last Display slot of EOPort_Advanc. Its index 8 is followed by 9, which
        /// the CreateNewPrompt entry already uses, so a further entry in this family would take
        /// index 10.
        /// </summary>
        public static string MMMixer_EOPort_Advanc_Display_8 {
            get {
                return ResourceManager.GetString("MMMixer_EOPort_Advanc_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Input_Flasho starts with Display_10 rather than Display_9 because names are compared
        /// character by character: in "Display_10" and "Display_9" the first differing characters
        /// are 1 and 9, so every two-digit suffix from 10 to 17 comes before 9.
        /// </summary>
        public static string MMMixer_Input_Flasho_Display_10 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Display_10", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Display_11 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Display_11", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Display_12 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_13 sits in the middle of the 10 to 17 run; like the others, it returns the
        /// looked-up text unchanged.
        /// </summary>
        public static string MMMixer_Input_Flasho_Display_13 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Display_13", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Display_14 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Display_14", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Display_15 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Display_15", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Display_16 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Display_16", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Display_17 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_9 follows Display_17 for the textual reason noted above. It is the lowest
        /// Display index in Input_Flasho, because Prompt entries take slots 0 to 8.
        /// </summary>
        public static string MMMixer_Input_Flasho_Display_9 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Input_Flasho family covers 18 slots: Prompt_0 to Prompt_8 are indices 0 to 8 and
        /// Display_9 to Display_17 are indices 9 to 17. The Prompt entries come after all Display
        /// entries only because D sorts before P.
        /// </summary>
        public static string MMMixer_Input_Flasho_Prompt_0 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Prompt_1 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Prompt_2 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Prompt_3 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_4 is the midpoint of the nine Prompt slots and performs the same plain lookup.
        /// </summary>
        public static string MMMixer_Input_Flasho_Prompt_4 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Prompt_5 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Prompt_6 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMMixer_Input_Flasho_Prompt_7 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_8 is the highest Prompt index; the next slot, 9, belongs to Display_9 above, so
        /// the two kinds do not overlap.
        /// </summary>
        public static string MMMixer_Input_Flasho_Prompt_8 {
            get {
                return ResourceManager.GetString("MMMixer_Input_Flasho_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adjust_Specif holds 22 Display entries numbered 0 to 21. In textual order they run 0, 1,
        /// 10 to 19, 2, 20, 21, then 3 to 9, so a reader looking for index 2 finds it after index
        /// 19.
        /// </summary>
        public static string MMMultifrac_Adjust_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_10 comes straight after Display_1 because the name "Display_1" is a prefix of
        /// "Display_10" and a shorter prefix sorts first.
        /// </summary>
        public static string MMMultifrac_Adjust_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_15 is one of ten two-digit entries that fall between Display_1 and Display_2 in
        /// this layout.
        /// </summary>
        public static string MMMultifrac_Adjust_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_15", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_16", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_17", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_18", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_2 comes after Display_19 because, at the first digit, 2 is greater than 1. It is
        /// followed by Display_20 and Display_21, which extend it the same way Display_10 extends
        /// Display_1.
        /// </summary>
        public static string MMMultifrac_Adjust_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_20", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_21 is the highest index in Adjust_Specif, so 22 entries exist for indices 0 to
        /// 21.
        /// </summary>
        public static string MMMultifrac_Adjust_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_21", resourceCulture);
            }
        }
        
        /// <summary>
        /// From Display_3 on, Adjust_Specif has only single-digit suffixes, since no index reaches
        /// 30, and the rest of the run reads in numeric order.
        /// </summary>
        public static string MMMultifrac_Adjust_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Adjust_Specif_Display_8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_9 closes Adjust_Specif. It appears last despite being numerically below 10 to
        /// 21, by the same character comparison.
        /// </summary>
        public static string MMMultifrac_Adjust_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Adjust_Specif_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Coltar_Keycom is its own family because its second segment differs from Coltar_Option
        /// below. It starts its own index at 0 instead of continuing the Option numbers, and it
        /// sorts first because K precedes O.
        /// </summary>
        public static string MMMultifrac_Coltar_Keycom_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Keycom_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Coltar_Option has four Display entries, 0 to 3. With no two-digit suffixes, their order
        /// here matches numeric order.
        /// </summary>
        public static string MMMultifrac_Coltar_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Coltar_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Coltar_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Option_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Coltar_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Coltar_Option_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConStr_Input has six Display entries, 0 to 5. It comes before ConSum_Input because the
        /// names first differ at t versus u.
        /// </summary>
        public static string MMMultifrac_ConStr_Input_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConStr_Input_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConStr_Input_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConStr_Input_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConStr_Input_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConStr_Input_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_3 of ConStr_Input works like every other getter: one lookup, with the key
        /// spelled out in full.
        /// </summary>
        public static string MMMultifrac_ConStr_Input_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConStr_Input_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConStr_Input_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConStr_Input_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConStr_Input_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConStr_Input_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConSum_Input has twelve Display entries, 0 to 11. Only Display_10 and Display_11 have
        /// two digits, so they are slotted between Display_1 and Display_2.
        /// </summary>
        public static string MMMultifrac_ConSum_Input_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConSum_Input_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_10 and Display_11 come here, before Display_2, so a count taken by scanning for
        /// the highest visible suffix near the end would miss them.
        /// </summary>
        public static string MMMultifrac_ConSum_Input_Display_10 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConSum_Input_Display_11 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        /// From Display_2 through Display_9, ConSum_Input reads in plain numeric order.
        /// </summary>
        public static string MMMultifrac_ConSum_Input_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConSum_Input_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConSum_Input_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConSum_Input_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConSum_Input_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConSum_Input_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_ConSum_Input_Display_8 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_9 is the last ConSum_Input entry in this layout, though index 11 is the highest.
        /// </summary>
        public static string MMMultifrac_ConSum_Input_Display_9 {
            get {
                return ResourceManager.GetString("MMMultifrac_ConSum_Input_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Conver_Method and Conver_Proper share the Conver segment but are separate families with
        /// separate numbering: Method has indices 0 and 1, and Proper has 0 to 2.
        /// </summary>
        public static string MMMultifrac_Conver_Method_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Conver_Method_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Conver_Method_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Conver_Method_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Conver_Proper restarts at 0 even though Conver_Method used 0 and 1, confirming that the
        /// index is scoped to the full prefix, not to the shared segment.
        /// </summary>
        public static string MMMultifrac_Conver_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Conver_Proper_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Conver_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Conver_Proper_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Conver_Proper_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Conver_Proper_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Design_Specif is the largest family here, with 44 Display entries numbered 0 to 43. In
        /// textual order, each single digit from 1 to 4 is followed by its block of two-digit
        /// numbers, and 5 to 9 come last.
        /// </summary>
        public static string MMMultifrac_Design_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_10 to Display_19 follow Display_1, giving twelve entries in a row that start
        /// with the digit 1 once Display_0 is counted.
        /// </summary>
        public static string MMMultifrac_Design_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_10", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_11", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_12", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_13", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_14", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_15", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_16", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_17", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_18", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_2 is followed by Display_20 to Display_29, the same grouping as above moved up
        /// one decade.
        /// </summary>
        public static string MMMultifrac_Design_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_20", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_21", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_22 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_22", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_23 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_23", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_24 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_24", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_25 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_25", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_26 sits inside the 20 to 29 block; its lookup key is written out in full, so it
        /// does not depend on neighbouring entries.
        /// </summary>
        public static string MMMultifrac_Design_Specif_Display_26 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_26", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_27 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_27", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_28 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_28", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_29 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_3 leads the Display_30 to Display_39 block, eleven entries that all begin with
        /// the digit 3.
        /// </summary>
        public static string MMMultifrac_Design_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_30 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_30", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_31 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_31", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_32 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_32", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_33 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_33", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_34 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_34", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_35 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_35", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_36 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_36", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_37 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_37", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_38 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_38", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_39 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_39", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_4 leads only four two-digit entries, Display_40 to Display_43, because 43 is the
        /// highest index in this family.
        /// </summary>
        public static string MMMultifrac_Design_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_40 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_40", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_41 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_41", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_42 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_42", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_43 is the highest Design_Specif index; a new entry in this family would take 44
        /// and would fall after Display_43 and before Display_5 in this ordering.
        /// </summary>
        public static string MMMultifrac_Design_Specif_Display_43 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_43", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_5 to Display_9 end Design_Specif. Since there are no indices of 50 or above,
        /// these five single-digit entries follow one another directly.
        /// </summary>
        public static string MMMultifrac_Design_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_7", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_8 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_8", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Design_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMMultifrac_Design_Specif_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Effici_Compon has two Display entries, 0 and 1. It precedes Effici_Option and
        /// Effici_Stage because C sorts before O and S.
        /// </summary>
        public static string MMMultifrac_Effici_Compon_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Compon_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Compon_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Compon_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Effici_Option has eight Display entries, 0 to 7, all single-digit, so their order here
        /// is numeric.
        /// </summary>
        public static string MMMultifrac_Effici_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Option_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Option_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Effici_Stage has two Display entries, 0 and 1, with the same plain lookup as every other
        /// getter.
        /// </summary>
        public static string MMMultifrac_Effici_Stage_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Stage_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Effici_Stage_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Effici_Stage_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Estima_Genera has three Display entries, 0 to 2. It follows the Effici families because,
        /// after the shared E, s sorts after f.
        /// </summary>
        public static string MMMultifrac_Estima_Genera_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_Estima_Genera_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Estima_Genera_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_Estima_Genera_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_Estima_Genera_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_Estima_Genera_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// FlwSpe_LiqFlw shares its index run across kinds: Display_0 to Display_3 take 0 to 3 and
        /// CreateNewPrompt takes 4. CreateNewPrompt_4 appears first because C sorts before D.
        /// </summary>
        public static string MMMultifrac_FlwSpe_LiqFlw_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_LiqFlw_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_LiqFlw_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// FlwSpe_VapFlw matches the LiqFlw layout slot for slot: four Display entries at 0 to 3
        /// and CreateNewPrompt at 4. LiqFlw comes first because L precedes V.
        /// </summary>
        public static string MMMultifrac_FlwSpe_VapFlw_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FlwSpe_VapFlw_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FlwSpe_VapFlw_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// FPStre_Stream, with eight Display entries 0 to 7, comes after both FlwSpe families
        /// because the comparison ignores case: after F, l sorts before P.
        /// </summary>
        public static string MMMultifrac_FPStre_Stream_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_4 of FPStre_Stream returns its looked-up text unchanged, like every getter here.
        /// </summary>
        public static string MMMultifrac_FPStre_Stream_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_Display_5", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_Display_6 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_Display_6", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FPStre_Stream_Display_7 {
            get {
                return ResourceManager.GetString("MMMultifrac_FPStre_Stream_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// FRatio_FlwRat has six Display entries, 0 to 5. It follows FPStre because, ignoring case,
        /// R sorts after P.
        /// </summary>
        public static string MMMultifrac_FRatio_FlwRat_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_Display_0", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_Display_1", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_Display_2 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_Display_2", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_Display_3 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_Display_3", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_Display_4 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_Display_4", resourceCulture);
            }
        }
        
        public static string MMMultifrac_FRatio_FlwRat_Display_5 {
            get {
                return ResourceManager.GetString("MMMultifrac_FRatio_FlwRat_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// PacRat_Option has two Display entries, 0 and 1, and comes last because P follows F among
        /// the second segments of the MMMultifrac keys.
        /// </summary>
        public static string MMMultifrac_PacRat_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_1 is the final entry. Like every property above, it returns exactly what
        /// ResourceManager.GetString gives for its key and resourceCulture at the time of the read.
        /// </summary>
        public static string MMMultifrac_PacRat_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMMultifrac_PacRat_Option_Display_1", resourceCulture);
            }
        }
    }
}
