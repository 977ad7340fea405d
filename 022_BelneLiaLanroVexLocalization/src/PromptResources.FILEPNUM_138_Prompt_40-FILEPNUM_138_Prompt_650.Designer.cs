namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {

        /// <summary>
        /// Every property here follows one pattern: the key literal passed to GetString must match
        /// the resource entry's name exactly, numeric suffix included. Lookup is by that string and
        /// not by the property name. Renaming a property leaves the lookup intact, but editing only
        /// the literal points it at another entry or at none.
        /// </summary>
        public static string FILEPNUM_138_Prompt_40 {
            get {
                // GetString returns null instead of throwing when no culture in the fallback chain
                // holds this key, so callers that format, measure or concatenate the text must
                // allow for null. It throws MissingManifestResourceException only when no resource
                // set can be found at all. It throws InvalidOperationException when the entry
                // exists but holds something other than a string.
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_40", PromptResources.resourceCulture);
            }
        }

        /// <summary>
        /// Properties are listed in ordinal string order of their suffix, so 400 sits between 40
        /// and 41. The order has no effect at runtime, and a new entry placed anywhere behaves the
        /// same.
        /// </summary>
        public static string FILEPNUM_138_Prompt_400 {
            get {
                // The culture argument is resourceCulture. When it is null, GetString uses the
                // calling thread's current UI culture at the moment of each read. Two threads with
                // different UI cultures can therefore get different text from the same property.
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_400", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_41 {
            get {
                // No value is kept in the property, so each read repeats the lookup. The resource
                // manager keeps the resource sets it has already loaded, so repeated reads do not
                // reload them, but a dictionary lookup is still paid on every call.
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_41", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_410 {
            get {
                // Lookup walks from the specific culture to its neutral parent and then to the
                // default resources. For example, a request for fr-CA tries fr-CA, then fr, then
                // the default set. A key present only in the default set yields that text for
                // every culture.
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_410", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_414 {
            get {
                // A localized entry that is present but blank comes back as an empty string, not
                // null, and does not fall through to the parent culture. An empty translation
                // therefore hides the default text.
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_414", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_415 {
            get {
                // The getter raises no change notification. A caller that kept the returned string
                // keeps the old language after a culture switch until it reads the property again.
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_415", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_416 {
            get {
                // GetString can be called from several threads at once, so these static getters
                // need no locking of their own.
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_416", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_42 {
            get {
                // The property returns whatever the resource holds, with no trimming or
                // formatting. If the text holds format placeholders, the caller must supply
                // matching arguments or string.Format will throw a FormatException.
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_42", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_421 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_421", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_43 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_43", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_430 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_430", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_431 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_431", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_432 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_432", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_433 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_433", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_434 {
            get {
                // Switching resourceCulture to a non-null culture overrides the thread's UI
                // culture for every property in this class at once, not just for this one.
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_434", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_435 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_435", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_436 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_436", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_437 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_437", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_44 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_44", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_45 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_45", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_46 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_46", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_466 {
            get {
                // A key that exists in a satellite assembly but not in the default resources still
                // resolves for that culture. For other cultures it yields null, because the
                // fallback ends at the default set.
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_466", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_467 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_467", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_47 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_47", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_473 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_473", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_474 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_474", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_48 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_48", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_487 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_487", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_488 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_488", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_489 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_489", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_49 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_49", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_490 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_490", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_491 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_491", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_492 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_492", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_493 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_493", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_494 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_494", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_495 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_495", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_496 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_496", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_497 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_497", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_498 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_498", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_499 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_499", PromptResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix 5 sorts after 499 under ordinal comparison, since the character 5 is greater
        /// than the character 4. This is why the single-digit key appears here and not near the
        /// start.
        /// </summary>
        public static string FILEPNUM_138_Prompt_5 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_5", PromptResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// Likewise, 50 follows 5 and precedes 500, because ordinal order compares character by
        /// character and a shorter prefix sorts first.
        /// </summary>
        public static string FILEPNUM_138_Prompt_50 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_50", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_500 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_500", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_501 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_501", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_502 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_502", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_51 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_51", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_511 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_511", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_516 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_516", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_517 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_517", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_518 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_518", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_519 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_519", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_52 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_52", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_520 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_520", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_521 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_521", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_522 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_522", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_523 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_523", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_524 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_524", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_525 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_525", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_526 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_526", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_527 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_527", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_528 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_528", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_529 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_529", PromptResources.resourceCulture);
            }
        }

        /// <summary>
        /// The pattern repeats for each ten: 53 comes after 529 and before 530, by the same
        /// character-by-character comparison.
        /// </summary>
        public static string FILEPNUM_138_Prompt_53 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_53", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_530 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_530", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_531 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_531", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_532 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_532", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_533 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_533", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_534 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_534", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_535 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_535", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_536 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_536", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_537 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_537", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_538 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_538", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_539 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_539", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_54 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_54", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_540 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_540", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_541 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_541", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_542 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_542", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_543 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_543", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_544 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_544", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_545 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_545", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_546 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_546", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_547 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_547", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_548 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_548", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_549 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_549", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_55 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_55", PromptResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter is independent. Adding or removing a property affects only the callers of
        /// that name, and other lookups are unaffected.
        /// </summary>
        public static string FILEPNUM_138_Prompt_550 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_550", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_551 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_551", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_552 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_552", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_553 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_553", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_554 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_554", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_555 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_555", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_556 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_556", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_557 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_557", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_558 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_558", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_559 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_559", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_56 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_56", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_560 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_560", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_561 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_561", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_562 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_562", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_563 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_563", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_564 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_564", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_565 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_565", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_566 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_566", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_567 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_567", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_568 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_568", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_569 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_569", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_57 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_57", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_570 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_570", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_571 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_571", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_572 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_572", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_573 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_573", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_574 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_574", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_575 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_575", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_576 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_576", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_577 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_577", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_578 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_578", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_579 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_579", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_58 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_58", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_580 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_580", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_581 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_581", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_582 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_582", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_583 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_583", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_584 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_584", PromptResources.resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffixes are not contiguous. A key that has no property here can still be read by
        /// calling GetString with its name directly, with the same null and fallback behaviour.
        /// </summary>
        public static string FILEPNUM_138_Prompt_587 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_587", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_588 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_588", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_589 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_589", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_59 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_59", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_590 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_590", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_591 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_591", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_592 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_592", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_593 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_593", PromptResources.resourceCulture);
            }
        }
        
        public static string FILEPNUM_138_Prompt_594 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_594", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_596 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_596", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_597 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_597", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_598 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_598", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_599 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_599", PromptResources.resourceCulture);
            }
        }

        /// <summary>
        /// The suffix 6 sorts after 599 for the same ordinal reason as 5 above.
        /// </summary>
        public static string FILEPNUM_138_Prompt_6 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_6", PromptResources.resourceCulture);
            }
        }

        /// <summary>
        /// 60 follows 6 and precedes 600, keeping the same ordinal pattern.
        /// </summary>
        public static string FILEPNUM_138_Prompt_60 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_60", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_600 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_600", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_601 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_601", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_602 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_602", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_603 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_603", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_604 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_604", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_605 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_605", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_606 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_606", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_607 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_607", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_608 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_608", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_609 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_609", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_61 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_61", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_610 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_610", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_611 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_611", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_612 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_612", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_613 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_613", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_614 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_614", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_615 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_615", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_616 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_616", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_617 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_617", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_618 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_618", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_619 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_619", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_62 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_62", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_620 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_620", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_621 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_621", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_624 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_624", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_627 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_627", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_629 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_629", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_63 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_63", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_630 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_630", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_631 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_631", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_632 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_632", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_633 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_633", PromptResources.resourceCulture);
            }
        }

        /// <summary>
        /// Because the value comes from resources rather than code, translators can change the text
        /// without recompiling this class, as long as the key stays the same.
        /// </summary>
        public static string FILEPNUM_138_Prompt_635 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_635", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_636 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_636", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_639 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_639", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_64 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_64", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_640 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_640", PromptResources.resourceCulture);
            }
        }

        /// <summary>
        /// Placement has no bearing on lookup; only the key literal in the getter decides which
        /// entry is read.
        /// </summary>
        public static string FILEPNUM_138_Prompt_65 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_65", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_641 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_641", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_642 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_642", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_643 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_643", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_646 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_646", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_647 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_647", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_648 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_648", PromptResources.resourceCulture);
            }
        }

        public static string FILEPNUM_138_Prompt_649 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_649", PromptResources.resourceCulture);
            }
        }

        /// <summary>
        /// As with every property above, a missing key here yields null, not an exception. Any
        /// caller that needs text must supply its own fallback when null comes back.
        /// </summary>
        public static string FILEPNUM_138_Prompt_650 {
            get {
                return PromptResources.ResourceManager.GetString("FILEPNUM_138_Prompt_650", PromptResources.resourceCulture);
            }
        }
    }
}
