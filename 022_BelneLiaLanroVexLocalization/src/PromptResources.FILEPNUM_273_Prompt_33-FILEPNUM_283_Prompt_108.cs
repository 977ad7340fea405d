/*
 * Exposes localized prompt strings as read-only static properties, and each getter looks up the
 * resource whose key is spelled exactly like the property's own name. Every read goes through the
 * class's ResourceManager member with whatever resourceCulture value is current at that moment.
 * Nothing is cached here, so a culture change shows up on the next read of any property. The
 * properties keep no state of their own, and their only shared inputs are those two members, which
 * must be usable before any property is read. Keys fall into three groups, FILEPNUM_273,
 * FILEPNUM_278 and FILEPNUM_283, and are listed in ordinal name order rather than numeric order.
 */
namespace BelneLia.LanroVex.Localization
{
    
    
    public partial class PromptResources {
        
        /// <summary>
        /// The string literal inside each getter is the real lookup key, and the property name only
        /// mirrors it. If a property is renamed, its literal has to stay the same as the resource
        /// entry's name. If the literal alone changes, the property still compiles but now asks for
        /// a different entry.
        /// </summary>
        public static string FILEPNUM_273_Prompt_33 {
            get {
                // Each read calls GetString again rather than keeping the first answer. Two reads
                // separated by a change to resourceCulture can therefore return text in different
                // languages. When the standard ResourceManager is given a null culture, it uses
                // the thread's current UI culture. For a culture that has no entry for this key,
                // it falls back to the parent cultures and then to the neutral resources.
                return ResourceManager.GetString("FILEPNUM_273_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the order shows how members are sorted: by ordinal comparison of their names,
        /// not by the numbers they carry. That is why Prompt_39 is followed by Prompt_4 and then
        /// Prompt_40.
        /// </summary>
        public static string FILEPNUM_273_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_4 sits between Prompt_39 and Prompt_40 because ordinal comparison stops at the
        /// first differing character. Comparing "4" with "39", the '4' beats the '3', so Prompt_4
        /// comes after Prompt_39. Comparing "4" with "40", the shorter string is a prefix of the
        /// longer one, so Prompt_4 comes first.
        /// </summary>
        public static string FILEPNUM_273_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_5 follows Prompt_48 for the same reason Prompt_4 followed Prompt_39. Comparing
        /// "5" with "48", the first characters '5' and '4' decide the order, so the single digit
        /// sorts after the whole forties run.
        /// </summary>
        public static string FILEPNUM_273_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbers in this group do not run without gaps. After Prompt_48 and Prompt_5 comes
        /// Prompt_51, with no property here for 49 or 50. Code that builds key names from a counter
        /// and calls GetString directly cannot expect an entry for every number in a range.
        /// </summary>
        public static string FILEPNUM_273_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_6 follows Prompt_59 and comes before Prompt_60, following the same ordinal rule
        /// that placed Prompt_4 and Prompt_5.
        /// </summary>
        public static string FILEPNUM_273_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_7 sits between Prompt_69 and Prompt_70. Comparing "7" with "69", the leading '7'
        /// decides the order. Comparing "7" with "70", the shorter prefix comes first.
        /// </summary>
        public static string FILEPNUM_273_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sequence jumps from Prompt_73 to Prompt_77, so this group has no properties numbered
        /// 74 to 76.
        /// </summary>
        public static string FILEPNUM_273_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_8 lands between Prompt_79 and Prompt_80, following the same
        /// one-digit-after-the-tens pattern seen earlier in this group.
        /// </summary>
        public static string FILEPNUM_273_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_9 follows Prompt_89 and comes before the nineties. In this group the highest
        /// number shown is 99, and no three-digit keys appear for FILEPNUM_273.
        /// </summary>
        public static string FILEPNUM_273_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_273_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_99 is the last key of the FILEPNUM_273 group. Because a '9' sorts above every
        /// other digit, no other name in this group could come after it.
        /// </summary>
        public static string FILEPNUM_273_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_273_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_278 has no Prompt suffix and is a separate entry. Its name is a prefix of every
        /// key that follows, but GetString matches the whole name exactly, so reading this property
        /// returns only its own entry and never combines the FILEPNUM_278_Prompt_ texts.
        /// </summary>
        public static string FILEPNUM_278 {
            get {
                return ResourceManager.GetString("FILEPNUM_278", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_278_Prompt_1 comes first in its group because "1" is a prefix of every other
        /// number that starts with 1, and no number here starts with 0.
        /// </summary>
        public static string FILEPNUM_278_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_10 sorts directly after Prompt_1 and before Prompt_100. With the shared prefix
        /// "10", the shorter name comes first.
        /// </summary>
        public static string FILEPNUM_278_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three-digit keys 100 to 105 sit between Prompt_10 and Prompt_11. Comparing "100"
        /// with "11", the second character decides, and '0' is below '1', so the whole 100 run
        /// lands inside the teens.
        /// </summary>
        public static string FILEPNUM_278_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_105", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_11 resumes the teens after the 100 to 105 run ends.
        /// </summary>
        public static string FILEPNUM_278_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_2 follows Prompt_19 and comes before Prompt_20. Only the first digit is compared
        /// before the lengths differ, which gives the same pattern as in the FILEPNUM_273 group.
        /// </summary>
        public static string FILEPNUM_278_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_3 follows Prompt_29 and comes before Prompt_30, again because of ordinal
        /// ordering.
        /// </summary>
        public static string FILEPNUM_278_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike the FILEPNUM_273 group, this group has both Prompt_49 and Prompt_50. The two
        /// groups cannot be assumed to have the same set of numbers.
        /// </summary>
        public static string FILEPNUM_278_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_74 to Prompt_76 exist in this group, even though the FILEPNUM_273 group goes
        /// straight from 73 to 77.
        /// </summary>
        public static string FILEPNUM_278_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_89", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_278_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_97", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_98 is the last FILEPNUM_278 key here, and no Prompt_99 follows it. A caller that
        /// expects the run to end at 99 would find no property for that number in this group.
        /// </summary>
        public static string FILEPNUM_278_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_278_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_283 is a group head without a suffix, like FILEPNUM_278. It is looked up by its
        /// exact name and is independent of the FILEPNUM_283_Prompt_ entries that follow.
        /// </summary>
        public static string FILEPNUM_283 {
            get {
                return ResourceManager.GetString("FILEPNUM_283", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FILEPNUM_283 keys start with the same ordering as FILEPNUM_278: Prompt_1, then
        /// Prompt_10, then the three-digit run.
        /// </summary>
        public static string FILEPNUM_283_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three-digit keys in this group run from 100 to 108, three more than the 100 to 105
        /// run of FILEPNUM_278. Every one of them still sorts before any Prompt_11 by the same
        /// '0'-below-'1' comparison.
        /// </summary>
        public static string FILEPNUM_283_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_283_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_107", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_108 is the last property declared in this part of the class. Like every getter
        /// above, it can return null when the standard ResourceManager finds no entry for its key
        /// in any fallback culture. A caller that formats or concatenates the result should allow
        /// for that.
        /// </summary>
        public static string FILEPNUM_283_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_283_Prompt_108", resourceCulture);
            }
        }
    }
}
