/*
 * Exposes localized prompt text as static read-only string properties of the partial class
 * PromptResources, one property per resource key. Every getter passes its own property name as a
 * string literal, together with the shared resourceCulture value, to ResourceManager.GetString, so
 * the text comes from the compiled resource data and nothing is computed or stored here.
 * ResourceManager and resourceCulture belong to the class as a whole, so setting the culture once
 * changes what every property here returns on its next read. No call order is required: any
 * property can be read at any time, and each read performs a fresh lookup.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        /// <summary>
        /// Static, so callers read it as PromptResources.FILEPNUM_16_Prompt_623 without an
        /// instance; there is only a getter and no setter, so the returned text can change only
        /// through the resource data or the culture in use.
        /// </summary>
        public static string FILEPNUM_16_Prompt_623 {
            get {
                // GetString looks the key up in the resource set for resourceCulture, and when
                // resourceCulture is null it uses the calling thread's
                // CultureInfo.CurrentUICulture instead. If that culture's set lacks the key, the
                // lookup falls back through parent cultures to the neutral resources, and it
                // returns null when none of them hold the key.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_624 {
            get {
                // The key is matched exactly, and case-sensitively unless
                // ResourceManager.IgnoreCase has been set to true, so this literal must equal the
                // name in the resource data character for character; renaming the property without
                // editing the literal leaves the lookup pointing at the old key.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_625 {
            get {
                // Nothing is cached in the getter: two reads mean two GetString calls, so if
                // resourceCulture changes between them the same property can return two different
                // strings.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_626 {
            get {
                // If the value stored under this key is not a string, GetString throws
                // InvalidOperationException instead of returning null, so a mistyped resource
                // entry fails when the property is read, not when the code is built.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_627 {
            get {
                // When no resources can be found even for the neutral culture, GetString throws
                // MissingManifestResourceException, and that exception comes out of whichever
                // property is read, not only this one.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_629 {
            get {
                // An entry whose stored value is an empty string comes back as an empty string
                // rather than null, so a caller that must reject blank prompts has to test for
                // empty as well as for null.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_629", resourceCulture);
            }
        }
        
        /// <summary>
        /// Members are ordered by ordinal comparison of their names, not by numeric value: "629"
        /// and "63" match on the first digit and differ on the second, 2 against 3, so this
        /// two-digit name lands after FILEPNUM_16_Prompt_629.
        /// </summary>
        public static string FILEPNUM_16_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        /// "63" is a prefix of "630", and under ordinal order the shorter of two such names sorts
        /// first, which is why this entry follows FILEPNUM_16_Prompt_63 directly.
        /// </summary>
        public static string FILEPNUM_16_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_639", resourceCulture);
            }
        }
        
        /// <summary>
        /// "639" and "64" differ at the second digit, 3 against 4, so this name sorts after
        /// FILEPNUM_16_Prompt_639 and, being a prefix of "640", before FILEPNUM_16_Prompt_640,
        /// repeating the pattern seen at 63.
        /// </summary>
        public static string FILEPNUM_16_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_640 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_640", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_643", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_644", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_645 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_645", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned reference is a .NET string and therefore immutable, so callers cannot alter
        /// the stored resource text through the value they receive.
        /// </summary>
        public static string FILEPNUM_16_Prompt_646 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_646", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_647 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_647", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_648 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_648", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_649 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_649", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_650 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_650", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_651 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_651", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_652", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_653", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_654", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_655 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_655", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text is returned exactly as stored; if it holds placeholders, nothing in this getter
        /// fills them, so any formatting belongs to the caller.
        /// </summary>
        public static string FILEPNUM_16_Prompt_656 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_656", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_657", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_658", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_659", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_660", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_661", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_662", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_663 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_663", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_664", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_665 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_665", resourceCulture);
            }
        }
        
        /// <summary>
        /// For a culture such as fr-FR, the fallback chain tries the fr-FR resources first, then
        /// fr, then the neutral set, and the first set that holds this key supplies the string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_666 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_666", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_667 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_667", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_668 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_668", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_669 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_669", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_670 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_670", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_671 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_671", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_672 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_672", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_673 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_673", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_674 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_674", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read each time the getter runs rather than captured once, so the
        /// value the field holds at the moment of the read decides which culture is asked.
        /// </summary>
        public static string FILEPNUM_16_Prompt_675 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_675", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_676 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_676", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_677 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_677", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_678 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_678", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_679 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_679", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_680 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_680", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_681 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_681", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_682 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_682", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_683 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_683", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_685 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_685", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_686 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_686", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_687 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_687", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_688 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_688", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_689", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same rule puts 65, 66, 67, 68 and 69 each after the last three-digit name of the
        /// preceding decade. Position has no effect on behaviour, because each lookup depends only
        /// on its own literal key.
        /// </summary>
        public static string FILEPNUM_16_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_69", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_690 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_690", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_691 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_691", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_692 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_692", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_693", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_694", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_695", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_696", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_697", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_698", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_699", resourceCulture);
            }
        }
        
        /// <summary>
        /// "699" and "7" differ at the first character, 6 against 7, so this one-digit name sorts
        /// after every name that begins with 6; it is also a prefix of "70", so it comes before
        /// FILEPNUM_16_Prompt_70.
        /// </summary>
        public static string FILEPNUM_16_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        /// "7" is a prefix of "70", so under ordinal order this entry sits between
        /// FILEPNUM_16_Prompt_7 and FILEPNUM_16_Prompt_700.
        /// </summary>
        public static string FILEPNUM_16_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_700", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_701 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_701", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_702 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_702", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_703 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_703", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_704 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_704", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_705 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_705", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_706", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_707", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_708", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_709", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_710", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_711", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_712", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_713", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_714", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_715", resourceCulture);
            }
        }
        
        /// <summary>
        /// A property that callers reference cannot be removed without breaking their compilation,
        /// but removing only the resource entry still compiles and makes this getter return null at
        /// run time.
        /// </summary>
        public static string FILEPNUM_16_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_716", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_717 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_717", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_718 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_718", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_719 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_719", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_720", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_721", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_722", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_723", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_724", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_725 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_725", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_726 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_726", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_727", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_728", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_729 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_729", resourceCulture);
            }
        }
        
        /// <summary>
        /// "729" and "73" differ at the second digit, 2 against 3, so this name follows
        /// FILEPNUM_16_Prompt_729 and, as a prefix of "730", precedes FILEPNUM_16_Prompt_730.
        /// </summary>
        public static string FILEPNUM_16_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_730", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_731", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_732", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_733 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_733", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_734 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_734", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_735 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_735", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_736 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_736", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_737 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_737", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_738 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_738", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_739 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_739", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_740 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_740", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_741 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_741", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_742 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_742", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_743 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_743", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_744 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_744", resourceCulture);
            }
        }
        
        /// <summary>
        /// The string literal is the only link between this property and its resource entry, so
        /// adding a prompt takes both a resource entry and an accessor whose literal matches that
        /// entry's name exactly.
        /// </summary>
        public static string FILEPNUM_16_Prompt_745 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_745", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_746 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_746", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_747 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_747", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_748 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_748", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_749 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_749", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_750 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_750", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_751 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_751", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_752 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_752", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_753 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_753", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_754 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_754", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_755 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_755", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_756 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_756", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_757 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_757", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_758 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_758", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_759 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_759", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one returns whatever type-checked string GetString
        /// produces, null included, so callers that build messages from it must be prepared for a
        /// null when the key is absent in every culture.
        /// </summary>
        public static string FILEPNUM_16_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_760 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_760", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_761 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_761", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_762 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_762", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_763 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_763", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_764 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_764", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_765 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_765", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_766 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_766", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_767 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_767", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_768 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_768", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_769 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_769", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        /// "77" is a prefix of "778", so under ordinal order FILEPNUM_16_Prompt_778 comes directly
        /// after FILEPNUM_16_Prompt_77.
        /// </summary>
        public static string FILEPNUM_16_Prompt_778 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_778", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_779 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_779", resourceCulture);
            }
        }
        
        /// <summary>
        /// "779" and "78" differ at the second digit, 7 against 8, so this name follows
        /// FILEPNUM_16_Prompt_779 and precedes FILEPNUM_16_Prompt_780.
        /// </summary>
        public static string FILEPNUM_16_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_780 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_780", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_781 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_781", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_784 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_784", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each accessor here is the same property body with a different key; when a new one is
        /// copied, the property name and the literal must be changed together, or one name will
        /// return another entry's text.
        /// </summary>
        public static string FILEPNUM_16_Prompt_785 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_785", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_786 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_786", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_787 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_787", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_788 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_788", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_789 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_789", resourceCulture);
            }
        }
        
        /// <summary>
        /// "789" and "79" differ at the second digit, 8 against 9, so this two-digit name sits
        /// between FILEPNUM_16_Prompt_789 and FILEPNUM_16_Prompt_790.
        /// </summary>
        public static string FILEPNUM_16_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_79", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_790 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_790", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_791 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_791", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_792 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_792", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_793 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_793", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_794 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_794", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_795 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_795", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_796 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_796", resourceCulture);
            }
        }
        
        /// <summary>
        /// "796" and "8" differ at the first character, 7 against 8, so this one-digit name sorts
        /// after every name that begins with 7.
        /// </summary>
        public static string FILEPNUM_16_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// "8" is a prefix of "80", so this entry comes right after FILEPNUM_16_Prompt_8, and "80"
        /// in turn is a prefix of "800", which places FILEPNUM_16_Prompt_800 next.
        /// </summary>
        public static string FILEPNUM_16_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        /// "800" and "802" differ only at the last digit, 0 against 2, so FILEPNUM_16_Prompt_800
        /// comes before FILEPNUM_16_Prompt_802.
        /// </summary>
        public static string FILEPNUM_16_Prompt_800 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_800", resourceCulture);
            }
        }
        
        public static string FILEPNUM_16_Prompt_802 {
            get {
                // The last accessor follows the same lookup path as all the others, with the same
                // null-on-missing-key result and the same exceptions for a non-string value or
                // absent neutral resources.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_802", resourceCulture);
            }
        }
    }
}
