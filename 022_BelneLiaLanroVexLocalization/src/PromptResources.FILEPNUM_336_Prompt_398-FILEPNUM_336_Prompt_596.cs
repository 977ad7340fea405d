/*
 * Exposes a block of localized prompt texts as static, get-only string properties of
 * PromptResources, one per resource key. Each getter passes its own name, written out as a string
 * literal, together with the shared resourceCulture to ResourceManager.GetString, and returns that
 * result unchanged, so the texts are held in the resources rather than in this code. Nothing is
 * cached: every read is a new lookup, so a change to resourceCulture shows up on the next read of
 * any property. The properties need no call order. They are listed in ordinal order of their
 * names, which places short keys such as 4, 44 and 5 among the three-digit ones.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {
        
        /// <summary>
        /// The property is static and get-only. Callers read
        /// PromptResources.FILEPNUM_336_Prompt_398 without an instance, and with no setter the text
        /// can differ only through what GetString returns.
        /// </summary>
        public static string FILEPNUM_336_Prompt_398 {
            get {
                // The literal repeats the property name character for character, prefix included.
                // If the property is renamed without the literal, it keeps fetching the resource
                // stored under the old key.
                return ResourceManager.GetString("FILEPNUM_336_Prompt_398", resourceCulture);
            }
        }
        
        /// <summary>
        /// 399 follows 398 because the names match up to the last digit, where '8' comes before
        /// '9'. This character-by-character comparison sets the order of every entry below.
        /// </summary>
        public static string FILEPNUM_336_Prompt_399 {
            get {
                // Any exception raised by GetString is not caught here and passes straight to the
                // code that read the property.
                return ResourceManager.GetString("FILEPNUM_336_Prompt_399", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_4 sits between 399 and 400. After the shared prefix, '3' against '4' puts every
        /// 3xx name first, and because "4" is a prefix of "400", the shorter name comes before it.
        /// </summary>
        public static string FILEPNUM_336_Prompt_4 {
            get {
                // The digits belong to a string key, not a number. This reads the resource named
                // FILEPNUM_336_Prompt_4, which has no tie to _40, _400 or _44 beyond their
                // spelling.
                return ResourceManager.GetString("FILEPNUM_336_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// This opens the 400 run right after _4. Names of equal length within a run keep plain
        /// numeric order, because only their differing digits are compared.
        /// </summary>
        public static string FILEPNUM_336_Prompt_400 {
            get {
                // resourceCulture is read when the getter runs, not captured once. The culture it
                // holds at this moment decides which text GetString is asked for.
                return ResourceManager.GetString("FILEPNUM_336_Prompt_400", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this inside a loop makes one GetString call per iteration, since the getter
        /// keeps no copy of an earlier result.
        /// </summary>
        public static string FILEPNUM_336_Prompt_401 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_401", resourceCulture);
            }
        }
        
        /// <summary>
        /// 405 follows 401 because the first differing character is the last digit, '1' against
        /// '5'. How far apart the numbers are plays no part in the order.
        /// </summary>
        public static string FILEPNUM_336_Prompt_405 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_405", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter itself assigns nothing. Reading it leaves resourceCulture and every other
        /// property here as it found them, so the reads in this list can happen in any order.
        /// </summary>
        public static string FILEPNUM_336_Prompt_406 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_406", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text comes back exactly as GetString yields it. No trimming, formatting or
        /// placeholder filling happens in this getter.
        /// </summary>
        public static string FILEPNUM_336_Prompt_407 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_407", resourceCulture);
            }
        }
        
        /// <summary>
        /// 410 follows 407 because the middle digit, '0' against '1', decides the order before the
        /// last digit is looked at.
        /// </summary>
        public static string FILEPNUM_336_Prompt_410 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_410", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_411 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_411", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key passed is the full name including the FILEPNUM_336_Prompt_ prefix. Passing only
        /// "412" would name a different resource.
        /// </summary>
        public static string FILEPNUM_336_Prompt_412 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_412", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_413 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_413", resourceCulture);
            }
        }
        
        /// <summary>
        /// 414 follows 413 on the last digit alone, '3' against '4'.
        /// </summary>
        public static string FILEPNUM_336_Prompt_414 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_414", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_416 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_416", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_417 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_417", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_418 {
            get {
                // resourceCulture is used from a static getter, so it is static state shared by
                // every property here. One assignment to it changes the culture used by all of
                // them.
                return ResourceManager.GetString("FILEPNUM_336_Prompt_418", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_419 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_419", resourceCulture);
            }
        }
        
        /// <summary>
        /// 420 follows 419 because the middle digit, '1' against '2', decides, even though 9 is
        /// larger than 0 in the last place.
        /// </summary>
        public static string FILEPNUM_336_Prompt_420 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_420", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_422 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_422", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_423 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_423", resourceCulture);
            }
        }
        
        /// <summary>
        /// 425 follows 423 because the names differ only in the last digit, '3' against '5'.
        /// </summary>
        public static string FILEPNUM_336_Prompt_425 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_425", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_426 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_426", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_427 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_427", resourceCulture);
            }
        }
        
        /// <summary>
        /// ResourceManager is evaluated again on every read, so whatever it refers to when this
        /// getter runs is the object that serves the lookup.
        /// </summary>
        public static string FILEPNUM_336_Prompt_428 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_428", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_429 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_429", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_430 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_430", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property pairs one C# name with one key. If two properties passed the same literal,
        /// both would return the same text under different names.
        /// </summary>
        public static string FILEPNUM_336_Prompt_431 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_431", resourceCulture);
            }
        }
        
        /// <summary>
        /// 435 follows 431. All the 43x names come before _44 because, at the second digit after
        /// the prefix, '3' is less than '4'.
        /// </summary>
        public static string FILEPNUM_336_Prompt_435 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_435", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_436 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_436", resourceCulture);
            }
        }
        
        /// <summary>
        /// Callers bind to this property name at compile time. Renaming it changes every caller,
        /// while changing only the literal changes what this one property returns and leaves the
        /// others untouched.
        /// </summary>
        public static string FILEPNUM_336_Prompt_437 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_437", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_438 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_438", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_439 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_439", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_44 falls between 439 and 440. Against 439 the second digit decides, '3' before
        /// '4'; against 440 it is a prefix, and a prefix sorts first.
        /// </summary>
        public static string FILEPNUM_336_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        /// 440 follows 44 as the longer name that begins with 44's full text. It precedes 45
        /// because, at the second digit, '4' is less than '5'.
        /// </summary>
        public static string FILEPNUM_336_Prompt_440 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_440", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_45 sits after the whole 44x group and before 450 by the same two rules, digit
        /// comparison first and then prefix-first. The entries for 46 through 49 below repeat this
        /// pattern.
        /// </summary>
        public static string FILEPNUM_336_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_45", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_450 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_450", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_451 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_451", resourceCulture);
            }
        }
        
        /// <summary>
        /// 452 follows 451 on the last digit. The 45x names stay in numeric order because all of
        /// them are three digits long.
        /// </summary>
        public static string FILEPNUM_336_Prompt_452 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_452", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_453 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_453", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_454 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_454", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_455 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_455", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_456 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_456", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two reads of this property with different values of resourceCulture in between can
        /// return two different texts for the same key.
        /// </summary>
        public static string FILEPNUM_336_Prompt_457 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_457", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_458 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_458", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_459 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_459", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 45x group ends with 459, so _46 comes next. It opens the 46 group ahead of 460
        /// because a prefix sorts first.
        /// </summary>
        public static string FILEPNUM_336_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_46", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_460 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_460", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_461 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_461", resourceCulture);
            }
        }
        
        /// <summary>
        /// 463 follows 461 because only the last digit differs, '1' against '3'.
        /// </summary>
        public static string FILEPNUM_336_Prompt_463 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_463", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_464 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_464", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_467 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_467", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one has no branch, so its only paths are to return the
        /// GetString result or to let an exception from that call through.
        /// </summary>
        public static string FILEPNUM_336_Prompt_468 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_468", resourceCulture);
            }
        }
        
        /// <summary>
        /// _47 follows 468, the last 46x name, because '6' is less than '7' at the second digit.
        /// </summary>
        public static string FILEPNUM_336_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        /// 470 follows _47 as the longer name that starts with 47's text.
        /// </summary>
        public static string FILEPNUM_336_Prompt_470 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_470", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_471 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_471", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_472 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_472", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_473 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_473", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_474 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_474", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding a prompt means adding both a property here and a literal with the same spelling.
        /// Keeping the new entry in ordinal position makes it findable next to its neighbors.
        /// </summary>
        public static string FILEPNUM_336_Prompt_475 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_475", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_476 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_476", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_477 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_477", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_478 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_478", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_479 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_479", resourceCulture);
            }
        }
        
        /// <summary>
        /// _48 follows 479 and comes before 480, placed by the same prefix-first rule as _47.
        /// </summary>
        public static string FILEPNUM_336_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_48", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_480 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_480", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_481 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_481", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_482 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_482", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_483 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_483", resourceCulture);
            }
        }
        
        /// <summary>
        /// 484 follows 483 on the last digit, '3' against '4'.
        /// </summary>
        public static string FILEPNUM_336_Prompt_484 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_484", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_485 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_485", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_486 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_486", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_487 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_487", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_488 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_488", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_489 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_489", resourceCulture);
            }
        }
        
        /// <summary>
        /// _49 follows 489, the last 48x name, and leads the 49 group, which here ends at 498.
        /// </summary>
        public static string FILEPNUM_336_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_49", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_490 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_490", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_491 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_491", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter keeps no record of how often it is read. Each call is independent of earlier
        /// calls to this or any other property.
        /// </summary>
        public static string FILEPNUM_336_Prompt_492 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_492", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_493 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_493", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_494 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_494", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_495 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_495", resourceCulture);
            }
        }
        
        /// <summary>
        /// 497 follows 495 on the last digit, '5' against '7'.
        /// </summary>
        public static string FILEPNUM_336_Prompt_497 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_497", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_498 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_498", resourceCulture);
            }
        }
        
        /// <summary>
        /// Prompt_5 comes after every name that starts with 4, the last here being 498, and before
        /// 50, which it prefixes. It mirrors the position of Prompt_4 above.
        /// </summary>
        public static string FILEPNUM_336_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        /// _50 follows _5 as its longer form and precedes 500, so the keys 5, 50 and 500 line up
        /// one after another.
        /// </summary>
        public static string FILEPNUM_336_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_50", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_500 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_500", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_501 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_501", resourceCulture);
            }
        }
        
        /// <summary>
        /// 502 follows 501, and the rest of the 50x group runs in plain digit order up to 509.
        /// </summary>
        public static string FILEPNUM_336_Prompt_502 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_502", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_503 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_503", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_504 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_504", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_505 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_505", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_506 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_506", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value of resourceCulture at the time of the call, not at the time the class was
        /// first used, selects the text returned here.
        /// </summary>
        public static string FILEPNUM_336_Prompt_507 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_507", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_508 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_508", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_509 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_509", resourceCulture);
            }
        }
        
        /// <summary>
        /// _51 follows 509 because, at the second digit, '0' is less than '1', so all 50x names
        /// come first.
        /// </summary>
        public static string FILEPNUM_336_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        /// 510 follows _51 because "51" is a prefix of "510".
        /// </summary>
        public static string FILEPNUM_336_Prompt_510 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_510", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_511 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_511", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_512 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_512", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_513 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_513", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_514 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_514", resourceCulture);
            }
        }
        
        /// <summary>
        /// No state is kept between reads, so reading 515 before or after any other property here
        /// gives the same result as long as resourceCulture is unchanged.
        /// </summary>
        public static string FILEPNUM_336_Prompt_515 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_515", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_516 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_516", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_517 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_517", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_518 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_518", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_519 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_519", resourceCulture);
            }
        }
        
        /// <summary>
        /// _52 comes after 519 and before 520, the same placement _51 has relative to 509 and 510.
        /// </summary>
        public static string FILEPNUM_336_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_52", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_520 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_520", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_521 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_521", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_522 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_522", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_523 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_523", resourceCulture);
            }
        }
        
        /// <summary>
        /// 524 follows 523 on the last digit alone.
        /// </summary>
        public static string FILEPNUM_336_Prompt_524 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_524", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_525 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_525", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_526 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_526", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_527 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_527", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_528 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_528", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_529 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_529", resourceCulture);
            }
        }
        
        /// <summary>
        /// _53 follows 529 because '2' is less than '3' at the second digit, and it precedes 530 as
        /// its prefix.
        /// </summary>
        public static string FILEPNUM_336_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_53", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_530 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_530", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_531 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_531", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_532 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_532", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_533 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_533", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal is the only link between this property and its resource, so a typo in the
        /// string points the property at a different key while the code still compiles.
        /// </summary>
        public static string FILEPNUM_336_Prompt_534 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_534", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_535 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_535", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_536 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_536", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_537 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_537", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_538 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_538", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_539 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_539", resourceCulture);
            }
        }
        
        /// <summary>
        /// _54 follows 539 and leads the 54 group, ahead of 540.
        /// </summary>
        public static string FILEPNUM_336_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_54", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_540 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_540", resourceCulture);
            }
        }
        
        /// <summary>
        /// 542 follows 540 because the last digit, '0' against '2', is where the names first
        /// differ.
        /// </summary>
        public static string FILEPNUM_336_Prompt_542 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_542", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_543 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_543", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_544 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_544", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_545 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_545", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_546 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_546", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property returns a string directly, so a caller can use it wherever a string is
        /// expected without any conversion.
        /// </summary>
        public static string FILEPNUM_336_Prompt_547 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_547", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_548 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_548", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_549 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_549", resourceCulture);
            }
        }
        
        /// <summary>
        /// _55 follows 549, placed after the 54x group and before 550 by the prefix-first rule.
        /// </summary>
        public static string FILEPNUM_336_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_55", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_550 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_550", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_551 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_551", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_552 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_552", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_553 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_553", resourceCulture);
            }
        }
        
        /// <summary>
        /// 554 follows 553, and 555 through 559 continue the same last-digit order.
        /// </summary>
        public static string FILEPNUM_336_Prompt_554 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_554", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_555 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_555", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_556 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_556", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_557 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_557", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_558 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_558", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_559 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_559", resourceCulture);
            }
        }
        
        /// <summary>
        /// _56 follows 559 because '5' is less than '6' at the second digit, and it sits before 560
        /// because it is a prefix of that name.
        /// </summary>
        public static string FILEPNUM_336_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_56", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_560 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_560", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_561 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_561", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_562 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_562", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_563 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_563", resourceCulture);
            }
        }
        
        /// <summary>
        /// An exception from reading ResourceManager or from GetString ends this getter without a
        /// return value, and the caller sees that exception.
        /// </summary>
        public static string FILEPNUM_336_Prompt_564 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_564", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_565 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_565", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_566 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_566", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_567 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_567", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_568 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_568", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_569 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_569", resourceCulture);
            }
        }
        
        /// <summary>
        /// 570 follows 569 because '6' is less than '7' at the second digit, so the 56x group ends
        /// first.
        /// </summary>
        public static string FILEPNUM_336_Prompt_570 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_570", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_571 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_571", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_572 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_572", resourceCulture);
            }
        }
        
        /// <summary>
        /// 574 follows 572 on the last digit alone, '2' against '4'.
        /// </summary>
        public static string FILEPNUM_336_Prompt_574 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_574", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_575 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_575", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_576 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_576", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_577 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_577", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_578 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_578", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter in this list has the same shape, so a change to how lookups work belongs in
        /// ResourceManager or resourceCulture rather than in any single property.
        /// </summary>
        public static string FILEPNUM_336_Prompt_579 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_579", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_580 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_580", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_581 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_581", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_582 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_582", resourceCulture);
            }
        }
        
        /// <summary>
        /// 583 follows 582 on the last digit, and the 58x names continue in plain order.
        /// </summary>
        public static string FILEPNUM_336_Prompt_583 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_583", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_584 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_584", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_585 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_585", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_586 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_586", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_587 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_587", resourceCulture);
            }
        }
        
        /// <summary>
        /// 589 follows 587 on the last digit, '7' against '9'.
        /// </summary>
        public static string FILEPNUM_336_Prompt_589 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_589", resourceCulture);
            }
        }
        
        /// <summary>
        /// 590 follows 589 because the middle digit, '8' against '9', decides.
        /// </summary>
        public static string FILEPNUM_336_Prompt_590 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_590", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_591 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_591", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_592 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_592", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_593 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_593", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property twice in a row with no change to resourceCulture asks GetString
        /// for the same key and culture both times.
        /// </summary>
        public static string FILEPNUM_336_Prompt_594 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_594", resourceCulture);
            }
        }
        
        public static string FILEPNUM_336_Prompt_595 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_595", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the highest name in ordinal order in this list, and the class ends after it. Any
        /// key that sorts after FILEPNUM_336_Prompt_596 would be placed below this entry.
        /// </summary>
        public static string FILEPNUM_336_Prompt_596 {
            get {
                return ResourceManager.GetString("FILEPNUM_336_Prompt_596", resourceCulture);
            }
        }
    }
}
