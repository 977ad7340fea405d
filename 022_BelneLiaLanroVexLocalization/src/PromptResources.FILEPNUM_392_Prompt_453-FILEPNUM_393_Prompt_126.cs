/*
 * Exposes string resources as read-only static properties of PromptResources, one property per
 * resource key. Each getter passes a string literal equal to its own property name, together with
 * the static resourceCulture, to ResourceManager.GetString and returns the result unchanged. No
 * property keeps a value, so every read makes a new lookup, and whatever resourceCulture holds at
 * the moment of that read decides which culture is requested. All properties share only these two
 * static members and can be read in any order. The declarations are ordered by comparing names
 * character by character, not by numeric value, so a key such as Prompt_46 appears between
 * Prompt_459 and Prompt_460.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// First accessor in the class. Like every one below it, it has only a get and no backing
        /// field, so callers cannot assign it. Two reads in a row each make their own GetString
        /// call, because nothing is cached at this level.
        /// </summary>
        public static string FILEPNUM_392_Prompt_453 {
            get {
                // The literal passed here, not the property name, decides which entry is read.
                // Both are spelled FILEPNUM_392_Prompt_453, so property and key map one to one.
                // resourceCulture is read when the getter runs, not when the class loads, so
                // changing it between two reads of this property can give different text. The
                // value from GetString is returned without a null check or fallback, so whatever
                // the lookup yields for an unknown key reaches the caller as it is.
                return ResourceManager.GetString("FILEPNUM_392_Prompt_453", resourceCulture);
            }
        }

        /// <summary>
        /// Same shape as the accessor above, with the key advanced by one. A new key should copy
        /// this pattern with the literal kept equal to the property name. The compiler does not
        /// compare the two, so a typo in the literal alone would silently read a different entry.
        /// </summary>
        public static string FILEPNUM_392_Prompt_454 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_454", resourceCulture);
            }
        }

        public static string FILEPNUM_392_Prompt_455 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_455", resourceCulture);
            }
        }

        public static string FILEPNUM_392_Prompt_456 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_456", resourceCulture);
            }
        }

        public static string FILEPNUM_392_Prompt_457 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_457", resourceCulture);
            }
        }

        public static string FILEPNUM_392_Prompt_458 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_458", resourceCulture);
            }
        }

        public static string FILEPNUM_392_Prompt_459 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_459", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_46 sits between 459 and 460 under the character-by-character order. 459 comes
        /// first because '5' is less than '6' at the second digit. "46" is a prefix of "460", so
        /// the shorter name comes before it.
        /// </summary>
        public static string FILEPNUM_392_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_460 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_460", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_461 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_461", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_462 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_462", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_463 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_463", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_464 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_464", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_465 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_465", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_466 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_466", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_467 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_467", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_468 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_468", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_469 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_469", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_47 follows 469 and precedes 470 by the same rule. "469" is less than "47" at the
        /// second digit, and "47" is a prefix of "470".
        /// </summary>
        public static string FILEPNUM_392_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_470 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_470", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_471 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_471", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_472 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_472", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_473 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_473", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_474 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_474", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_475 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_475", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_476 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_476", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_477 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_477", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_478 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_478", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_479 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_479", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_48 comes after 479 because '7' is less than '8' at the second digit. It also
        /// comes before 480, since it is that name's prefix.
        /// </summary>
        public static string FILEPNUM_392_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_480 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_480", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_481 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_481", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_482 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_482", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_483 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_483", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_484 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_484", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_485 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_485", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each accessor is independent of its neighbours, and the lookup depends only on its own
        /// literal key. Adding, removing or reordering properties therefore changes no other
        /// property's result.
        /// </summary>
        public static string FILEPNUM_392_Prompt_487 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_487", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_49 follows 487, where '8' is less than '9' at the second digit. It precedes 490
        /// as that name's prefix.
        /// </summary>
        public static string FILEPNUM_392_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_49", resourceCulture);
            }
        }

        public static string FILEPNUM_392_Prompt_490 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_490", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_491 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_491", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_492 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_492", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_493 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_493", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_494 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_494", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_496 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_496", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_497 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_497", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_498 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_498", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_499 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_499", resourceCulture);
            }
        }

        /// <summary>
        /// The single-digit key 5 lands after 499 and before 50. '4' is less than '5' at the first
        /// digit, which puts it after every 4xx name, and "5" is a prefix of "50".
        /// </summary>
        public static string FILEPNUM_392_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_50 precedes 500 through 509 because it is a prefix of each of them.
        /// </summary>
        public static string FILEPNUM_392_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_500 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_500", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_501 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_501", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_502 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_502", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_503 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_503", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_504 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_504", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_505 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_505", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_506 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_506", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_507 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_507", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_508 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_508", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_509 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_509", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_51 follows 509, where '0' is less than '1' at the second digit. It precedes 510
        /// as that name's prefix.
        /// </summary>
        public static string FILEPNUM_392_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_510 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_510", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_511 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_511", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_512 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_512", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_513 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_513", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_514 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_514", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_515 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_515", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_516 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_516", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_517 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_517", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_518 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_518", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_519 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_519", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_52 follows 519 and precedes 520, by the same second-digit and prefix comparison
        /// as 51.
        /// </summary>
        public static string FILEPNUM_392_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_520 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_521 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_522 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_523 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_523", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_524 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_525 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_526 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_527 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_528 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_529 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_529", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_53 follows 529 and precedes 530 through 532.
        /// </summary>
        public static string FILEPNUM_392_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_530 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_530", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_531 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_531", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_532 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_532", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_54 comes right after 532. '3' is less than '4' at the second digit, and no name
        /// beginning 54 is longer than this one.
        /// </summary>
        public static string FILEPNUM_392_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-digit key 6 comes after 59 because '5' is less than '6', and before 60 as
        /// that name's prefix.
        /// </summary>
        public static string FILEPNUM_392_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_6", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_600 directly follows 60, since "60" is its prefix, and the 60x names then run
        /// before 61.
        /// </summary>
        public static string FILEPNUM_392_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_605", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_609", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_61 follows 609 at the second digit and precedes 610 as its prefix.
        /// </summary>
        public static string FILEPNUM_392_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_619", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_62 follows 619 and precedes 620, as with 61.
        /// </summary>
        public static string FILEPNUM_392_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_627", resourceCulture);
            }
        }
        
        /// <summary>
        /// After 627, Prompt_63 through 69 follow in plain numeric order, since no longer name
        /// shares their prefixes.
        /// </summary>
        public static string FILEPNUM_392_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_65", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_66", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_67", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_68", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-digit key 7 follows 69 and precedes 70.
        /// </summary>
        public static string FILEPNUM_392_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_7", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_70", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_71", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_72", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_73", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_74", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_75", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_76", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_77", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_78", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-digit key 8 follows 79 and precedes 80.
        /// </summary>
        public static string FILEPNUM_392_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_8", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_80", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_81", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_82", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_83", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_84", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_89 comes directly after 85.
        /// </summary>
        public static string FILEPNUM_392_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        /// The single-digit key 9 follows 89 and precedes 90.
        /// </summary>
        public static string FILEPNUM_392_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_92", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_98 and 99 close the FILEPNUM_392 group. Any name beginning FILEPNUM_393 sorts
        /// after them because '2' is less than '3' at the digit where they differ.
        /// </summary>
        public static string FILEPNUM_392_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_98", resourceCulture);
            }
        }
        
        public static string FILEPNUM_392_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_392_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        /// FILEPNUM_393 is the only key here without a _Prompt_ part. It sorts before
        /// FILEPNUM_393_Prompt_1 because it is a prefix of that name. Its getter works like all the
        /// others, passing this shorter literal as the key.
        /// </summary>
        public static string FILEPNUM_393 {
            get {
                return ResourceManager.GetString("FILEPNUM_393", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the FILEPNUM_393 prompt accessors. They read through the same ResourceManager
        /// and resourceCulture as the 392 group, so a change to resourceCulture affects both groups
        /// alike.
        /// </summary>
        public static string FILEPNUM_393_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_1", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_10 follows 1 and precedes 100, by the prefix rule applied twice.
        /// </summary>
        public static string FILEPNUM_393_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_10", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_100 through 109 run before 11, because at the third character '0' is less than
        /// '1'.
        /// </summary>
        public static string FILEPNUM_393_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_100", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_101", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_102", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_103", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_104", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_105", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_106", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_107", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_108", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_109", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_11 follows 109 at the second digit and precedes 110 as that name's prefix.
        /// </summary>
        public static string FILEPNUM_393_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_11", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_110 through 119 continue in numeric order up to 119.
        /// </summary>
        public static string FILEPNUM_393_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_110", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_111", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_112", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_113", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_114", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_115", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_116", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_117", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_118", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_119", resourceCulture);
            }
        }

        /// <summary>
        /// Prompt_120 follows 119. No name "12" sits between them here, so the numeric order holds.
        /// </summary>
        public static string FILEPNUM_393_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_120", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_121", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_122", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_123", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_124", resourceCulture);
            }
        }

        public static string FILEPNUM_393_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_125", resourceCulture);
            }
        }

        /// <summary>
        /// Last accessor in the class body. Like the rest, it returns the GetString result for its
        /// literal key under whatever resourceCulture holds when it is read.
        /// </summary>
        public static string FILEPNUM_393_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_393_Prompt_126", resourceCulture);
            }
        }
    }
}
