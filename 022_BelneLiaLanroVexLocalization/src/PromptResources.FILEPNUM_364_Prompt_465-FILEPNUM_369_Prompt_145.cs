#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// The property name and the key literal on its return line are written twice by hand and
        /// must stay identical. Renaming only the property breaks callers at compile time. Editing
        /// only the literal still compiles, but the getter then looks up a different resource name.
        /// </summary>
        public static string FILEPNUM_364_Prompt_465 {
            get {
                // The lookup runs on every get, so two reads can return different text if
                // resourceCulture changes in between. A caller that needs one stable value should
                // read once and keep the string.
                return ResourceManager.GetString("FILEPNUM_364_Prompt_465", resourceCulture);
            }
        }
        
        /// <summary>
        /// Members follow the ordinal string order of their keys rather than numeric order, which
        /// explains the jumps further down. To insert a new key, find its place by comparing
        /// characters left to right.
        /// </summary>
        public static string FILEPNUM_364_Prompt_466 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_466", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter returns the GetString result unchanged, with no trimming, formatting or
        /// default text of its own. Whatever the lookup yields for this key and culture is exactly
        /// what the caller receives.
        /// </summary>
        public static string FILEPNUM_364_Prompt_467 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_467", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because these properties are static, they all share one ResourceManager and one
        /// resourceCulture, and there is no per-instance culture. Setting resourceCulture changes
        /// the language of every getter in the class at once.
        /// </summary>
        public static string FILEPNUM_364_Prompt_468 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_468", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_469 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_469", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_47 sits between 469 and 470 because keys compare character by character. "469"
        /// and "47" first differ at their second digit, where 6 sorts before 7. "47" precedes "470"
        /// because it is a prefix of it.
        /// </summary>
        public static string FILEPNUM_364_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_470 follows 47 as the longer string with that prefix. From here to 479 every key
        /// has three digits, so character order and numeric order agree.
        /// </summary>
        public static string FILEPNUM_364_Prompt_470 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_470", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_471 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_471", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_472 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_472", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key numbers are not contiguous; here 472 is followed by 474. Code that builds a key name
        /// from an integer cannot assume a property exists for every number in a range.
        /// </summary>
        public static string FILEPNUM_364_Prompt_474 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_474", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_475 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_475", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_476 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_476", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_477 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_477", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_478 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_478", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_479 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_479", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_48 follows 479 by the same ordering. After the shared leading 4, the 7 of "479"
        /// ranks below the 8 of "48", so every 47x key comes first.
        /// </summary>
        public static string FILEPNUM_364_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_480 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_480", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_481 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_481", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_483 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_483", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_484 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_484", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_488 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_488", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_489 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_489", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_49 lands after 489 and before 491 for the same reason. Comparing "489" with "49",
        /// the second character gives 8 before 9.
        /// </summary>
        public static string FILEPNUM_364_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_491 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_491", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_492 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_492", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_495 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_495", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_497 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_497", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_498 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_498", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_499 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_499", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_5 comes after 499 because its first differing character, 5, outranks the 4 that
        /// begins every 4xx key. It also sorts ahead of 50, since "5" is a prefix of "50".
        /// </summary>
        public static string FILEPNUM_364_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_50 opens the 5xx block. Its key is the shorter prefix of 500 through 509, so it
        /// precedes all of them.
        /// </summary>
        public static string FILEPNUM_364_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        /// Within a run of equal-length keys such as 500 to 509, character order matches numeric
        /// order, so this stretch reads in counting order.
        /// </summary>
        public static string FILEPNUM_364_Prompt_500 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_500", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_501 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_501", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_502 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_502", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_503 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_503", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_504 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_504", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_505 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_505", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_506 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_506", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_507 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_507", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_508 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_508", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_509 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_509", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_51 follows 509 because "509" and "51" first differ at their second character,
        /// where 0 sorts before 1.
        /// </summary>
        public static string FILEPNUM_364_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_510 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_510", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_511 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_511", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_512 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_512", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_513 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_513", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_514 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_514", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_515 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_515", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_516 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_516", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_517 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_517", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_519 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_519", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_52 follows 519, because 1 sorts before 2 at the second character; the 52x keys
        /// come next.
        /// </summary>
        public static string FILEPNUM_364_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_520 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_521 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_522 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_524 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_525 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_526 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_527 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_528 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_529 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_529", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_53 follows 529 by the same second-character comparison, 2 before 3.
        /// </summary>
        public static string FILEPNUM_364_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_530 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_530", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_531 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_531", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_532 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_532", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_533 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_533", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_534 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_534", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_535 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_535", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_536 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_536", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_537 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_537", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_538 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_538", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_539 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_539", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_54 follows 539, since 3 sorts before 4 at the second character.
        /// </summary>
        public static string FILEPNUM_364_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_540 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_540", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_541 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_541", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_542 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_542", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_543 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_543", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_545 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_545", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_546 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_546", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_547 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_547", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_548 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_548", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_549 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_549", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_55 follows 549 and precedes 550, because it is a prefix of "550".
        /// </summary>
        public static string FILEPNUM_364_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_550 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_550", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_551 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_551", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_552 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_552", resourceCulture);
            }
        }
        
        /// <summary>
        /// From 56 to 99 every key in group 364 has two digits, so ordinal and numeric order agree
        /// again. The exceptions are the single-digit keys 6, 7, 8 and 9, each placed just before
        /// its own tens block.
        /// </summary>
        public static string FILEPNUM_364_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_6 comes after 59 because 6 outranks 5 at the first digit. It precedes 60 because
        /// "6" is a prefix of "60".
        /// </summary>
        public static string FILEPNUM_364_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_7 sits between 69 and 70 for the same reason as Prompt_6.
        /// </summary>
        public static string FILEPNUM_364_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_8 sits between 79 and 80 for the same reason.
        /// </summary>
        public static string FILEPNUM_364_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_85", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_86", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_87", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_88", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_9 sits between 89 and 90 for the same reason.
        /// </summary>
        public static string FILEPNUM_364_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_93", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_94", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_95", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_96", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_97", resourceCulture);
            }
        }
        
        public static string FILEPNUM_364_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_99 is the last key of group 364 here. Any key starting with "FILEPNUM_369" sorts
        /// after it, because 4 is below 9 at the third digit of the group number.
        /// </summary>
        public static string FILEPNUM_364_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_364_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_369 has no Prompt suffix but is read exactly like the other properties. It
        /// sorts before FILEPNUM_369_Prompt_1 because it is a prefix of that name.
        /// </summary>
        public static string FILEPNUM_369 {
            get {
                return ResourceManager.GetString("FILEPNUM_369", resourceCulture);
            }
        }
        
        /// <summary>
        /// Group 369 restarts the order. Prompt_1 comes first, followed by 10 and then 100 through
        /// 109, since all of them begin with the one-character prefix "1".
        /// </summary>
        public static string FILEPNUM_369_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_10 precedes 100 as its prefix. The ten keys 100 to 109 then follow in numeric
        /// order.
        /// </summary>
        public static string FILEPNUM_369_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_10", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_100", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_101", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_102", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_103", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_104", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_105", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_106", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_107", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_108", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_11 follows 109, because "109" and "11" first differ at the second character,
        /// where 0 sorts before 1.
        /// </summary>
        public static string FILEPNUM_369_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_11", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_110", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_111", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_112", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_113", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_114", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_115", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_116", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_117", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_118", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_119", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_12 follows 119 and opens the 12x block, by the same second-character comparison.
        /// </summary>
        public static string FILEPNUM_369_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_12", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_129", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_13 follows 129, since 2 sorts before 3 at the second character.
        /// </summary>
        public static string FILEPNUM_369_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_139", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_14 follows 139, since 3 sorts before 4 at the second character.
        /// </summary>
        public static string FILEPNUM_369_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_369_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_141", resourceCulture);
            }
        }
        
        /// <summary>
        /// After 141 the numbering resumes at 144, which is another place where key numbers are not
        /// contiguous.
        /// </summary>
        public static string FILEPNUM_369_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_144", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_145 closes the list of keys in this part of the class. It is read the same way as
        /// every getter above, through GetString with the current resourceCulture.
        /// </summary>
        public static string FILEPNUM_369_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_369_Prompt_145", resourceCulture);
            }
        }
    }
}
