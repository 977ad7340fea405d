/*
 * Exposes a block of prompt texts as static read-only string properties on PromptResources, each
 * of which passes its own name as a lookup key to ResourceManager.GetString along with
 * resourceCulture. None of these members store a value, so every read runs a fresh lookup. The
 * text a caller gets therefore depends on the resource data and on what resourceCulture holds at
 * the moment of the read. ResourceManager and resourceCulture are the only state the getters
 * share, and nothing here writes to either. The properties are arranged in ordinal string order of
 * their names rather than numeric order, so Prompt_43 sits between Prompt_429 and Prompt_430.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// Each property in this block follows the same shape: a getter with no setter and no
        /// backing field, forwarding one constant key to ResourceManager.GetString. Whatever
        /// GetString yields is handed straight back to the caller; this getter adds no fallback,
        /// trimming or null check of its own. Because the property is public and static, callers
        /// bind to its exact name, so renaming it changes the public surface even when the key
        /// string stays the same.
        /// </summary>
        public static string FILEPNUM_932_Prompt_427 {
            get {
                // The key literal must match the resource entry's name exactly, including case and
                // the underscore separators. The compiler does not check that it matches the
                // property name. If the two drift apart, the property still builds but reads a
                // different entry, or one that the resource data does not contain.
                return ResourceManager.GetString("FILEPNUM_932_Prompt_427", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same key-equals-name rule holds here. Prompt_428's getter asks for
        /// "FILEPNUM_932_Prompt_428" and nothing else, so editing one side alone breaks the
        /// pairing.
        /// </summary>
        public static string FILEPNUM_932_Prompt_428 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_429 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_429", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ordinal ordering places Prompt_43 here. Comparing "Prompt_429" with "Prompt_43", the
        /// strings agree up to "Prompt_4". At the next character '2' sorts before '3', so 429 comes
        /// first. Comparing "Prompt_43" with "Prompt_430", "Prompt_43" is a prefix of "Prompt_430"
        /// and so sorts first. Put new members by this rule to keep the sequence consistent.
        /// </summary>
        public static string FILEPNUM_932_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resumes the three-digit run after Prompt_43. Each of these getters reads resourceCulture
        /// anew on every call, so a change to that member between two reads of the same property
        /// can yield two different texts.
        /// </summary>
        public static string FILEPNUM_932_Prompt_430 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_430", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_431 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_431", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_432 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_432", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_433 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_433", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_434 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_434", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_435 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_436 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_436", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_437 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_438 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_439 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_439", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_44 follows Prompt_439 for the same reason Prompt_43 follows Prompt_429. The
        /// shared prefix "Prompt_4" is followed by '3' in one name and '4' in the other, and the
        /// shorter "Prompt_44" then precedes "Prompt_440".
        /// </summary>
        public static string FILEPNUM_932_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_44", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_440 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_440", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_441 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_441", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_442 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_442", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_443 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_443", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_444 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_444", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_445 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_445", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_446 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_446", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_447 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_447", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_448 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_448", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_449 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_449", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_45 falls between Prompt_449 and Prompt_450 by the same character-by-character
        /// comparison. Two-digit names interleave with three-digit ones across this whole block.
        /// </summary>
        public static string FILEPNUM_932_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_450 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_450", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_451 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_451", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_452 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_452", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_453 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_453", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_454 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_454", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_455 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_455", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_456 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_456", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_457 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_457", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_458 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_458", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_459 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_459", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_46 follows Prompt_459. Position in the class has no effect on lookup, because
        /// each getter names its key explicitly; the order only matters for keeping the listing
        /// predictable.
        /// </summary>
        public static string FILEPNUM_932_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_460 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_460", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_461 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_461", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_462 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_462", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_463 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_463", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_464 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_464", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_465 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_465", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_466 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_466", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_467 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_467", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_468 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_468", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_469 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_469", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_47 sits after Prompt_469 and before Prompt_470, again because "Prompt_47" is a
        /// prefix of "Prompt_470" and sorts ahead of it.
        /// </summary>
        public static string FILEPNUM_932_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_47", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_470 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_470", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_471 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_471", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_472 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_472", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_473 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_473", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_474 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_474", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_475 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_475", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_476 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_476", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_477 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_477", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_478 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_478", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_479 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_479", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_48 follows Prompt_479. The getter repeats the pattern exactly: a constant key,
        /// the shared resourceCulture, and the lookup result returned unchanged.
        /// </summary>
        public static string FILEPNUM_932_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_480 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_480", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_481 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_481", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_482 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_482", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_483 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_483", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_484 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_484", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_486 follows Prompt_484 directly. The sequence goes by whatever names exist, not
        /// by a continuous count, so adjacent members need not differ by one.
        /// </summary>
        public static string FILEPNUM_932_Prompt_486 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_486", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_487 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_487", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_488 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_488", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_489 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_489", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_49 follows Prompt_489 and precedes Prompt_490 by the same prefix rule used for
        /// Prompt_43 through Prompt_48.
        /// </summary>
        public static string FILEPNUM_932_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_490 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_490", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_491 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_491", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_492 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_492", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_493 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_493", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_494 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_494", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_495 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_495", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_496 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_496", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_497 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_497", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_498 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_498", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_499 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_499", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_5 lands after Prompt_499. After the common "Prompt_", the first differing
        /// characters are '4' and '5', and '4' sorts first. "Prompt_5" then precedes "Prompt_50"
        /// because it is a prefix of that name.
        /// </summary>
        public static string FILEPNUM_932_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_50 comes before Prompt_500 because it is a prefix of that name. Prompt_500 then
        /// precedes Prompt_51 because, after the shared "5", '0' sorts before '1'.
        /// </summary>
        public static string FILEPNUM_932_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_500 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_500", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the two-digit names Prompt_51 through Prompt_55 run consecutively. No
        /// three-digit name in this block starts with "51" through "54", so nothing interleaves.
        /// </summary>
        public static string FILEPNUM_932_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_51", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_550 follows Prompt_55 because "Prompt_55" is a prefix of "Prompt_550". The
        /// three-digit run starting with "55" then continues up to Prompt_559.
        /// </summary>
        public static string FILEPNUM_932_Prompt_550 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_550", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_551 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_551", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_552 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_552", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_553 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_553", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_554 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_554", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_555 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_555", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_556 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_556", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_557 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_558 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_559 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_559", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_56 comes after Prompt_559 because, after "Prompt_5", the character '5' sorts
        /// before '6'. It precedes Prompt_560 by the prefix rule.
        /// </summary>
        public static string FILEPNUM_932_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_560 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_560", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_561 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_561", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_562 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_562", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_563", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_566 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_569", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_57 sits between Prompt_569 and Prompt_570. As with every member here, the getter
        /// has no side effects beyond the lookup it delegates.
        /// </summary>
        public static string FILEPNUM_932_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_57", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_571 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_572", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_573 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_573", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_574 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_575 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_576 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_576", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_577 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_577", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_578", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_579", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_58 follows Prompt_579 and precedes Prompt_580 under the same ordinal comparison.
        /// </summary>
        public static string FILEPNUM_932_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_58", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_580 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_580", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_582", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_585 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_585", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_587", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_588 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_588", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_589", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_59 follows Prompt_589. Its successor is Prompt_590, because "Prompt_59" is a
        /// prefix of that name.
        /// </summary>
        public static string FILEPNUM_932_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_59", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_592", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_599 directly follows Prompt_592. Ordering is by name comparison alone, so the
        /// numeric distance between neighbours can be any size.
        /// </summary>
        public static string FILEPNUM_932_Prompt_599 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_599", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_6 comes after Prompt_599. After "Prompt_", '5' sorts before '6', and "Prompt_6"
        /// precedes "Prompt_60" because it is a prefix of that name.
        /// </summary>
        public static string FILEPNUM_932_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_60 precedes Prompt_600 by the prefix rule. Prompt_600 then precedes Prompt_61
        /// because, after the shared "6", '0' sorts before '1'.
        /// </summary>
        public static string FILEPNUM_932_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_60", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_600 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_600", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_601 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_601", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_602 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_602", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_603 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_603", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_604 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_604", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_605 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_605", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_607 follows Prompt_605 directly. As elsewhere, the getter's literal must keep the
        /// exact digits of its own name.
        /// </summary>
        public static string FILEPNUM_932_Prompt_607 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_607", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_608 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_608", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_609 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_609", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_61 sits between Prompt_609 and Prompt_610. At the second digit, '0' sorts before
        /// '1', and "Prompt_61" is a prefix of "Prompt_610".
        /// </summary>
        public static string FILEPNUM_932_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_61", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_610 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_610", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_611 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_611", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_612 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_612", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_613 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_613", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_614 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_614", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_615 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_615", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_616 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_616", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_617 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_617", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_618 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_618", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_619 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_619", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_62 follows Prompt_619 and precedes Prompt_620, the same interleaving seen
        /// throughout.
        /// </summary>
        public static string FILEPNUM_932_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_62", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_620 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_620", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_621 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_621", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_622 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_622", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_623 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_623", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_624 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_624", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_625 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_625", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_626 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_626", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_627 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_627", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_628 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_628", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_629 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_629", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_63 follows Prompt_629. Each getter reads only the two shared members
        /// ResourceManager and resourceCulture, so several can be read in any order without
        /// affecting one another.
        /// </summary>
        public static string FILEPNUM_932_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_63", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_630 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_630", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_631 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_631", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_632 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_632", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_633 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_633", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_634 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_634", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_635 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_635", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_636 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_636", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_637 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_637", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_638 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_638", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_639 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_639", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_64 follows Prompt_639 and precedes Prompt_640 under the ordinal comparison.
        /// </summary>
        public static string FILEPNUM_932_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_64", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_640 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_640", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_641 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_641", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_642 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_642", resourceCulture);
            }
        }
        
        public static string FILEPNUM_932_Prompt_643 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_643", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_644 is the last member in this block. A new name that sorts after
        /// "FILEPNUM_932_Prompt_644" belongs below it, and its getter must pass that same name as
        /// its key.
        /// </summary>
        public static string FILEPNUM_932_Prompt_644 {
            get {
                return ResourceManager.GetString("FILEPNUM_932_Prompt_644", resourceCulture);
            }
        }
    }
}
