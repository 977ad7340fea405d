/*
 * Exposes a block of localized strings as static read-only properties, each of which looks up one
 * fixed key in the class's shared ResourceManager with the shared resourceCulture at the moment it
 * is read. Nothing is computed or stored here, so every read goes back to the resource manager,
 * and a change to resourceCulture takes effect on the next access of any property. The properties
 * keep no state of their own and need no call order; their only link is that shared manager and
 * culture. Keys are laid out in ordinal string order and grouped by their shared
 * underscore-separated segments.
 */
namespace BelneLia.LanroVex.Localization
{
    public partial class WpfFormsResources
    {
        /// <summary>
        /// Each getter passes its key literal and resourceCulture to ResourceManager.GetString.
        /// That call searches the resources for that culture, then its parent cultures, then the
        /// neutral resources, and returns the first match. For example, with resourceCulture set to
        /// fr-CA and the key present only in the neutral resources, the fr-CA and fr sets are tried
        /// first and the neutral string is returned. This group starts at suffix 4 because the
        /// numbers are plain key text and nothing here derives them.
        /// </summary>
        public static string MMPetrofrac_SSetup_Pressu_Display_4 {
            get {
                // The key literal is matched against resource names case-sensitively unless
                // IgnoreCase is set on the manager, and the compiler does not link it to the
                // property name. Renaming the property keeps the lookup working. Editing this
                // string without renaming the resource entry makes the getter return null instead
                // of causing a build error.
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_Display_4", resourceCulture);
            }
        }

        /// <summary>
        /// This is the second and last key of the SSetup_Pressu_Display pair in this block. No code
        /// here checks that the lower-numbered keys 0 to 3 exist anywhere.
        /// </summary>
        public static string MMPetrofrac_SSetup_Pressu_Display_5 {
            get {
                // When resourceCulture is null, GetString falls back to the calling thread's
                // CultureInfo.CurrentUICulture. The same property can therefore return different
                // text on threads whose UI cultures differ.
                return ResourceManager.GetString("MMPetrofrac_SSetup_Pressu_Display_5", resourceCulture);
            }
        }

        /// <summary>
        /// This starts the four STrRat_Option_Display keys, numbered 0 to 3 with no gaps. As in
        /// every entry, the property and its key string carry the identical name, which is what
        /// keeps callers and the resource data in step.
        /// </summary>
        public static string MMPetrofrac_STrRat_Option_Display_0 {
            get {
                // If the resource stored under this key is not a string, GetString throws
                // InvalidOperationException rather than returning null. A wrongly typed resource
                // entry therefore surfaces at the first read of the property.
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_Display_0", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_Display_1", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_Display_2", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last STrRat Option key. The Profil keys come next, beginning with
        /// CreateNewPrompt, because in the ordinal order used throughout 'C' sorts before 'D' of
        /// Display and 'O' of Option before 'P' of Profil.
        /// </summary>
        public static string MMPetrofrac_STrRat_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Option_Display_3", resourceCulture);
            }
        }

        /// <summary>
        /// This opens the eight STrRat_Profil_CreateNewPrompt keys, which run from 34 to 41 rather
        /// than from 0. The suffix is only part of the name, so nothing here depends on or checks
        /// the starting value.
        /// </summary>
        public static string MMPetrofrac_STrRat_Profil_CreateNewPrompt_34 {
            get {
                // The property keeps no copy of the value, so every read repeats the GetString
                // call and the search by key runs again. Reading it in a loop returns the string
                // afresh each time under whatever resourceCulture holds at that moment.
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_CreateNewPrompt_34", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_CreateNewPrompt_35 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_CreateNewPrompt_35", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_CreateNewPrompt_36 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_CreateNewPrompt_36", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_CreateNewPrompt_37 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_CreateNewPrompt_37", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_CreateNewPrompt_38 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_CreateNewPrompt_38", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_CreateNewPrompt_39 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_CreateNewPrompt_39", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_CreateNewPrompt_40 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_CreateNewPrompt_40", resourceCulture);
            }
        }

        /// <summary>
        /// Suffix 41 closes the CreateNewPrompt run. Placing 41 before the Display keys follows the
        /// ordinal order of the segment after Profil, not the numbers.
        /// </summary>
        public static string MMPetrofrac_STrRat_Profil_CreateNewPrompt_41 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_CreateNewPrompt_41", resourceCulture);
            }
        }

        /// <summary>
        /// This begins the 34 STrRat_Profil_Display keys, 0 through 33. They appear in ordinal
        /// string order, not numeric order: 0, 1, then 10 to 19, then 2, then 20 to 29, then 3,
        /// then 30 to 33, then 4 to 9.
        /// </summary>
        public static string MMPetrofrac_STrRat_Profil_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_0", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_1", resourceCulture);
            }
        }

        /// <summary>
        /// Display_10 follows Display_1 because "1" is a prefix of "10", and a shorter string sorts
        /// first when all its characters tie. Display_10 still comes before Display_2 because '1'
        /// is less than '2' at the first differing character.
        /// </summary>
        public static string MMPetrofrac_STrRat_Profil_Display_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_10", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_11", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_12", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_13", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_14", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_15", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_16", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_17", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_18", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_19 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_19", resourceCulture);
            }
        }

        /// <summary>
        /// Display_2 comes after Display_19 because, after the shared prefix, the first characters
        /// compared are '2' and '1'. By the same rule, a new Display_34 would go between Display_33
        /// and Display_4 to keep this order.
        /// </summary>
        public static string MMPetrofrac_STrRat_Profil_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_2", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_20 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_20", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_21 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_21", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_22 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_22", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_23 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_23", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_24 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_24", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_25 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_25", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_26 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_26", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_27 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_27", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_28 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_28", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_29 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_29", resourceCulture);
            }
        }

        /// <summary>
        /// Display_3 follows Display_29 and comes before the 30s block. That block holds only 30 to
        /// 33, so four entries separate this key from Display_4.
        /// </summary>
        public static string MMPetrofrac_STrRat_Profil_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_3", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_30 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_30", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_31 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_31", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_32 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_32", resourceCulture);
            }
        }

        /// <summary>
        /// Display_33 is the highest suffix in this group. The next entry is Display_4 because '4'
        /// is greater than '3' at the first digit.
        /// </summary>
        public static string MMPetrofrac_STrRat_Profil_Display_33 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_33", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_4", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_5", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_6", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_7", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Profil_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_8", resourceCulture);
            }
        }

        /// <summary>
        /// Display_9 ends the STrRat_Profil_Display group. The single-digit keys 4 to 9 come last
        /// because every two-digit key beginning with 1, 2 or 3 sorts before them.
        /// </summary>
        public static string MMPetrofrac_STrRat_Profil_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Profil_Display_9", resourceCulture);
            }
        }

        /// <summary>
        /// These are the five STrRat_Specif_Display keys, 0 to 4. There are no two-digit suffixes
        /// in this group, so numeric and ordinal order agree.
        /// </summary>
        public static string MMPetrofrac_STrRat_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_Display_0", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_Display_1", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_Display_2", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_Display_3", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_Specif_Display_4", resourceCulture);
            }
        }

        /// <summary>
        /// This begins the 39 STrRat_TrayLa_Display keys, 0 through 38. TrayLa follows Specif
        /// because 'T' is greater than 'S'. The order repeats the Profil pattern, except that the
        /// 30s block runs to 38.
        /// </summary>
        public static string MMPetrofrac_STrRat_TrayLa_Display_0 {
            get {
                // If neither the requested culture nor the neutral resources can be located at
                // all, GetString throws MissingManifestResourceException. That differs from a
                // present resource set that lacks this one key, which yields null.
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_0", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_1", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_10", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_11", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_12", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_13", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_14", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_15", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_16", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_17", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_18", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_19 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_19", resourceCulture);
            }
        }

        /// <summary>
        /// TrayLa_Display_2 is placed after TrayLa_Display_19 by the same first-differing-character
        /// rule used in the Profil group.
        /// </summary>
        public static string MMPetrofrac_STrRat_TrayLa_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_2", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_20 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_20", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_21 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_21", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_22 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_22", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_23 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_23", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_24 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_24", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_25 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_25", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_26 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_26", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_27 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_27", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_28 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_28", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_29 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_29", resourceCulture);
            }
        }

        /// <summary>
        /// TrayLa_Display_3 leads into a nine-entry 30s block, 30 to 38, before the single-digit
        /// keys resume at 4.
        /// </summary>
        public static string MMPetrofrac_STrRat_TrayLa_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_3", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_30 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_30", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_31 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_31", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_32 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_32", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_33 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_33", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_34 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_34", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_35 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_35", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_36 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_36", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_37 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_37", resourceCulture);
            }
        }

        /// <summary>
        /// Suffix 38 is the highest in this group. Because '3' is less than '4', it still comes
        /// before TrayLa_Display_4.
        /// </summary>
        public static string MMPetrofrac_STrRat_TrayLa_Display_38 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_38", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_4", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_5", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_6", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_7", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrRat_TrayLa_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_8", resourceCulture);
            }
        }

        /// <summary>
        /// TrayLa_Display_9 closes the STrRat keys. The 39 entries are 0, 1, ten in the 10s, 2, ten
        /// in the 20s, 3, nine in the 30s and the six keys 4 to 9.
        /// </summary>
        public static string MMPetrofrac_STrRat_TrayLa_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrRat_TrayLa_Display_9", resourceCulture);
            }
        }

        /// <summary>
        /// STrSiz follows STrRat because the first three characters match and 'R' is less than 'S'
        /// at the fourth. It has two Option keys, 0 and 1.
        /// </summary>
        public static string MMPetrofrac_STrSiz_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_Display_0", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrSiz_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Option_Display_1", resourceCulture);
            }
        }

        /// <summary>
        /// These are the five STrSiz_Specif_Display keys, 0 to 4. Like the STrRat Specif group they
        /// have only single-digit suffixes.
        /// </summary>
        public static string MMPetrofrac_STrSiz_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_Display_0", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrSiz_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_Display_1", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrSiz_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_Display_2", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrSiz_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_Display_3", resourceCulture);
            }
        }

        public static string MMPetrofrac_STrSiz_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_STrSiz_Specif_Display_4", resourceCulture);
            }
        }

        /// <summary>
        /// Keys beginning with Strtar come after every STr key because ordinal comparison puts
        /// uppercase 'T' before lowercase 'r' at the second... at the third character, where 'T'
        /// (0x54) in STr is compared with 't' (0x74) in Str. This group has two CreateNewPrompt
        /// keys, 0 and 1.
        /// </summary>
        public static string MMPetrofrac_Strtar_Keycom_CreateNewPrompt_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_CreateNewPrompt_0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Strtar_Keycom_CreateNewPrompt_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Keycom_CreateNewPrompt_1", resourceCulture);
            }
        }

        /// <summary>
        /// These are the four Strtar_Option_Display keys, 0 to 3. Keycom comes before Option
        /// because 'K' is less than 'O'.
        /// </summary>
        public static string MMPetrofrac_Strtar_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_Display_0", resourceCulture);
            }
        }

        public static string MMPetrofrac_Strtar_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_Display_1", resourceCulture);
            }
        }

        public static string MMPetrofrac_Strtar_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_Display_2", resourceCulture);
            }
        }

        public static string MMPetrofrac_Strtar_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_Strtar_Option_Display_3", resourceCulture);
            }
        }

        /// <summary>
        /// The TraRat keys repeat the STrRat layout of Option 0 to 3, Profil CreateNewPrompt,
        /// Profil Display, Specif 0 to 4 and TrayLa. Their counts differ in the numbered runs.
        /// </summary>
        public static string MMPetrofrac_TraRat_Option_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_Display_0", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Option_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_Display_1", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Option_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_Display_2", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Option_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Option_Display_3", resourceCulture);
            }
        }

        /// <summary>
        /// This opens the seven TraRat_Profil_CreateNewPrompt keys, 30 to 36. Suffixes 34 to 36
        /// also appear under STrRat, but the full key strings differ in their second segment, so
        /// the lookups stay distinct.
        /// </summary>
        public static string MMPetrofrac_TraRat_Profil_CreateNewPrompt_30 {
            get {
                // A duplicate key string cannot arise from these literals, since each one pairs a
                // distinct group prefix with a distinct suffix. Two properties sharing one literal
                // would return the same text.
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_CreateNewPrompt_30", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_CreateNewPrompt_31 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_CreateNewPrompt_31", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_CreateNewPrompt_32 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_CreateNewPrompt_32", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_CreateNewPrompt_33 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_CreateNewPrompt_33", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_CreateNewPrompt_34 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_CreateNewPrompt_34", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_CreateNewPrompt_35 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_CreateNewPrompt_35", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_CreateNewPrompt_36 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_CreateNewPrompt_36", resourceCulture);
            }
        }

        /// <summary>
        /// This begins the 30 TraRat_Profil_Display keys, 0 through 29. They use the same ordinal
        /// ordering as the STrRat Profil group, but without a 30s block.
        /// </summary>
        public static string MMPetrofrac_TraRat_Profil_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_0", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_1", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_10 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_10", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_11 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_11", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_12 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_12", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_13 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_13", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_14 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_14", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_15 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_15", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_16 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_16", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_17 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_17", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_18 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_18", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_19 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_19", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_2", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_20 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_20", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_21 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_21", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_22 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_22", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_23 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_23", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_24 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_24", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_25 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_25", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_26 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_26", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_27 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_27", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_28 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_28", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_29 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_29", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_3", resourceCulture);
            }
        }

        /// <summary>
        /// Because no key here reaches 30, Display_4 directly follows Display_3. Contrast the
        /// STrRat groups, where the 30s entries sit between them.
        /// </summary>
        public static string MMPetrofrac_TraRat_Profil_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_4", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_5 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_5", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_6 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_6", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_7 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_7", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Profil_Display_8 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_8", resourceCulture);
            }
        }

        /// <summary>
        /// Display_9 ends the 30 TraRat_Profil_Display keys.
        /// </summary>
        public static string MMPetrofrac_TraRat_Profil_Display_9 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Profil_Display_9", resourceCulture);
            }
        }

        /// <summary>
        /// These are the five TraRat_Specif_Display keys, 0 to 4, mirroring the STrRat and STrSiz
        /// Specif groups in count and numbering.
        /// </summary>
        public static string MMPetrofrac_TraRat_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Specif_Display_0", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Specif_Display_1", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Specif_Display_2", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Specif_Display_3", resourceCulture);
            }
        }

        public static string MMPetrofrac_TraRat_Specif_Display_4 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_Specif_Display_4", resourceCulture);
            }
        }

        /// <summary>
        /// TraRat_TrayLa has only two keys, 0 and 1, against 39 under STrRat. Since they are
        /// ordered as text, any further suffix starting with 1 would follow TrayLa_Display_1.
        /// </summary>
        public static string MMPetrofrac_TraRat_TrayLa_Display_0 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_0", resourceCulture);
            }
        }

        /// <summary>
        /// A missing key here returns null instead of throwing. Code that reads this property sees
        /// no error until it uses that null value.
        /// </summary>
        public static string MMPetrofrac_TraRat_TrayLa_Display_1 {
            get {
                return ResourceManager.GetString("MMPetrofrac_TraRat_TrayLa_Display_1", resourceCulture);
            }
        }
    }
}
