/*
 * Exposes each localized prompt string as a read-only static property of PromptResources. On every
 * read, a property asks the class's shared ResourceManager for the entry whose key equals the
 * property's name, in the culture held by resourceCulture. No text is stored here: the strings
 * live in the resource data, and each getter is a one-line lookup. The keys form a long
 * FILEPNUM_21_Prompt_ run, then FILEPNUM_213 and FILEPNUM_214 each followed by their own numbered
 * prompts, and finally a lone FILEPNUM_217. Callers read a property such as
 * PromptResources.FILEPNUM_213_Prompt_4 and get the text, or null when no culture holds that key.
 */
namespace BelneLia.LanroVex.Localization
{
    public partial class PromptResources
    {
        /// <summary>
        /// Every property below has this same shape: a static getter with no setter. Callers need
        /// no instance and cannot assign text through it, so changing a prompt means editing the
        /// resource data for the relevant culture, not this code. Because the class is partial, a
        /// new property added here must not reuse a name declared in any other declaration of
        /// PromptResources, or the class will not compile.
        /// </summary>
        public static string FILEPNUM_21_Prompt_865
        {
            get
            {
                // The string literal, not the property name, decides which entry is fetched. The
                // lookup uses the exact key, and with ResourceManager's default settings it is
                // case-sensitive. A typo in this literal still compiles but makes the getter
                // return null at run time instead of failing at build time.
                return ResourceManager.GetString("FILEPNUM_21_Prompt_865", resourceCulture);
            }
        }
        /// <summary>
        /// Properties are placed in textual order of their keys, not numeric order: digits are
        /// compared one character at a time. That is why Prompt_866 follows 865 directly, but a few
        /// entries later Prompt_87 lands between 869 and 870.
        /// </summary>
        public static string FILEPNUM_21_Prompt_866
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_866", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_867
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_867", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_868
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_868", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_869
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_869", resourceCulture);
            }
        }
        /// <summary>
        /// Worked case for this placement: comparing "869" with "87", the first digits match and
        /// '6' is less than '7', so 869 comes first. Comparing "87" with "870", the shorter text is
        /// a prefix of the longer, so 87 comes first. Position in the file has no effect on lookup;
        /// only the key text matters.
        /// </summary>
        public static string FILEPNUM_21_Prompt_87
        {
            get
            {
                // Passing resourceCulture explicitly means the lookup uses whatever culture that
                // shared field holds at the moment of this read. If the field is null,
                // ResourceManager uses the calling thread's current UI culture instead, so the
                // same getter can return different languages on different threads.
                return ResourceManager.GetString("FILEPNUM_21_Prompt_87", resourceCulture);
            }
        }
        /// <summary>
        /// If the chosen culture has no entry for this key, ResourceManager falls back through
        /// parent cultures, for example from a regional culture to its neutral language and then to
        /// the neutral resources. It returns the first match it finds along that chain.
        /// </summary>
        public static string FILEPNUM_21_Prompt_870
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_870", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_871
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_871", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_872
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_872", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_873
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_873", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_874
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_874", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_875
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_875", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_876
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_876", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_877
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_877", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_878
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_878", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_879
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_879", resourceCulture);
            }
        }
        /// <summary>
        /// FILEPNUM_21_Prompt_88 and FILEPNUM_21_Prompt_881 are unrelated keys even though one text
        /// starts with the other. The lookup matches whole keys only, so no prefix of a key ever
        /// returns another key's text.
        /// </summary>
        public static string FILEPNUM_21_Prompt_88
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_88", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_881
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_881", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_882
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_882", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_883
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_883", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_884
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_884", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_885
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_885", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_886
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_886", resourceCulture);
            }
        }
        /// <summary>
        /// Reading this property changes neither the resource data nor resourceCulture. Calling it
        /// repeatedly costs only the lookup each time.
        /// </summary>
        public static string FILEPNUM_21_Prompt_888
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_888", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_889
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_889", resourceCulture);
            }
        }
        /// <summary>
        /// Prompt_89 sits just after the 88x keys, following 889 here, because "889" and "89"
        /// differ at their second digit, where '8' is less than '9'.
        /// </summary>
        public static string FILEPNUM_21_Prompt_89
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_89", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_890
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_890", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_892
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_892", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_893
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_893", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_894
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_894", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_895
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_895", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_896
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_896", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_897
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_897", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_899
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_899", resourceCulture);
            }
        }
        /// <summary>
        /// Prompt_9 follows Prompt_899 because "899" begins with '8', which is lower than '9'. The
        /// keys starting with 9 then follow in the same textual order, so Prompt_9 comes before
        /// Prompt_90, then 900 and the four-digit 9001.
        /// </summary>
        public static string FILEPNUM_21_Prompt_9
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_9", resourceCulture);
            }
        }
        /// <summary>
        /// Each read repeats the lookup, since nothing is cached in this property. A culture change
        /// made between two reads is therefore reflected on the second read, and keeping the
        /// returned string is up to the caller.
        /// </summary>
        public static string FILEPNUM_21_Prompt_90
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_90", resourceCulture);
            }
        }
        /// <summary>
        /// When no culture, including the neutral one, contains this key, GetString returns null
        /// rather than throwing. A caller that passes the result as the format argument of
        /// string.Format will then get an ArgumentNullException, so callers that cannot tolerate
        /// null need their own check.
        /// </summary>
        public static string FILEPNUM_21_Prompt_900
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_900", resourceCulture);
            }
        }
        /// <summary>
        /// Four-digit keys interleave with three-digit ones. "900" is a prefix of "9001", so 900
        /// comes first, and "9001" precedes "901" because at the third digit '0' is less than '1'.
        /// The same rule puts Prompt_9010 between 901 and 902 below.
        /// </summary>
        public static string FILEPNUM_21_Prompt_9001
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_9001", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_901
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_901", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_9010
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_9010", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_902
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_902", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_903
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_903", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_904
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_904", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_905
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_905", resourceCulture);
            }
        }
        /// <summary>
        /// Prompt_9050 through 9053 sit between 905 and 906 for the same reason: each one extends
        /// the text "905". They are four separate entries, and each is fetched on its own.
        /// </summary>
        public static string FILEPNUM_21_Prompt_9050
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_9050", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_9051
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_9051", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_9052
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_9052", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_9053
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_9053", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_906
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_906", resourceCulture);
            }
        }
        /// <summary>
        /// Prompt_9060 and 9069 share the "906" start and so follow 906, while Prompt_9070 appears
        /// after 907 rather than next to them. Anyone searching this file by number needs to keep
        /// this textual ordering in mind.
        /// </summary>
        public static string FILEPNUM_21_Prompt_9060
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_9060", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_9069
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_9069", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_907
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_907", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_9070
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_9070", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_908
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_908", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_909
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_909", resourceCulture);
            }
        }
        /// <summary>
        /// GetString throws InvalidOperationException if the entry stored under this key is not a
        /// string. It throws MissingManifestResourceException if no usable resource set can be
        /// found even for the neutral culture. This getter catches neither, so both exceptions
        /// reach the caller.
        /// </summary>
        public static string FILEPNUM_21_Prompt_91
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_91", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_910
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_910", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_912
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_912", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_913
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_913", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_914
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_914", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_915
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_915", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_916
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_916", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_917
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_917", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_918
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_918", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_919
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_919", resourceCulture);
            }
        }
        /// <summary>
        /// Two-digit keys such as Prompt_92 appear just before the 920s, not after the 91x keys.
        /// "919" and "92" differ at the second digit, where '1' is less than '2', and "92" is a
        /// prefix of "920".
        /// </summary>
        public static string FILEPNUM_21_Prompt_92
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_92", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_920
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_920", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_923
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_923", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_924
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_924", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_925
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_925", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_926
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_926", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_929
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_929", resourceCulture);
            }
        }
        /// <summary>
        /// Renaming this property without touching the literal keeps the lookup working but breaks,
        /// at compile time, every caller that uses the old name. Changing only the literal keeps
        /// callers compiling but points them at a different or absent entry.
        /// </summary>
        public static string FILEPNUM_21_Prompt_93
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_93", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_931
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_931", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_932
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_932", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_933
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_933", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_934
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_934", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_935
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_935", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_936
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_936", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_937
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_937", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_938
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_938", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_939
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_939", resourceCulture);
            }
        }
        /// <summary>
        /// The returned value is the text the resource data holds, unchanged: this getter does no
        /// trimming, formatting or substitution. If the text contains format placeholders, filling
        /// them is left to the caller.
        /// </summary>
        public static string FILEPNUM_21_Prompt_94
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_94", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_940
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_940", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_941
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_941", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_942
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_942", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_943
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_943", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_944
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_944", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_945
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_945", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_946
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_946", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_947
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_947", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_948
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_948", resourceCulture);
            }
        }
        /// <summary>
        /// All getters share the one ResourceManager and the one resourceCulture field of
        /// PromptResources. Setting that culture therefore affects every prompt read after it, not
        /// only this one.
        /// </summary>
        public static string FILEPNUM_21_Prompt_95
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_95", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_951
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_951", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_952
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_952", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_953
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_953", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_954
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_954", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_955
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_955", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_956
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_956", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_957
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_957", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_958
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_958", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_959
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_959", resourceCulture);
            }
        }
        /// <summary>
        /// No getter here depends on another having been read first. Properties in this run may be
        /// read in any order and any number of times.
        /// </summary>
        public static string FILEPNUM_21_Prompt_96
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_96", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_962
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_962", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_964
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_964", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_965
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_965", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_967
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_967", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_968
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_968", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_969
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_969", resourceCulture);
            }
        }
        /// <summary>
        /// Prompt_97 follows 969 and precedes 974 by the same digit-by-digit comparison. "969"
        /// against "97" differs at '6' versus '7', and "97" against "974" is a prefix case.
        /// </summary>
        public static string FILEPNUM_21_Prompt_97
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_97", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_974
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_974", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_975
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_975", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_976
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_976", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_977
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_977", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_978
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_978", resourceCulture);
            }
        }
        /// <summary>
        /// The literal repeats the property name exactly, so a search for either one finds both.
        /// Keeping them identical lets anyone searching for a resource key land on the right
        /// accessor.
        /// </summary>
        public static string FILEPNUM_21_Prompt_98
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_98", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_981
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_981", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_982
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_982", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_983
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_983", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_984
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_984", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_985
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_985", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_986
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_986", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_987
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_987", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_988
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_988", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_989
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_989", resourceCulture);
            }
        }
        /// <summary>
        /// Prompt_99 closes the 98x group and opens the 99x group, since "989" sorts before "99"
        /// and "99" is a prefix of "990".
        /// </summary>
        public static string FILEPNUM_21_Prompt_99
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_99", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_990
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_990", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_991
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_991", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_992
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_992", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_993
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_993", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_994
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_994", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_995
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_995", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_996
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_996", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_997
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_997", resourceCulture);
            }
        }
        public static string FILEPNUM_21_Prompt_998
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_998", resourceCulture);
            }
        }
        /// <summary>
        /// This is the last of the FILEPNUM_21_Prompt_ keys in this file; the next property starts
        /// a different key family.
        /// </summary>
        public static string FILEPNUM_21_Prompt_999
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_21_Prompt_999", resourceCulture);
            }
        }
        /// <summary>
        /// FILEPNUM_213 is its own key, distinct from its numbered prompts below. Reading it
        /// returns only the text stored under this exact name and does not combine or include any
        /// of FILEPNUM_213_Prompt_1 to 21. It comes after every FILEPNUM_21_Prompt_ key because the
        /// order used here places the underscore that follows "21" ahead of a further digit.
        /// </summary>
        public static string FILEPNUM_213
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213", resourceCulture);
            }
        }
        /// <summary>
        /// The FILEPNUM_213 prompts run from 1 to 21, twenty-one properties in all. They are
        /// ordered as text: 1, then 10 to 19, 2, 20, 21, and finally 3 to 9.
        /// </summary>
        public static string FILEPNUM_213_Prompt_1
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_1", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_10
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_10", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_11
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_11", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_12
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_12", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_13
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_13", resourceCulture);
            }
        }
        /// <summary>
        /// Like every getter here, this one takes its culture from resourceCulture rather than from
        /// an argument, so it cannot be asked for a specific language. A caller that needs another
        /// language must set the shared field before reading.
        /// </summary>
        public static string FILEPNUM_213_Prompt_14
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_14", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_15
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_15", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_16
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_16", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_17
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_17", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_18
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_18", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_19
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_19", resourceCulture);
            }
        }
        /// <summary>
        /// Prompt_2 appears after Prompt_19 because "19" and "2" differ at their first character,
        /// where '1' is less than '2'. A maintainer looking for the second prompt should not expect
        /// it directly after the first.
        /// </summary>
        public static string FILEPNUM_213_Prompt_2
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_2", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_20
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_20", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_21
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_21", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_3
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_3", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_4
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_4", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_5
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_5", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_6
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_6", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_7
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_7", resourceCulture);
            }
        }
        public static string FILEPNUM_213_Prompt_8
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_8", resourceCulture);
            }
        }
        /// <summary>
        /// This is the last FILEPNUM_213 prompt in textual order, even though 21 is the highest
        /// number in this group.
        /// </summary>
        public static string FILEPNUM_213_Prompt_9
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_213_Prompt_9", resourceCulture);
            }
        }
        /// <summary>
        /// FILEPNUM_214 follows the same pattern as FILEPNUM_213: a bare key with its own text,
        /// then numbered prompts that are each fetched independently.
        /// </summary>
        public static string FILEPNUM_214
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214", resourceCulture);
            }
        }
        /// <summary>
        /// The FILEPNUM_214 prompts run from 1 to 25, twenty-five properties, in the order 1, 10 to
        /// 19, 2, 20 to 25, and then 3 to 9.
        /// </summary>
        public static string FILEPNUM_214_Prompt_1
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_1", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_10
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_10", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_11
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_11", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_12
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_12", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_13
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_13", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_14
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_14", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_15
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_15", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_16
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_16", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_17
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_17", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_18
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_18", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_19
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_19", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_2
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_2", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_20
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_20", resourceCulture);
            }
        }
        /// <summary>
        /// Prompt_21 of FILEPNUM_214 and Prompt_21 of FILEPNUM_213 are different keys. The family
        /// prefix is part of the key, so the same number in two families returns independent texts.
        /// </summary>
        public static string FILEPNUM_214_Prompt_21
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_21", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_22
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_22", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_23
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_23", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_24
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_24", resourceCulture);
            }
        }
        /// <summary>
        /// Prompt_25 is the highest number in the FILEPNUM_214 group, yet Prompt_3 to Prompt_9 come
        /// after it in this file.
        /// </summary>
        public static string FILEPNUM_214_Prompt_25
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_25", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_3
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_3", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_4
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_4", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_5
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_5", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_6
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_6", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_7
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_7", resourceCulture);
            }
        }
        public static string FILEPNUM_214_Prompt_8
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_8", resourceCulture);
            }
        }
        /// <summary>
        /// Prompt_9 is the last FILEPNUM_214 prompt in the file, and only FILEPNUM_217 follows it,
        /// because "214" sorts before "217".
        /// </summary>
        public static string FILEPNUM_214_Prompt_9
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_214_Prompt_9", resourceCulture);
            }
        }
        /// <summary>
        /// FILEPNUM_217 is a single key with no numbered prompts in this file. Like every other
        /// property, it returns null if no culture's resources define it.
        /// </summary>
        public static string FILEPNUM_217
        {
            get
            {
                return ResourceManager.GetString("FILEPNUM_217", resourceCulture);
            }
        }
    }
}
