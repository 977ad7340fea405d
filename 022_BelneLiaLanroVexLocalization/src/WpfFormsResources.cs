/*
 * Exposes localized text as static string properties of WpfFormsResources, each a read-only getter
 * that asks the shared ResourceManager for the string whose key is the property's own name, looked
 * up in the shared resourceCulture. No property keeps state of its own, so every read goes back to
 * ResourceManager, and a change to resourceCulture shows up on the next read without touching
 * these members. Callers need no instance. The keys fall into families by name segment (Design,
 * eff, power, setup, surge, Results_Regres, Results_Summar). They are laid out in key order with
 * case ignored, so numbered keys run 15 to 19, then 2, then 20.
 */
namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class WpfFormsResources {
        
        /// <summary>
        /// Reads go through ResourceManager.GetString(name, culture). The lookup tries
        /// resourceCulture first, then its parent cultures, and finally the neutral resources, and
        /// it returns the first match. When resourceCulture is null, the lookup uses the calling
        /// thread's current UI culture instead, so two threads with different UI cultures can get
        /// different text from this same property. If no culture in that chain has the key,
        /// GetString returns null rather than throwing, so callers that concatenate or format this
        /// value should expect null.
        /// </summary>
        public static string MMcompr_perfcu_Design_Display_15 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_15", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing is cached in the property: each get performs a fresh lookup, so the value
        /// follows whatever resourceCulture holds at the moment of the read. A caller that read
        /// this property once and stored the result keeps the old language after the culture
        /// changes. It has to read the property again to pick up the new text.
        /// </summary>
        public static string MMcompr_perfcu_Design_Display_16 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_16", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal repeats the property name character for character. Renaming only the
        /// property leaves lookups working, because the literal is unchanged. Editing only the
        /// literal breaks the link to the resource entry, and the getter then yields null. If the
        /// resource entry's name changes, the literal must change with it.
        /// </summary>
        public static string MMcompr_perfcu_Design_Display_17 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_17", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_18 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_18", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_19 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_19", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties are ordered by their key text compared character by character with case
        /// ignored, not by numeric suffix. Comparing suffixes "19" and "2", the first characters
        /// are '1' and '2', and '1' sorts lower, so Display_19 comes before Display_2. Display_2
        /// then comes before Display_20 because "2" is a prefix of "20". The order has no effect at
        /// run time; it only makes an entry easier to find.
        /// </summary>
        public static string MMcompr_perfcu_Design_Display_2 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_2", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_20 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_20", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_21 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_21", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_22 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_22", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_23 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_23", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_24 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_24", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_25 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_25", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_26 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_26", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_27 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_27", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_28 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_28", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_29 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_29", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_3 sits between Display_29 and Display_30 for the same reason. '2' sorts before
        /// '3', which places Display_29 first, and "3" is a prefix of "30", which puts it ahead of
        /// Display_30. Lookup is by key string, not by position, so moving members within the class
        /// changes nothing when the program runs.
        /// </summary>
        public static string MMcompr_perfcu_Design_Display_3 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_3", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_30 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_30", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_31 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_31", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_32 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_32", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_33 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_33", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_34 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_34", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_35 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_35", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_36 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_36", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_37 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_37", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_38 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_38", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_39 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_39", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// Design_Display_4 sits after 39 and before 40. All these getters share one culture field,
        /// so setting resourceCulture to a specific culture gives repeatable text from each of them
        /// regardless of the machine's UI language.
        /// </summary>
        public static string MMcompr_perfcu_Design_Display_4 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_4", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_40 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_40", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_41 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_41", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_42 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_42", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_43 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_43", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_44 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_44", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_45 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_45", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_46 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_46", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_47 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_47", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_48 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_48", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_49 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_49", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_5 follows Display_49 and precedes Display_50 by the same comparison. The numeric
        /// suffix is only part of the key string and is never parsed, so no code here depends on
        /// the numbers being contiguous or in numeric order.
        /// </summary>
        public static string MMcompr_perfcu_Design_Display_5 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_5", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_50 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_50", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_51 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_51", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_52 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_52", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_53 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_53", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_54 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_54", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_55 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_55", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_56 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_56", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_57 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_57", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_58 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_58", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// After Display_58, the one-digit suffixes 6 through 9 close the Design_Display run, since
        /// every two-digit suffix starting with 5 sorts before "6". Each of these keys resolves on
        /// its own, so a missing translation for one of them affects only that property.
        /// </summary>
        public static string MMcompr_perfcu_Design_Display_6 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_6", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_7 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_7", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_8 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_8", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_Design_Display_9 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_Design_Display_9", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// The eff family starts here. Within a family, the segment after the family name decides
        /// the order, so CreateNewPrompt keys come before Display keys because 'C' sorts before
        /// 'D'. The full string, segment and suffix together, forms the key, so a CreateNewPrompt
        /// key and a Display key with the same number are unrelated entries.
        /// </summary>
        public static string MMcompr_perfcu_eff_CreateNewPrompt_7 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_eff_CreateNewPrompt_7", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_CreateNewPrompt_8 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_eff_CreateNewPrompt_8", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// eff_Display_0 through eff_Display_6 all have one-digit suffixes, so numeric order and
        /// text order agree for this run and no interleaving appears. Zero is an ordinary suffix
        /// here. The keys are names, not indexes, so nothing maps 0 to a first element of any
        /// collection.
        /// </summary>
        public static string MMcompr_perfcu_eff_Display_0 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_eff_Display_0", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_Display_1 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_eff_Display_1", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_Display_2 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_eff_Display_2", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_Display_3 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_eff_Display_3", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_Display_4 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_eff_Display_4", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_Display_5 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_eff_Display_5", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_eff_Display_6 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_eff_Display_6", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// The power family repeats the eff layout, with two CreateNewPrompt keys ahead of the
        /// Display keys. A lookup in one family never falls through to another. A key missing under
        /// power is not replaced by the eff entry with the same suffix, because the family segment
        /// is part of the key.
        /// </summary>
        public static string MMcompr_perfcu_power_CreateNewPrompt_6 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_power_CreateNewPrompt_6", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_CreateNewPrompt_7 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_power_CreateNewPrompt_7", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// power_Display_0 to power_Display_5 resolve with the same resourceCulture as every other
        /// getter. A screen that mixes power and eff text can therefore end up in two languages
        /// only if resourceCulture changes between the reads.
        /// </summary>
        public static string MMcompr_perfcu_power_Display_0 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_power_Display_0", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_Display_1 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_power_Display_1", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_Display_2 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_power_Display_2", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_Display_3 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_power_Display_3", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_Display_4 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_power_Display_4", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_power_Display_5 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_power_Display_5", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// The setup family opens at Display_10, and Display_2 to Display_9 are spread through the
        /// run. Display_2 follows Display_19, Display_3 follows Display_29, and Display_4 follows
        /// Display_30. Then 5 to 9 come in a row, since setup has no two-digit key beyond 30 to sit
        /// between them.
        /// </summary>
        public static string MMcompr_perfcu_setup_Display_10 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_10", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_11 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_11", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_12 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_12", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_13 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_13", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_14 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_14", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_15 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_15", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_16 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_16", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_17 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_17", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_18 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_18", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_19 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_19", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_2 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_2", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_20 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_20", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_21 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_21", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_22 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_22", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_23 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_23", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_24 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_24", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_25 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_25", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_26 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_26", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_27 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_27", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_28 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_28", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_29 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_29", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_3 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_3", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// setup_Display_30 is the only setup key in the thirties, which is why setup_Display_4
        /// follows it directly.
        /// </summary>
        public static string MMcompr_perfcu_setup_Display_30 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_30", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_4 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_4", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_5 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_5", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_6 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_6", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_7 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_7", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_8 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_8", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Display_9 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Display_9", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// setup_Prompt_0 and setup_Prompt_1 come after all setup_Display keys because 'P' sorts
        /// after 'D'. As with every property here, there is no setter. The text can change only
        /// through resourceCulture or through the resource data behind ResourceManager.
        /// </summary>
        public static string MMcompr_perfcu_setup_Prompt_0 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Prompt_0", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_setup_Prompt_1 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_setup_Prompt_1", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// The surge family has the longest Display run, 0 through 45. Suffixes 0 and 1 lead, then
        /// 10 to 19 follow, because "1" is a prefix of "10" and so sorts ahead of it. All of "10"
        /// to "19" in turn sort before "2".
        /// </summary>
        public static string MMcompr_perfcu_surge_Display_0 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_0", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_1 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_1", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_10 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_10", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_11 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_11", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_12 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_12", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_13 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_13", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_14 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_14", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_15 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_15", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_16 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_16", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_17 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_17", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_18 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_18", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_19 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_19", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_2 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_2", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_20 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_20", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_21 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_21", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_22 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_22", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_23 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_23", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_24 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_24", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_25 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_25", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_26 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_26", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_27 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_27", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_28 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_28", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_29 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_29", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_3 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_3", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_30 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_30", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_31 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_31", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_32 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_32", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_33 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_33", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_34 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_34", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_35 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_35", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_36 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_36", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_37 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_37", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_38 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_38", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_39 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_39", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// surge_Display_4 is placed after 39 and before 40, and the forties end at 45, after which
        /// 5 to 9 follow directly. None of these getters checks its result. A resource entry with
        /// empty text comes back as an empty string, while a missing entry comes back as null, so
        /// callers see the two cases differently.
        /// </summary>
        public static string MMcompr_perfcu_surge_Display_4 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_4", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_40 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_40", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_41 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_41", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_42 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_42", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_43 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_43", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_44 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_44", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_45 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_45", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_5 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_5", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_6 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_6", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_7 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_7", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_8 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_8", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_perfcu_surge_Display_9 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_perfcu_surge_Display_9", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// The two Results families differ in casing: the Regres keys begin with MMcompr and the
        /// Summar keys with MMCompr. Each literal copies its property name exactly, and a default
        /// ResourceManager matches names case-sensitively, so the resource entries must use the
        /// same casing. Regres sorts ahead of Summar here only because case is ignored in the
        /// ordering. A case-sensitive ordinal order would put every MMCompr key before every
        /// MMcompr key, since 'C' is 0x43 and 'c' is 0x63.
        /// </summary>
        public static string MMcompr_Results_Regres_CreateNewPrompt_0 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_Results_Regres_CreateNewPrompt_0", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMcompr_Results_Regres_CreateNewPrompt_1 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMcompr_Results_Regres_CreateNewPrompt_1", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// Results_Summar_Display runs 0 through 32 with the same interleaving: 0, 1, 10 to 19, 2,
        /// 20 to 29, 3, then 30 to 32. The capital C is also part of the C# identifier, and member
        /// names in C# are case-sensitive. Code that refers to MMcompr_Results_Summar_Display_0
        /// therefore does not compile against this property.
        /// </summary>
        public static string MMCompr_Results_Summar_Display_0 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_0", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_1 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_1", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_10 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_10", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_11 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_11", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_12 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_12", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_13 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_13", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_14 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_14", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_15 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_15", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_16 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_16", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_17 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_17", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_18 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_18", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_19 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_19", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_2 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_2", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_20 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_20", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_21 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_21", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_22 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_22", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_23 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_23", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_24 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_24", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_25 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_25", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_26 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_26", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_27 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_27", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_28 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_28", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_29 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_29", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_3 precedes Display_30 to 32 here. The getter returns the result of GetString
        /// directly, so any placeholders or markup inside the text reach the caller unchanged and
        /// are the caller's to handle.
        /// </summary>
        public static string MMCompr_Results_Summar_Display_3 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_3", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_30 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_30", WpfFormsResources.resourceCulture);
            }
        }
        
        public static string MMCompr_Results_Summar_Display_31 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_31", WpfFormsResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// Display_32 closes the Results_Summar run. Adding another string follows the same
        /// pattern: a static getter whose literal matches its name, plus a resource entry with that
        /// exact name. No other member here needs to change.
        /// </summary>
        public static string MMCompr_Results_Summar_Display_32 {
            get {
                return WpfFormsResources.ResourceManager.GetString("MMCompr_Results_Summar_Display_32", WpfFormsResources.resourceCulture);
            }
        }
    }
}
