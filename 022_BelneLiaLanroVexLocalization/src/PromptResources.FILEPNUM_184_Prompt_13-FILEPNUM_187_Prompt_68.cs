/*
 * Exposes a block of localized prompt texts as read-only static string properties on the partial
 * PromptResources class. Each getter passes one key, written as a string literal equal to the
 * property's own name, together with the shared resourceCulture member to
 * ResourceManager.GetString, and hands back whatever that call returns. Nothing is cached here, so
 * every read is a fresh lookup that uses the culture held at that moment. The keys form three
 * groups, FILEPNUM_184_Prompt_*, FILEPNUM_185 with its prompts, and FILEPNUM_187 with its prompts.
 * Members are declared in ordinal string order of their names, so numeric neighbours are not
 * always adjacent.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// Its getter reads the entry keyed by the exact text "FILEPNUM_184_Prompt_13". The
        /// property name and the key are kept equal by hand, since no nameof or other link ties
        /// them together. Renaming the property leaves the lookup unchanged, and editing the
        /// literal silently changes which entry is read, with no compile error in either case.
        /// </summary>
        public static string FILEPNUM_184_Prompt_13 {
            get {
                // ResourceManager supplies the lookup and resourceCulture supplies the culture.
                // Both are static members of PromptResources shared by every getter in this file,
                // so a change to resourceCulture made anywhere in the class affects this read and
                // all the others from the next call on.
                return ResourceManager.GetString("FILEPNUM_184_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only a get accessor is declared, so callers cannot assign text here. Changing what
        /// FILEPNUM_184_Prompt_14 yields means changing the resource entry with that key, not this
        /// code.
        /// </summary>
        public static string FILEPNUM_184_Prompt_14 {
            get {
                // No value is stored between calls. Two reads of this property with a different
                // resourceCulture in between can therefore return text for two different cultures.
                return ResourceManager.GetString("FILEPNUM_184_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern is the same as its neighbours: one literal key, one GetString call, no
        /// formatting or substitution applied to the result before it is returned.
        /// </summary>
        public static string FILEPNUM_184_Prompt_15 {
            get {
                // The getter adds no null check and no fallback text. Whatever GetString produces
                // for "FILEPNUM_184_Prompt_15" reaches the caller unchanged, so any handling of an
                // absent entry belongs to the caller or to ResourceManager.
                return ResourceManager.GetString("FILEPNUM_184_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_16 through Prompt_19 continue the run that began at Prompt_13. Their order has no
        /// effect on lookup and only helps a reader find a key.
        /// </summary>
        public static string FILEPNUM_184_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        /// As a static property, it is reached through the class name, for example
        /// PromptResources.FILEPNUM_184_Prompt_17, without creating an instance.
        /// </summary>
        public static string FILEPNUM_184_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal "FILEPNUM_184_Prompt_18" is the only thing that selects the resource. A typo
        /// in it would compile and still call GetString, just with a key that may match nothing.
        /// </summary>
        public static string FILEPNUM_184_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_19 is the last of the teens before Prompt_2, because names are compared character
        /// by character rather than as numbers.
        /// </summary>
        public static string FILEPNUM_184_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_2 sits between Prompt_19 and Prompt_20 by string ordering. In
        /// "FILEPNUM_184_Prompt_19" versus "FILEPNUM_184_Prompt_2", the first differing character
        /// is '1' versus '2', so 19 sorts first. In "…_2" versus "…_20", the shorter string sorts
        /// first.
        /// </summary>
        public static string FILEPNUM_184_Prompt_2 {
            get {
                // The lookup is identical in form to Prompt_13's, and only the key differs. The
                // single-digit number makes no difference to how the resource is found.
                return ResourceManager.GetString("FILEPNUM_184_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_20 opens the twenties, which run unbroken to Prompt_29 before Prompt_3 follows by
        /// the same ordering rule.
        /// </summary>
        public static string FILEPNUM_184_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each call to this getter runs GetString again. Code that reads the property in a tight
        /// loop repeats the lookup on every iteration instead of reusing a stored string.
        /// </summary>
        public static string FILEPNUM_184_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding a new prompt in this group means declaring another property of this same shape,
        /// with a literal key equal to its name.
        /// </summary>
        public static string FILEPNUM_184_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        /// Callers depend on the property name at compile time, while the resource file depends
        /// only on the key text. Both must name "FILEPNUM_184_Prompt_24" for the two sides to meet.
        /// </summary>
        public static string FILEPNUM_184_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        /// The culture passed here is whatever resourceCulture holds when the getter runs, not a
        /// value captured when the class was loaded.
        /// </summary>
        public static string FILEPNUM_184_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_28 belongs to the same twenties run, and its getter differs from its neighbours
        /// only in the key literal.
        /// </summary>
        public static string FILEPNUM_184_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_3 follows Prompt_29 because "…_29" and "…_3" first differ at '2' versus '3'.
        /// Prompt_30 comes right after it, because the shorter string sorts first.
        /// </summary>
        public static string FILEPNUM_184_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The thirties run from Prompt_30 to Prompt_39 without a break, each with the identical
        /// getter shape.
        /// </summary>
        public static string FILEPNUM_184_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        /// A lookup for "FILEPNUM_184_Prompt_32" passes exactly that text to GetString. No prefix,
        /// suffix or culture code is added to the key here.
        /// </summary>
        public static string FILEPNUM_184_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming this property to fix a typo in the name would also require changing the key
        /// literal, or it would keep reading the old "FILEPNUM_184_Prompt_35" entry.
        /// </summary>
        public static string FILEPNUM_184_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_39 closes the thirties, and Prompt_4 comes next by string ordering.
        /// </summary>
        public static string FILEPNUM_184_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_4 precedes Prompt_40 for the same reason that Prompt_2 precedes Prompt_20: the
        /// shorter name is a prefix of the longer one.
        /// </summary>
        public static string FILEPNUM_184_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// The forties in this file run 40, 41, 42 and then jump.
        /// </summary>
        public static string FILEPNUM_184_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_42 is followed directly by Prompt_44. No property in this file reads a key
        /// numbered 43 in the FILEPNUM_184 group.
        /// </summary>
        public static string FILEPNUM_184_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "FILEPNUM_184_Prompt_44" is read with the same shared culture as every other
        /// getter here. The gap in numbering before it does not affect the lookup.
        /// </summary>
        public static string FILEPNUM_184_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_45 and Prompt_46 follow in numeric and string order alike, because they share the
        /// two-digit width.
        /// </summary>
        public static string FILEPNUM_184_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        /// After Prompt_46 the next FILEPNUM_184 key in this file is Prompt_49, so numbers 47 and
        /// 48 have no property in this file.
        /// </summary>
        public static string FILEPNUM_184_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_49 ends the forties here. Its getter has the same single GetString call with its
        /// own literal.
        /// </summary>
        public static string FILEPNUM_184_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_5 falls between Prompt_49 and Prompt_50, following the ordinal rule already
        /// traced for Prompt_2 and Prompt_3.
        /// </summary>
        public static string FILEPNUM_184_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The fifties, Prompt_50 to Prompt_59, form a complete run in this file.
        /// </summary>
        public static string FILEPNUM_184_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returning straight from the GetString call means this getter can only surface what the
        /// resource store holds for this key and culture.
        /// </summary>
        public static string FILEPNUM_184_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_6 precedes the sixties, which run complete from Prompt_60 to Prompt_69.
        /// </summary>
        public static string FILEPNUM_184_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal and the property name both read "FILEPNUM_184_Prompt_60", keeping the
        /// name-equals-key convention used throughout the file.
        /// </summary>
        public static string FILEPNUM_184_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        /// Static storage means there is one PromptResources.FILEPNUM_184_Prompt_62 for the whole
        /// program. Its result varies only with resourceCulture and the resource data.
        /// </summary>
        public static string FILEPNUM_184_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_184_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_69 is the last of the sixties and is followed by Prompt_7 under string ordering.
        /// </summary>
        public static string FILEPNUM_184_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_7 sorts before Prompt_70 and Prompt_71, the only seventies in this group in this
        /// file.
        /// </summary>
        public static string FILEPNUM_184_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_70's getter passes "FILEPNUM_184_Prompt_70" and resourceCulture, nothing else.
        /// </summary>
        public static string FILEPNUM_184_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_71 is the highest FILEPNUM_184 prompt number in this file. Prompt_8 and Prompt_9
        /// come after it only because of string ordering.
        /// </summary>
        public static string FILEPNUM_184_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_8 sorts after Prompt_71, because "…_8" is compared with "…_71" at '8' versus '7'.
        /// </summary>
        public static string FILEPNUM_184_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_9 is the final FILEPNUM_184 member here. Every key starting with "FILEPNUM_184"
        /// sorts before "FILEPNUM_185", since '4' is less than '5'.
        /// </summary>
        public static string FILEPNUM_184_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_184_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key with no _Prompt_ suffix: FILEPNUM_185 reads the entry named exactly
        /// "FILEPNUM_185". It is a separate resource from any of the FILEPNUM_185_Prompt_ entries
        /// below.
        /// </summary>
        public static string FILEPNUM_185 {
            get {
                // The base key precedes its prompts because "FILEPNUM_185" is a prefix of
                // "FILEPNUM_185_Prompt_1", and the shorter string sorts first.
                return ResourceManager.GetString("FILEPNUM_185", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FILEPNUM_185 prompt group begins here with Prompt_1, followed by Prompt_10 to
        /// Prompt_14 before Prompt_2.
        /// </summary>
        public static string FILEPNUM_185_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_10 for FILEPNUM_185 and Prompt_10 for other groups are different keys. The group
        /// prefix is part of the literal, so they never share a resource entry.
        /// </summary>
        public static string FILEPNUM_185_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_185_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter shape matches the FILEPNUM_184 group exactly. Only the literal distinguishes
        /// which group and number is read.
        /// </summary>
        public static string FILEPNUM_185_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_185_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_185_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_2 follows Prompt_14 in this group, traced as before: '1' sorts below '2' at the
        /// first differing character.
        /// </summary>
        public static string FILEPNUM_185_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// After Prompt_3 the next FILEPNUM_185 key is Prompt_31. No property in this file reads
        /// Prompt_15 through Prompt_30 for this group.
        /// </summary>
        public static string FILEPNUM_185_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_31 sits between Prompt_3 and Prompt_33, so number 32 has no property in this file
        /// for this group.
        /// </summary>
        public static string FILEPNUM_185_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_33, Prompt_34 and Prompt_35 are read with the same culture and the same call form
        /// as the rest.
        /// </summary>
        public static string FILEPNUM_185_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "FILEPNUM_185_Prompt_34" must exist in the resource data under exactly this
        /// spelling for the lookup to find it.
        /// </summary>
        public static string FILEPNUM_185_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_35 is the highest FILEPNUM_185 number here. Prompt_4 through Prompt_9 follow it
        /// only by string ordering.
        /// </summary>
        public static string FILEPNUM_185_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_4 comes after Prompt_35 because "…_4" and "…_35" first differ at '4' versus '3'.
        /// </summary>
        public static string FILEPNUM_185_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_185_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_185_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_185_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_185_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_9 closes the FILEPNUM_185 group. "FILEPNUM_187" sorts after all of it, because
        /// '7' is greater than '5'.
        /// </summary>
        public static string FILEPNUM_185_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_185_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_187 has its own base key with no _Prompt_ suffix, read the same way as
        /// FILEPNUM_185 above.
        /// </summary>
        public static string FILEPNUM_187 {
            get {
                // The literal here is "FILEPNUM_187" alone. Any prompt text in this group lives
                // under separate keys that extend this prefix.
                return ResourceManager.GetString("FILEPNUM_187", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_187 prompts start at Prompt_1 and reach three-digit numbers, which makes the
        /// string ordering more visible below.
        /// </summary>
        public static string FILEPNUM_187_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_10 is followed by Prompt_100 rather than Prompt_11. "…_10" is a prefix of
        /// "…_100", so it sorts first, and "…_100" sorts before "…_11" because '0' is less than
        /// '1'.
        /// </summary>
        public static string FILEPNUM_187_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three-digit run Prompt_100 to Prompt_109 sits inside the tens block, between
        /// Prompt_10 and Prompt_11.
        /// </summary>
        public static string FILEPNUM_187_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_100", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is a whole literal rather than a prefix joined to a number at run time, so
        /// searching for "FILEPNUM_187_Prompt_101" finds both the property and its lookup.
        /// </summary>
        public static string FILEPNUM_187_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_11 follows Prompt_109, and Prompt_110 to Prompt_119 follow it in turn, mirroring
        /// the Prompt_10 pattern.
        /// </summary>
        public static string FILEPNUM_187_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_110 is read like every other member. The three digits play no part in the lookup
        /// beyond being characters of the key.
        /// </summary>
        public static string FILEPNUM_187_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_118", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_119 ends the hundred-and-tens, and Prompt_12 comes next.
        /// </summary>
        public static string FILEPNUM_187_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_119", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_12 precedes Prompt_120 through Prompt_129 by the prefix rule.
        /// </summary>
        public static string FILEPNUM_187_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each of these getters calls GetString on every read. Nothing in this class part stores a
        /// prompt after it is fetched.
        /// </summary>
        public static string FILEPNUM_187_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_129", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_13 precedes the Prompt_130 run, which ends at Prompt_138, the highest
        /// FILEPNUM_187 number in this file.
        /// </summary>
        public static string FILEPNUM_187_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_130 reads "FILEPNUM_187_Prompt_130" with the shared culture. Its place after
        /// Prompt_13 comes only from string ordering.
        /// </summary>
        public static string FILEPNUM_187_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_137", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_138 is the largest number in this group here. Prompt_14 through Prompt_19 follow
        /// it by ordering, not by value.
        /// </summary>
        public static string FILEPNUM_187_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_138", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_14 to Prompt_19 form a short two-digit run with no three-digit members between
        /// them in this file.
        /// </summary>
        public static string FILEPNUM_187_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_19 is followed by Prompt_2, the same transition traced for the FILEPNUM_184
        /// group.
        /// </summary>
        public static string FILEPNUM_187_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_2 sorts before Prompt_20, which begins the full twenties run up to Prompt_29.
        /// </summary>
        public static string FILEPNUM_187_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_2", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_20", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_21", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_22", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_23", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_24", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_26", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_27", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_28", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_3 follows Prompt_29, and the complete thirties follow it up to Prompt_39.
        /// </summary>
        public static string FILEPNUM_187_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_3", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_30", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_31", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_32", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_33", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_34", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_35", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_36", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_37", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_38", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_4 follows Prompt_39, and the forties follow up to Prompt_49, with no gaps in this
        /// group.
        /// </summary>
        public static string FILEPNUM_187_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_4", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_40", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_41", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_42", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_43", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_5 precedes the fifties, Prompt_50 to Prompt_59, all present here.
        /// </summary>
        public static string FILEPNUM_187_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_5", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_59 ends the fifties. Prompt_6 comes next and is then followed by the sixties.
        /// </summary>
        public static string FILEPNUM_187_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_6 precedes Prompt_60, by the rule that a shorter prefix sorts first.
        /// </summary>
        public static string FILEPNUM_187_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sixties for FILEPNUM_187 in this file run from Prompt_60 to Prompt_64, then stop.
        /// </summary>
        public static string FILEPNUM_187_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_187_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_64 is followed directly by Prompt_68. No property here reads Prompt_65, Prompt_66
        /// or Prompt_67 for this group.
        /// </summary>
        public static string FILEPNUM_187_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_187_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_68 is the last member of this class part. Its getter reads
        /// "FILEPNUM_187_Prompt_68" with the shared culture, like all the rest.
        /// </summary>
        public static string FILEPNUM_187_Prompt_68 {
            get {
                // This final lookup is identical in form to the first. Any change to how prompts
                // are fetched would have to be repeated in each getter, because none delegates to
                // a common helper.
                return ResourceManager.GetString("FILEPNUM_187_Prompt_68", resourceCulture);
            }
        }
    }
}
