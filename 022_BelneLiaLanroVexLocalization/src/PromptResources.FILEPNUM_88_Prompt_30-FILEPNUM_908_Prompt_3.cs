/*
 * Exposes localized prompt texts as read-only static string properties, each fetched by name from
 * the class's shared ResourceManager. Every getter passes its own name as the lookup key and the
 * class's resourceCulture as the culture, so both shared members must be set up before any
 * property is read. No text is stored in these properties; each read is a fresh lookup, so the
 * culture in effect at that moment decides the result. Callers reach a prompt only through its
 * property name, and entries come in groups of a bare number key followed by its numbered prompt
 * keys.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// Each read runs a new lookup with no local caching, so two reads can return different
        /// text if the effective culture changes between them.
        /// </summary>
        public static string FILEPNUM_88_Prompt_30 {
            get {
                // The key is a string literal rather than nameof, so renaming the property leaves
                // the key unchanged, and changing the literal alone breaks the lookup while the
                // code still compiles.
                return ResourceManager.GetString("FILEPNUM_88_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern as the property above: the only thing that differs between these accessors
        /// is the key string, which equals the property name.
        /// </summary>
        public static string FILEPNUM_88_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the resource exists but holds something other than a string,
        /// ResourceManager.GetString throws InvalidOperationException instead of returning a value.
        /// </summary>
        public static string FILEPNUM_88_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        /// Declarations are sorted as text, not by number, so Prompt_4 comes after Prompt_39 and
        /// before Prompt_40. The order has no effect on behavior, and a new entry can go anywhere
        /// in the class.
        /// </summary>
        public static string FILEPNUM_88_Prompt_4 {
            get {
                // When resourceCulture is null, ResourceManager uses the thread's CurrentUICulture
                // at the moment of the call. It then falls back through parent cultures to the
                // neutral resources.
                return ResourceManager.GetString("FILEPNUM_88_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_5 follows Prompt_49 and comes before Prompt_50 for the same text-sorting reason;
        /// finding a prompt by its number means scanning by its string form.
        /// </summary>
        public static string FILEPNUM_88_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        /// After Prompt_55 the next numbered keys in this group are Prompt_6 and then Prompt_60, so
        /// the suffixes here do not form a continuous range and must not be built by counting.
        /// </summary>
        public static string FILEPNUM_88_Prompt_6 {
            get {
                // A key with no entry in any culture the lookup falls back to makes GetString
                // return null, so code that formats or measures this value must handle null.
                return ResourceManager.GetString("FILEPNUM_88_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_7 sits between Prompt_69 and Prompt_70 because of the same digit-by-digit
        /// ordering.
        /// </summary>
        public static string FILEPNUM_88_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with the other single-digit suffixes, Prompt_8 is a separate key from Prompt_80
        /// through Prompt_86; the lookup matches the whole key, never a prefix.
        /// </summary>
        public static string FILEPNUM_88_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_88_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_88_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare FILEPNUM_89 key is its own resource entry. Reading it returns only that one
        /// string and does not touch or combine the FILEPNUM_89_Prompt_* entries.
        /// </summary>
        public static string FILEPNUM_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_89", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FILEPNUM_89 prompts here run from Prompt_1 to Prompt_23 and are again listed in text
        /// order rather than numeric order.
        /// </summary>
        public static string FILEPNUM_89_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_2 comes after Prompt_19 and before Prompt_20, so the two-digit prompts beginning
        /// with 1 sit between Prompt_1 and Prompt_2.
        /// </summary>
        public static string FILEPNUM_89_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-digit prompts 3 through 9 of this group follow the last two-digit one,
        /// Prompt_23, each reading its own key.
        /// </summary>
        public static string FILEPNUM_89_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_89_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_89_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FILEPNUM_9 prompts come between FILEPNUM_89 and FILEPNUM_90 because the sort puts
        /// the underscore after "9" ahead of the digit in "90". That placement is only where the
        /// text lands and has no effect on the lookup.
        /// </summary>
        public static string FILEPNUM_9_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_9_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_9_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_9_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_5 directly follows Prompt_3 in this group, so the accessible FILEPNUM_9 keys are
        /// exactly the six named in this stretch.
        /// </summary>
        public static string FILEPNUM_9_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_9_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_9_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_9_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_9_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_9_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_9_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_9_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_90 and FILEPNUM_900 are unrelated keys even though one is a prefix of the
        /// other, since the lookup matches the full name.
        /// </summary>
        public static string FILEPNUM_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_90_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_90_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FILEPNUM_900 group starts with its bare key and then its prompts from Prompt_1
        /// through Prompt_13, in text order.
        /// </summary>
        public static string FILEPNUM_900 {
            get {
                return ResourceManager.GetString("FILEPNUM_900", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_10 through Prompt_13 sit between Prompt_1 and Prompt_2 here, following the same
        /// sort rule as the larger groups above.
        /// </summary>
        public static string FILEPNUM_900_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_900_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_900_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_903 follows FILEPNUM_900 directly; its prompts run up to Prompt_20, and its
        /// single-digit keys after Prompt_2 stop at Prompt_5.
        /// </summary>
        public static string FILEPNUM_903 {
            get {
                return ResourceManager.GetString("FILEPNUM_903", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_20 is the highest FILEPNUM_903 suffix, and it sits between Prompt_2 and Prompt_3
        /// in the text order.
        /// </summary>
        public static string FILEPNUM_903_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_903_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_903_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_904 has the smallest group here: the bare key plus Prompt_1 and Prompt_2, each
        /// fetched independently.
        /// </summary>
        public static string FILEPNUM_904 {
            get {
                return ResourceManager.GetString("FILEPNUM_904", resourceCulture);
            }
        }
        
        public static string FILEPNUM_904_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_904_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_904_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_904_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_905 follows the usual shape: a bare key, Prompt_1, then Prompt_10 to Prompt_14
        /// before the single digits 2 to 9.
        /// </summary>
        public static string FILEPNUM_905 {
            get {
                return ResourceManager.GetString("FILEPNUM_905", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_905_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_905_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FILEPNUM_906 prompts here begin at Prompt_10 right after the bare key, because the
        /// first numbered key in this group is Prompt_2 and, by text order, the Prompt_1x keys come
        /// before it.
        /// </summary>
        public static string FILEPNUM_906 {
            get {
                return ResourceManager.GetString("FILEPNUM_906", resourceCulture);
            }
        }
        
        public static string FILEPNUM_906_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_906_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_906_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_906_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-digit FILEPNUM_906 keys run from Prompt_2 to Prompt_9 and end the group.
        /// </summary>
        public static string FILEPNUM_906_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_906_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_906_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_906_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_906_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_906_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_906_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_906_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_906_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_907 appears here only through its numbered prompts, with no bare FILEPNUM_907
        /// accessor next to them, so callers can reach the prompts but not a group-level string.
        /// </summary>
        public static string FILEPNUM_907_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_20 of FILEPNUM_907 sits between Prompt_2 and Prompt_3, matching the layout of the
        /// FILEPNUM_903 group.
        /// </summary>
        public static string FILEPNUM_907_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_907_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_907_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_908 also starts straight at Prompt_1 with no bare-key accessor. Its prompts
        /// follow the same text ordering, so Prompt_10 through Prompt_19 come before Prompt_2.
        /// </summary>
        public static string FILEPNUM_908_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_19 is the highest FILEPNUM_908 suffix in this run; after it the order returns to
        /// the single digits with Prompt_2.
        /// </summary>
        public static string FILEPNUM_908_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_908_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_908_Prompt_3 {
            get {
                // The last lookup behaves like all the others: the key equals the property name,
                // the culture comes from resourceCulture, and a key with no entry returns null.
                return ResourceManager.GetString("FILEPNUM_908_Prompt_3", resourceCulture);
            }
        }
    }
}
