/*
 * Exposes a block of prompt strings as static read-only properties, each of which fetches the
 * resource whose key is spelled the same as the property's own name, using the class's shared
 * ResourceManager and resourceCulture members. No property keeps a value of its own, so every read
 * runs a fresh lookup. The getters do not call one another and need no order of calls. What ties
 * them together is those two shared members and the rule that each name must match its key string.
 * The properties are arranged by the text of their names rather than by numeric value.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// The key literal in each getter repeats the property name exactly. Renaming the property
        /// without editing the string, or the other way round, leaves the getter reading a
        /// different entry. Callers compiled against the property name would not notice the change.
        /// </summary>
        public static string FILEPNUM_428_Prompt_47 {
            get {
                // The culture argument comes from the shared resourceCulture member and is read
                // again on every call. Assigning that member therefore changes what this getter
                // and every other getter here return from their next read onward. Values already
                // read and held by callers keep their old text.
                return ResourceManager.GetString("FILEPNUM_428_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_5 sits after Prompt_49 because names are compared character by character. After
        /// "Prompt_", '4' ranks below '5', so "49" sorts first. This is text order, not number
        /// order, so finding a given number means looking where its text would sort.
        /// </summary>
        public static string FILEPNUM_428_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_50 follows Prompt_5 because "5" is a prefix of "50", and a shorter name that is a
        /// prefix of a longer one comes first. The tens from 50 to 59 therefore cluster right after
        /// the single digit 5.
        /// </summary>
        public static string FILEPNUM_428_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_6 falls between Prompt_59 and Prompt_60 by the same rule. After "Prompt_", '5'
        /// ranks below '6', and "6" is a prefix of "60". Every single-digit number in the group is
        /// placed just ahead of its own tens.
        /// </summary>
        public static string FILEPNUM_428_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_7 lands after Prompt_69 and before Prompt_70. When adding a key such as
        /// Prompt_100 to this group, it would sort right after Prompt_10 rather than at the end,
        /// because '1' followed by '0' ranks below '1' followed by '1'.
        /// </summary>
        public static string FILEPNUM_428_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_9 is placed between Prompt_89 and Prompt_90. That is why the run of FILEPNUM_428
        /// names here ends at 99 even though single digits like 5 through 9 appear throughout it.
        /// </summary>
        public static string FILEPNUM_428_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_428_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_99 is the last FILEPNUM_428 entry here. The next name begins "FILEPNUM_429",
        /// which sorts after "FILEPNUM_428" because '9' ranks above '8' in the third digit.
        /// </summary>
        public static string FILEPNUM_428_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_428_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FILEPNUM_429 group opens at Prompt_1 and is read through the same two shared members
        /// as the group above. Nothing in the getter itself distinguishes one group from another;
        /// the prefix lives only in the name and its key string.
        /// </summary>
        public static string FILEPNUM_429_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_199 sits between Prompt_19 and Prompt_2. Tracing it: "19" is a prefix of "199",
        /// so Prompt_19 comes first. Then '1' ranks below '2', so "199" comes before "2".
        /// Three-digit numbers are therefore scattered among the two-digit ones.
        /// </summary>
        public static string FILEPNUM_429_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_199", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_200 follows Prompt_20 because "20" is a prefix of "200". It then precedes
        /// Prompt_21 because the third character '0' ranks below '1' at the second position of
        /// "21". In other words, comparing "200" with "21", the '0' in "20…" is lower than the '1'
        /// in "21".
        /// </summary>
        public static string FILEPNUM_429_Prompt_200 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_200", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_29", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_39", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_69 follows Prompt_67 directly; the numbers in this group are not continuous. A
        /// key whose number has no property here can only be read by passing that key string to
        /// ResourceManager.GetString along with resourceCulture, the same way these getters do.
        /// </summary>
        public static string FILEPNUM_429_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_73 comes straight after Prompt_7 and is followed by Prompt_78 and Prompt_79. This
        /// shows that neighbouring properties need not be neighbouring numbers. Code that builds a
        /// key from a number must not assume every number in a range has an entry.
        /// </summary>
        public static string FILEPNUM_429_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_429_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_429_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FILEPNUM_43 group is placed after FILEPNUM_429. Comparing "429" with "43_", the
        /// second digit '2' ranks below '3', so every 429 name sorts first, whatever follows.
        /// </summary>
        public static string FILEPNUM_43_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_2 comes after Prompt_18 in the FILEPNUM_43 group, which runs from 1 to 18 here.
        /// The same prefix rule applies: the single digits 2 through 9 appear after all the names
        /// starting with "1".
        /// </summary>
        public static string FILEPNUM_43_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_43_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_43_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_431 is placed after FILEPNUM_43 even though "431" is longer. Comparing
        /// "43_Prompt" with "431_Prompt", the fourth character is '_' against '1', and the order
        /// used here ranks the underscore ahead of digits. As a result, all FILEPNUM_43 names
        /// precede all FILEPNUM_431 names.
        /// </summary>
        public static string FILEPNUM_431_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_1", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_19", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_3 sits after Prompt_29 and before Prompt_30, following the same prefix rule as
        /// the other groups. It has no relation to the FILEPNUM_43 entry with the same prompt
        /// number, since each key is looked up independently.
        /// </summary>
        public static string FILEPNUM_431_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_431_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_4 follows Prompt_38, the highest two-digit number in this group. A new Prompt_39
        /// would therefore go between Prompt_38 and Prompt_4, not after Prompt_5.
        /// </summary>
        public static string FILEPNUM_431_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_5 is the final property. A new FILEPNUM_431 key numbered 6 or higher, or in the
        /// 50s, would sort after it. Keys in the 40s would sort between Prompt_4 and Prompt_5.
        /// </summary>
        public static string FILEPNUM_431_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_431_Prompt_5", resourceCulture);
            }
        }
    }
}
