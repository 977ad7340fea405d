/*
 * Exposes localized text as static, read-only string properties. Each getter asks ResourceManager
 * for the entry whose key is the exact string literal in its body, passes resourceCulture, and
 * returns the result unchanged. Those two members are the only state the properties share, so the
 * properties are independent and can be read in any order. Each read performs a fresh lookup, so a
 * caller gets text for whatever resourceCulture holds at that moment, not a value fixed at first
 * use. Properties are listed by key in alphabetical order, with letters compared without regard to
 * case and numeric suffixes compared as text.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class WpfFormsResources {
        
        /// <summary>
        /// This is the only Display key in its group. Its number, 92, lies outside the 0 to 41
        /// range used by the Prompt keys below, so no number appears under both kinds in this
        /// group.
        /// </summary>
        public static string MMRGibbs_Setup_Produc_Display_92 {
            get {
                // The key literal must match the stored entry character for character. Renaming
                // the property does not change this string, so the lookup stays the same. Editing
                // only the string makes the property read a different entry while its name stays
                // the same.
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Display_92", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_0 to Prompt_41 are an unbroken run of 42 keys, but they are listed in text order,
        /// not numeric order. Comparing character by character, "1" followed by "0" comes before
        /// "2", so Prompt_10 to Prompt_19 sit between Prompt_1 and Prompt_2.
        /// </summary>
        public static string MMRGibbs_Setup_Produc_Prompt_0 {
            get {
                // The getter adds no null check, trimming or fallback text. Whatever the lookup
                // yields for this key under resourceCulture is returned as it is, so any
                // formatting or concatenation by callers works on exactly that value.
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property has a getter and no setter, so callers cannot replace the text through
        /// these members. Different text can only come from the resource data or from the value of
        /// resourceCulture.
        /// </summary>
        public static string MMRGibbs_Setup_Produc_Prompt_10 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_10", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_11 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_11", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_12 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter keeps no copy of its result. Reading the same property twice performs two
        /// lookups, and the two results differ if resourceCulture changed between the reads. A
        /// caller that needs one stable value across a long operation can read it once into a
        /// local.
        /// </summary>
        public static string MMRGibbs_Setup_Produc_Prompt_13 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_13", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_14 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_14", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_15 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_15", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_16 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_16", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_17 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_17", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_18 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_18", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_19 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_2 follows Prompt_19 because, at the first differing character, "2" is greater
        /// than "1". The same rule places Prompt_3 after Prompt_29 and Prompt_4 after Prompt_39.
        /// </summary>
        public static string MMRGibbs_Setup_Produc_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_20 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_20", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_21 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_21", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_22 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_22", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_23 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_23", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_24 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_24", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_25 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_25", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_26 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_26", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_27 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_27", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_28 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_28", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_29 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_29", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_30 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_30", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_31 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_31", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_32 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_32", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_33 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_33", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_34 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_34", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_35 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_35", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_36 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_36", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_37 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_37", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_38 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_38", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_39 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_40 and Prompt_41 come right after Prompt_4, then Prompt_5 to Prompt_9 close the
        /// run. A new Prompt_42 would sort between Prompt_41 and Prompt_5, not at the end of the
        /// group.
        /// </summary>
        public static string MMRGibbs_Setup_Produc_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_40 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_40", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_41 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_41", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_7", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_8 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_8", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Produc_Prompt_9 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Produc_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Restri_Display_0 to _3 are four keys reached only through these named properties. No
        /// member here builds a key from a number at run time, so a caller cannot loop over the
        /// indexes through this class and must name each property.
        /// </summary>
        public static string MMRGibbs_Setup_Restri_Display_0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_Display_0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_Display_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_Display_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_Display_2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_Display_2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Restri_Display_3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Restri_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Specif_Display_0 to _5 make six contiguous keys. Because every index is a single digit,
        /// text order and numeric order agree for this group.
        /// </summary>
        public static string MMRGibbs_Setup_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_Display_0", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_Display_1", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_Display_2", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_Display_3", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_Display_4", resourceCulture);
            }
        }
        
        public static string MMRGibbs_Setup_Specif_Display_5 {
            get {
                return ResourceManager.GetString("MMRGibbs_Setup_Specif_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// BuildRoute_DB_Display_0 to _9 are ten single-digit keys, so here too the listing matches
        /// numeric order. Adding _10 would place it between _1 and _2.
        /// </summary>
        public static string MMRouteModel_BuildRoute_DB_Display_0 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_Display_0", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_Display_1 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_Display_1", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_Display_2 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_Display_2", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_Display_3 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_Display_3", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_Display_4 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_Display_4", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_Display_5 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_Display_5", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_Display_6 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_Display_6", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_Display_7 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_Display_7", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_Display_8 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_Display_8", resourceCulture);
            }
        }
        
        public static string MMRouteModel_BuildRoute_DB_Display_9 {
            get {
                return ResourceManager.GetString("MMRouteModel_BuildRoute_DB_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// These two CreateNewPrompt keys are listed before the Display keys because "C" sorts
        /// before "D". Their numbers, 7 and 8, continue after Display_6 below, so within this group
        /// no number is used by both kinds.
        /// </summary>
        public static string MMRouteModel_In_Routes_CreateNewPrompt_7 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_CreateNewPrompt_7", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_CreateNewPrompt_8 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_CreateNewPrompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_0 to _6 are seven contiguous keys. Together with CreateNewPrompt_7 and _8 above,
        /// the group covers indexes 0 to 8 exactly once each.
        /// </summary>
        public static string MMRouteModel_In_Routes_Display_0 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_Display_0", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_Display_1 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_Display_1", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_Display_2 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_Display_2", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_Display_3 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_Display_3", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_Display_4 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_Display_4", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_Display_5 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_Display_5", resourceCulture);
            }
        }
        
        public static string MMRouteModel_In_Routes_Display_6 {
            get {
                return ResourceManager.GetString("MMRouteModel_In_Routes_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMRoutes keys follow every MMRouteModel key because "MMRouteM" sorts before "MMRoutes"
        /// at the character "M" against "s". Display_0 to _4 are five contiguous keys.
        /// </summary>
        public static string MMRoutes_Input_Routes_Display_0 {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_Display_0", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_Display_1 {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_Display_1", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_Display_2 {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_Display_2", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_Display_3 {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_Display_3", resourceCulture);
            }
        }
        
        public static string MMRoutes_Input_Routes_Display_4 {
            get {
                return ResourceManager.GetString("MMRoutes_Input_Routes_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// MMRPlug keys begin here, after MMRoutes, because "P" sorts after "o" when case is
        /// ignored. Eoopti_Display_0 to _7 are eight contiguous single-digit keys.
        /// </summary>
        public static string MMRPlug_Blocko_Eoopti_Display_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_Display_0", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_Display_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_Display_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_Display_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_Display_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_Display_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_Display_5", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_Display_6 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_Display_6", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Eoopti_Display_7 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Eoopti_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prop_Display_0 to _15 are sixteen keys listed in the text order 0, 1, 10 to 15, then 2
        /// to 9. The entry after _1 is therefore _10, not _2.
        /// </summary>
        public static string MMRPlug_Blocko_Prop_Display_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_0", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_10 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_10", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_11 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_11", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_12 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_12", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_13 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_13", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_14 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_14", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_15 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_15", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_5", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_6 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_6", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_7 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_7", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_8 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_8", resourceCulture);
            }
        }
        
        public static string MMRPlug_Blocko_Prop_Display_9 {
            get {
                return ResourceManager.GetString("MMRPlug_Blocko_Prop_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// FlaOpt has only indexes 0 and 1. It is listed before Integ because "F" sorts before "I"
        /// within the Conver prefix.
        /// </summary>
        public static string MMRPlug_Conver_FlaOpt_Display_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_FlaOpt_Display_0", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_FlaOpt_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_FlaOpt_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Integ_Display_0 to _4 are five contiguous keys, numbered separately from the FlaOpt keys
        /// above, so the same index can appear in both groups.
        /// </summary>
        public static string MMRPlug_Conver_Integ_Display_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_Display_0", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_Display_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_Display_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Conver_Integ_Display_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Conver_Integ_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Cata_Display_0 to _2 and the Eqp_Display keys below are separate sequences that each
        /// start at 0. Cata sorts first because "C" precedes "E".
        /// </summary>
        public static string MMRPlug_Dynam_Cata_Display_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Cata_Display_0", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Cata_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Cata_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Cata_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Cata_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Eqp_Display_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Eqp_Display_0", resourceCulture);
            }
        }
        
        public static string MMRPlug_Dynam_Eqp_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Dynam_Eqp_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a single CreateNewPrompt key numbered 0, with no Display keys beside it in its
        /// group.
        /// </summary>
        public static string MMRPlug_Profil_CompAt_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_CompAt_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        /// Its index, 6, continues right after Coolan_Display_5 below. The Display keys 0 to 5 and
        /// this key together use each index from 0 to 6 once.
        /// </summary>
        public static string MMRPlug_Profil_Coolan_CreateNewPrompt_6 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_CreateNewPrompt_6", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_Display_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_Display_0", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_Display_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_Display_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_Display_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_Display_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Coolan_Display_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Coolan_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// CreateNewPrompt_7 and _8 follow on from Proces_Display_0 to _6 below, the same split
        /// between the two kinds seen in the MMRouteModel In_Routes group.
        /// </summary>
        public static string MMRPlug_Profil_Proces_CreateNewPrompt_7 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_CreateNewPrompt_7", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_CreateNewPrompt_8 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_CreateNewPrompt_8", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_Display_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_Display_0", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_Display_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_Display_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_Display_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_Display_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_Display_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_Display_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_Display_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_Display_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_Display_5", resourceCulture);
            }
        }
        
        public static string MMRPlug_Profil_Proces_Display_6 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_Proces_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a single CreateNewPrompt key numbered 0. SubsAt is the last Profil group because
        /// "S" sorts after "C" and "P".
        /// </summary>
        public static string MMRPlug_Profil_SubsAt_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Profil_SubsAt_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ProfR Display run starts at index 10 in the listing, because 10 to 17 sort as text
        /// ahead of 8 and 9. Display_8 to _17 and Prompt_0 to _7 together use each index from 0 to
        /// 17 once.
        /// </summary>
        public static string MMRPlug_Report_ProfR_Display_10 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Display_10", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Display_11 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Display_11", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Display_12 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Display_12", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Display_13 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Display_13", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Display_14 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Display_14", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Display_15 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Display_15", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Display_16 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Display_16", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Display_17 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_8 and _9 sit after Display_17 because "8" and "9" are greater than "1" at the
        /// first character of the number.
        /// </summary>
        public static string MMRPlug_Report_ProfR_Display_8 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Display_8", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Display_9 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_0 to _7 hold the low indexes of the shared ProfR sequence. Adding a Prompt_8
        /// would reuse a number already taken by Display_8 in this group.
        /// </summary>
        public static string MMRPlug_Report_ProfR_Prompt_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Prompt_0", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Prompt_1 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Prompt_1", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Prompt_2 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Prompt_2", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Prompt_3 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Prompt_3", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Prompt_4 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Prompt_4", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Prompt_5 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Prompt_5", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Prompt_6 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Prompt_6", resourceCulture);
            }
        }
        
        public static string MMRPlug_Report_ProfR_Prompt_7 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_ProfR_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// PropR follows ProfR because "p" sorts after "f" at the fourth letter. Its only key is
        /// CreateNewPrompt_0.
        /// </summary>
        public static string MMRPlug_Report_PropR_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMRPlug_Report_PropR_CreateNewPrompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key starts with "MMRplug", with a lowercase "p". It is listed between MMRPlug keys,
        /// which shows the listing ignores case. The literal keeps its own casing, so changing it
        /// to match neighbouring keys names a different entry unless lookups ignore case.
        /// </summary>
        public static string MMRplug_Report_Section_Display_0 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_Display_0", resourceCulture);
            }
        }
        
        public static string MMRplug_Report_Section_Display_1 {
            get {
                return ResourceManager.GetString("MMRplug_Report_Section_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// CreateNewPrompt_4 and _5 continue after Result_Distrib_Display_3 below. The group's two
        /// kinds together cover indexes 0 to 5 with no repeats.
        /// </summary>
        public static string MMRplug_Result_Distrib_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        public static string MMRplug_Result_Distrib_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_CreateNewPrompt_5", resourceCulture);
            }
        }
        
        public static string MMRplug_Result_Distrib_Display_0 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_Display_0", resourceCulture);
            }
        }
        
        public static string MMRplug_Result_Distrib_Display_1 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_Display_1", resourceCulture);
            }
        }
        
        public static string MMRplug_Result_Distrib_Display_2 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_Display_2", resourceCulture);
            }
        }
        
        public static string MMRplug_Result_Distrib_Display_3 {
            get {
                return ResourceManager.GetString("MMRplug_Result_Distrib_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is written in capitals as "MMRPLUG". With case ignored, "Setup" sorts after
        /// "Result", so this Catalyst group comes after the Result keys. Catalyst_Display_0 to _2
        /// are three contiguous keys.
        /// </summary>
        public static string MMRPLUG_Setup_Catalyst_Display_0 {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_Display_0", resourceCulture);
            }
        }
        
        public static string MMRPLUG_Setup_Catalyst_Display_1 {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_Display_1", resourceCulture);
            }
        }
        
        public static string MMRPLUG_Setup_Catalyst_Display_2 {
            get {
                return ResourceManager.GetString("MMRPLUG_Setup_Catalyst_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Config has only indexes 12 and 13. Numbering in a group does not always start at 0, so
        /// no Config_Display_0 property exists to read here.
        /// </summary>
        public static string MMRPlug_Setup_Config_Display_12 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last key in the alphabetical listing. A new key that sorts after
        /// "MMRPlug_Setup_Config_Display_13", with case ignored, belongs below this property.
        /// </summary>
        public static string MMRPlug_Setup_Config_Display_13 {
            get {
                return ResourceManager.GetString("MMRPlug_Setup_Config_Display_13", resourceCulture);
            }
        }
    }
}
