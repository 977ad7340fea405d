/*
 * Exposes localized prompt texts as static read-only properties of the partial PromptResources
 * class. Every getter passes a string literal that matches its own property name, together with
 * resourceCulture, to ResourceManager.GetString and returns the result unchanged. Nothing is
 * cached, trimmed or combined here, so each read does a fresh lookup, and the text depends on
 * resourceCulture at that moment. The properties share no state beyond those two members, so they
 * can be read in any order.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        /// <summary>
        ///   Looks up a localized string similar to ###PROMPT###.
        /// </summary>
        public static string FILEPNUM_369_Prompt_8 {
            // Getter only, with no setter or backing field, so the text can change only through
            // the resource entry or through resourceCulture, never by assignment from callers.
            get {
                // The key is the literal "FILEPNUM_369_Prompt_8", not something derived from the
                // property name. Renaming the property still reads the same entry, while editing
                // only the literal points it at another entry. The compiler never checks the
                // literal against the resource data.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ###PROMPT###.
        /// </summary>
        public static string FILEPNUM_369_Prompt_71 {
            get {
                // This entry and several others share the same summary preview, but each getter
                // reads its own key. Two properties whose previews match may still return
                // different text for a given culture.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ###PROMPT###.
        /// </summary>
        public static string FILEPNUM_369_Prompt_72 {
            get {
                // No value is cached, so reading this property twice does two lookups. If
                // resourceCulture changes between the reads, the two results can differ.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ENGINEERING CONVERSION FACTORS.
        /// </summary>
        public static string FILEPNUM_369_Prompt_73 {
            get {
                // The summary shows one form of the heading, but the returned string is the entry
                // chosen for resourceCulture, and its wording and length can differ from the
                // preview.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ###PROMPT###.
        /// </summary>
        public static string FILEPNUM_369_Prompt_74 {
            get {
                // Like its neighbours, this getter adds nothing to the text: no trimming, casing
                // or formatting. Whatever the entry holds, including any surrounding whitespace,
                // reaches the caller as is.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ###PROMPT###.
        /// </summary>
        public static string FILEPNUM_369_Prompt_75 {
            get {
                // The call passes resourceCulture exactly as it stands at the moment of the read;
                // this getter neither checks it nor substitutes a culture of its own.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FROM.
        /// </summary>
        public static string FILEPNUM_369_Prompt_76 {
            get {
                // FROM, TO and FACTOR are three separate keys behind three separate getters. A
                // caller that builds a row from them makes three lookups, and each word can be
                // translated independently.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TO.
        /// </summary>
        public static string FILEPNUM_369_Prompt_77 {
            get {
                // Read independently of the FROM entry above; nothing in the code ties the two
                // keys together, so moving either property within the class changes neither
                // lookup.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FACTOR.
        /// </summary>
        public static string FILEPNUM_369_Prompt_78 {
            get {
                // Shares its preview with FILEPNUM_369_Prompt_80, but the two keys are distinct
                // entries. Swapping one property for the other only gives the same text while both
                // entries hold the same text in every culture.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -----------------------------------------.
        /// </summary>
        public static string FILEPNUM_369_Prompt_79 {
            get {
                // The preview is a run of hyphens rather than words. The code returns the entry
                // unchanged, so the length of this line comes from the resource data for each
                // culture and is not computed here.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FACTOR.
        /// </summary>
        public static string FILEPNUM_369_Prompt_80 {
            get {
                // Second property previewing FACTOR. Editing the entry for FILEPNUM_369_Prompt_78
                // leaves this one unchanged, and the reverse holds too.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OFFSET.
        /// </summary>
        public static string FILEPNUM_369_Prompt_81 {
            get {
                // Returns the OFFSET text with no numeric formatting. The getter takes no value,
                // so any number shown beside the word has to be joined in by the caller.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ###PROMPT###.
        /// </summary>
        public static string FILEPNUM_369_Prompt_82 {
            get {
                // Same lookup pattern, keyed by FILEPNUM_369_Prompt_82. The literal and the
                // property name carry the same digits, and keeping them equal is what lets a
                // reader find the entry from the property.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CREATE CUSTOM UNIT.
        /// </summary>
        public static string FILEPNUM_369_Prompt_83 {
            get {
                // The preview is a complete title phrase. The getter takes no argument, so no unit
                // name can be attached here; callers supply that themselves.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CUSTOM .
        /// </summary>
        public static string FILEPNUM_369_Prompt_84 {
            get {
                // The preview shows CUSTOM followed by a space before the closing period, so the
                // entry appears to end in whitespace. This getter keeps that space, and a caller
                // that appends text directly after it relies on each culture's entry keeping it
                // too.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NO PREDEFINED UNITS.
        /// </summary>
        public static string FILEPNUM_369_Prompt_85 {
            get {
                // Shares the NO PREDEFINED UNITS preview with FILEPNUM_369_Prompt_87. The two are
                // separate keys, so a translation corrected in one entry is not applied to the
                // other.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALREADY EXISTS.
        /// </summary>
        public static string FILEPNUM_369_Prompt_86 {
            get {
                // The getter has no parameter, so the ALREADY EXISTS text cannot name the
                // duplicate item itself; any such name has to be joined in by the caller.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NO PREDEFINED UNITS.
        /// </summary>
        public static string FILEPNUM_369_Prompt_87 {
            get {
                // Has the same preview as FILEPNUM_369_Prompt_85. Which of the two a caller reads
                // decides which entry must be kept current for every culture.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here on the properties carry no summary, so the code gives no hint of their text.
        /// Each returns whatever its resource entry holds, read with the same
        /// key-plus-resourceCulture call as the documented properties above.
        /// </summary>
        public static string FILEPNUM_369_Prompt_705 {
            get {
                // The key literal repeats the property name. A copy-and-paste edit that updates
                // the name but not the literal would make this property return a neighbour's text
                // without any build error.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_705", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_706", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_707", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_708", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_709", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_710", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_711", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_712", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_713", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_714", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_715", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_716", resourceCulture);
            }
        }
        
        /// <summary>
        /// Public and static, so any code can read these without an instance. Removing or renaming
        /// a property breaks callers at compile time, but editing only its key shows up only at run
        /// time, as different or absent text.
        /// </summary>
        public static string FILEPNUM_369_Prompt_717 {
            get {
                // This getter supplies no fallback text of its own. If the lookup finds no entry
                // under this key, the caller receives whatever ResourceManager.GetString yields in
                // that case, unchanged.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_717", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_718 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_718", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_719 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_719", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_720", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_721", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_722", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_723", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_724", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_725 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_725", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_726 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_726", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_727", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_728", resourceCulture);
            }
        }
        
        /// <summary>
        /// The number inside each name is only part of the key string. No code here uses it as an
        /// index or computes it, so adding a property needs an exact literal, not a counter.
        /// </summary>
        public static string FILEPNUM_369_Prompt_729 {
            get {
                // Reads in a tight loop repeat the lookup on every pass. A caller that needs the
                // same text many times under one culture can hold it in a local variable.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_729", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_730", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_731", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_732", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_733 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_733", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_734 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_734", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_735 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_735", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_736 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_736", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_737 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_737", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_738 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_738", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_739 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_739", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_740 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_740", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding a prompt needs both a property of this shape and a resource entry under the same
        /// key; with only one of the two, the lookup has nothing to match.
        /// </summary>
        public static string FILEPNUM_369_Prompt_741 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_741", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_742 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_742", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_743 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_743", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_744 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_744", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_745 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_745", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_746 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_746", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_747 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_747", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_748 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_748", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_749 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_749", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter has no culture parameter, so it cannot be asked for a particular language. A
        /// caller that needs another language must change resourceCulture or call ResourceManager
        /// directly with its own culture.
        /// </summary>
        public static string FILEPNUM_369_Prompt_750 {
            get {
                // The result goes straight back to the caller. If the lookup ever yields null,
                // that null is passed on, so code that concatenates the text or reads its Length
                // should allow for it.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_750", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_751 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_751", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_752 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_752", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_753 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_753", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_754 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_754", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_755 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_755", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_756 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_756", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_757 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_757", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_758 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_758", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_759 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_759", resourceCulture);
            }
        }
        
        /// <summary>
        /// Declaration order has no effect. Each getter is independent and touches no state beyond
        /// ResourceManager and resourceCulture, so properties can be moved or regrouped freely.
        /// </summary>
        public static string FILEPNUM_369_Prompt_760 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_760", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_761 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_761", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_762 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_762", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_763 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_763", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_764 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_764", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_765 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_765", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_766 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_766", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_767 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_767", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_768 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_768", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_769 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_769", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_770 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_770", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_771 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_771", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every property in this class part, the getter holds a single expression: the
        /// resource lookup. Nothing runs before or after it that a change here could disturb.
        /// </summary>
        public static string FILEPNUM_369_Prompt_772 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_772", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_773 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_773", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_774 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_774", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_775 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_775", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_776 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_776", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_777 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_777", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_778 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_778", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_779 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_779", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_780 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_780", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_781 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_781", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_782 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_782", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_783 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_783", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal here must stay byte-for-byte equal to the entry name in the resource data.
        /// Any stray space or changed digit makes the getter read a different entry, or none.
        /// </summary>
        public static string FILEPNUM_369_Prompt_784 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_784", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_785 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_785", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_786 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_786", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_787 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_787", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_788 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_788", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_790 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_790", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_791 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_791", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_792 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_792", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_793 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_793", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_794 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_794", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_795 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_795", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_796 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_796", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_797 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_797", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_798 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_798", resourceCulture);
            }
        }
        
        /// <summary>
        /// Getters with consecutive numbers are not linked. Reading FILEPNUM_369_Prompt_800 does
        /// not load or prefetch any neighbouring entry, and each key is looked up on its own.
        /// </summary>
        public static string FILEPNUM_369_Prompt_800 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_800", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_801 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_801", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_802 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_802", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_803 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_803", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_804 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_804", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_805 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_805", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_806 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_806", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_808 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_808", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_809 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_809", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_810 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_810", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text is used as stored. Any placeholders it may contain are left for the
        /// caller to fill, since the getter formats nothing.
        /// </summary>
        public static string FILEPNUM_369_Prompt_811 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_811", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_812 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_812", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_813 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_813", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_814 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_814", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_815 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_815", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_816 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_816", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_817 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_817", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_818 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_818", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_819 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_819", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_820 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_820", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_821 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_821", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_822 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_822", resourceCulture);
            }
        }
        
        /// <summary>
        /// Since resourceCulture is read on every call, text obtained before a culture change stays
        /// in the old language wherever a caller kept it. Only later reads of this property pick up
        /// the new culture.
        /// </summary>
        public static string FILEPNUM_369_Prompt_823 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_823", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_824 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_824", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_825 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_825", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_826 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_826", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_827 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_827", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_828 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_828", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_829 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_829", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_830 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_830", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_831 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_831", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_832 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_832", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_833 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_833", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_834 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_834", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name is what callers compile against, and the literal is what the lookup
        /// uses. Keep both in step when adding or renumbering prompts.
        /// </summary>
        public static string FILEPNUM_369_Prompt_835 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_835", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_836 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_836", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_837 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_837", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_838 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_838", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_839 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_839", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_840 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_840", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_841 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_841", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_842 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_842", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_843 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_843", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_844 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_844", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_845 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_845", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_846 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_846", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same lookup shape as every property above. Callers that need several prompts
        /// together make one independent lookup per property.
        /// </summary>
        public static string FILEPNUM_369_Prompt_847 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_847", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_848 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_848", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_849 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_849", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_850 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_850", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_851 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_851", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_852 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_852", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_853 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_853", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_854 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_854", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_855 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_855", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_856 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_856", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_857 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_857", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_858 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_858", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_859 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_859", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key here is FILEPNUM_369_Prompt_861, taken from the literal only. The property's
        /// place in the class has no bearing on which entry is read.
        /// </summary>
        public static string FILEPNUM_369_Prompt_861 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_861", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_862 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_862", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_863 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_863", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_864 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_864", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_865 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_865", resourceCulture);
            }
        }
        
        /// <summary>
        /// An edit that changes the digits in the name must change the literal identically;
        /// otherwise the new name quietly reads the old entry.
        /// </summary>
        public static string FILEPNUM_369_Prompt_867 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_867", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_868 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_868", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_869 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_869", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_870 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_870", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_871 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_871", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_872 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_872", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_873 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_873", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_874 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_874", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_875 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_875", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last property in this part of the class. A new prompt added after it follows
        /// the same pattern, with a key literal matching the new name and a matching resource
        /// entry.
        /// </summary>
        public static string FILEPNUM_369_Prompt_876 {
            get {
                // As with every getter here, the string comes straight from the lookup under
                // resourceCulture, with no caching, checking or fallback in between.
                return ResourceManager.GetString("FILEPNUM_369_Prompt_876", resourceCulture);
            }
        }
    }
}
