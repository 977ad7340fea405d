/*
 * Exposes 134 read-only static string properties, each of which fetches one localized text entry
 * by name from ResourceManager using resourceCulture. Every getter passes a key identical to its
 * own property name, so the mapping from property to resource entry is one to one and fixed at
 * compile time. No value is cached here, so each read goes back to ResourceManager and the text
 * returned depends on the culture in force at that moment. The keys run through the BENSON group
 * numbered 380 to 497, then BENSONR8 with no suffix, then BENSONR8 numbered 100 to 114.
 */
namespace BelneLia.LanroVex.Localization {
    public partial class HMSResources {
        
        /// <summary>
        /// Start of the BENSON run, 380 to 497, which holds 118 properties. Each property has only
        /// a getter, so callers can read the text but never assign it. Because the getter passes
        /// the property's own name as the key, searching the resource file for this identifier
        /// finds the entry it returns.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_380 {
            get {
                // GetString(name, culture) looks the key up for the given culture. When
                // resourceCulture is null, the lookup uses the calling thread's CurrentUICulture
                // at the moment of this call, not at the moment the class was first touched.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_380", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookup walks the culture's parent chain until it finds the key. For example, with the UI
        /// culture set to fr-CA, this key is sought first in fr-CA resources, then in fr, then in
        /// the neutral resources. It takes the first match and does not merge text from different
        /// levels.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_381 {
            get {
                // The culture argument overrides the thread's UI culture only when it is non-null.
                // If resourceCulture holds de-DE while the thread runs under en-US, this call
                // returns the German text, or the nearest fallback for de-DE.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_381", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_382 {
            get {
                // When the key exists in none of the cultures on the fallback chain, GetString
                // returns null rather than throwing. A caller that then calls Length or Format on
                // the result gets a NullReferenceException, while string concatenation treats the
                // null as empty text.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_382", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_383 {
            get {
                // Key matching is case-sensitive unless IgnoreCase has been turned on for the
                // ResourceManager. An entry named with a lowercase grfilter would not satisfy this
                // request, and the getter would fall through to the null result described above.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_383", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_384 {
            get {
                // Nothing here stores the result, so every read of this property repeats the
                // lookup. In a loop that uses the same text for many rows, reading it once into a
                // local avoids one dictionary probe per row and returns the same value as long as
                // the culture does not change mid-loop.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_384", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_385 {
            get {
                // Because each read looks the key up again, a screen that changes the UI culture
                // and then rereads these properties picks up the new language. Text already copied
                // into labels or fields keeps whatever language was current when it was read.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_385", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_386 {
            get {
                // The key is written as a literal rather than derived from the property name.
                // Renaming the property leaves the literal untouched, so lookups keep working and
                // only callers need updating. Editing the literal alone breaks the link to the
                // resource entry, with no compile-time error.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_386", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_387 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_387", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_388 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_388", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_389 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_389", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numeric suffix is only part of the key text. Nothing in these getters parses it or
        /// does arithmetic with it, so the entries for 390 and 391 are two unrelated lookups, and
        /// neither one's presence implies the other exists.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_390 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_390", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each key falls back on its own. If a culture's resources hold 390 but not 391, this
        /// getter returns neutral text while its neighbour returns the translated text, so one
        /// screen can show a mix of languages.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_391 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_391", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_392 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_392", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_393 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_393", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_394 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_394", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_395 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_395", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_396 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_396", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_397 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_397", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_398 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_398", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_399 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_399", resourceCulture);
            }
        }
        
        /// <summary>
        /// All properties are static members of a partial class, so they are read as
        /// HMSResources.PropertyName with no instance. Every part of the class reads the same
        /// ResourceManager and resourceCulture, so changing resourceCulture affects every accessor
        /// in every part at once.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_400 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_400", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_401 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_401", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_402 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_402", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_403 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_403", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_404 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_404", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_405", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_406 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_406", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_407 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_407", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_408 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_408", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_409 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_409", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString throws MissingManifestResourceException when no usable resource set can be
        /// found for the neutral culture at all. This differs from a single absent key, which
        /// yields null, so an exception here points at the resource files rather than at this
        /// entry.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_410 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_410", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_411 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_411", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_412 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_412", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_413 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_413", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_414 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_414", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_415 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_415", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_416 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_416", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_417 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_417", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_418 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_418", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_419 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_419", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the entry stored under this key is not a string, such as an image or a serialized
        /// object, GetString throws InvalidOperationException instead of converting it. The
        /// property's string type therefore requires the resource file to hold text under this
        /// name.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_420 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_420", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_421 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_421", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_422 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_422", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_423 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_423", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_424 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_424", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_425 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_425", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_426 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_426", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_427 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_427", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_428 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_428", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_429 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_429", resourceCulture);
            }
        }
        
        /// <summary>
        /// The order of properties in this file has no effect on lookup. Adding a key means adding
        /// an entry with exactly this name to the neutral resource file and a getter of this same
        /// shape, since each getter stands alone.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_430 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_430", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_431 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_431", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_432 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_432", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_433 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_433", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_434 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_434", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_435 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_435", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_436 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_436", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_437 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_437", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_438 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_438", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_439 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_439", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter adds no trimming, formatting or default text. Whatever is stored for the key,
        /// including an empty string or leading spaces, is returned as is.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_440 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_440", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_441 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_441", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_442 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_442", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_443 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_443", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_444 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_444", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_445 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_445", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_446 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_446", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_447 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_447", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_448 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_448", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_449 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_449", resourceCulture);
            }
        }
        
        /// <summary>
        /// Culture fallback stops at the neutral resources, so a key defined only in a satellite
        /// culture and not in the neutral file is found for that culture and its children. Every
        /// other culture gets null for it.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_450", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_451 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_451", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_452 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_452", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_453 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_453", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_454 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_454", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_455 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_455", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_456 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_456", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_457 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_457", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_458 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_458", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_459 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_459", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_460 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_460", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_461 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_461", resourceCulture);
            }
        }
        
        /// <summary>
        /// Trailing zeros and padding are not normalized. This getter requests exactly the text
        /// shown here, so an entry named with an extra digit, such as a leading zero before 462, or
        /// with a trailing space would not be found.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_462 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_462", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_463 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_463", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_464 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_464", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_465 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_465", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_466 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_466", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_467 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_467", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_468 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_468", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_469 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_469", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_470 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_470", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_471 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_471", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_472 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_472", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_473 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_473", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_474 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_474", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_475 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_475", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_476 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_476", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_477 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_477", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_478 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_478", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_479 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_479", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_480 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_480", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_481 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_481", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_482 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_482", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_483 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_483", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_484 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_484", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_485 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_485", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_486 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_486", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_487 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_487", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_488 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_488", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_489 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_489", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_490 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_490", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_491 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_491", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_492 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_492", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_493 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_493", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_494 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_494", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_495 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_495", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_496 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_496", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the BENSON run. The next key changes group, so the BENSON keys stop here at 497
        /// without any marker.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSON_497 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSON_497", resourceCulture);
            }
        }
        
        /// <summary>
        /// The unsuffixed BENSONR8 key is its own entry and is not an alias for any numbered
        /// BENSONR8 key. Text stored under it does not fill in for 100 to 114, and entries under
        /// those keys do not stand in for it when it is absent.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the numbered BENSONR8 run, which begins at 100, not at 0 or 1. Code that builds
        /// these keys from a running index would have to start its count at 100 for the names to
        /// match.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_100 {
            get {
                // This requests exactly IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_100. A lookup built
                // from the BENSON prefix with 100 appended would name a different key, because the
                // R8 part of the group name is part of the key text.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_100", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_101 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_101", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_102 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_102", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_103 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_103", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_104 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_104", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_105 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_105", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_106 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_106", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_107 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_107", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_108 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_108", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_109 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_109", resourceCulture);
            }
        }
        
        /// <summary>
        /// The R8 group and the BENSON group share nothing at lookup time, even though their names
        /// differ only by the R8 part. BENSONR8_110 and BENSON_410 resolve independently and may
        /// hold unrelated text or have different cultures available.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_110 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_110", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_111 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_111", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_112 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_112", resourceCulture);
            }
        }
        
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_113 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_113", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last accessor in this part of the class, closing a run of 15 numbered BENSONR8 keys from
        /// 100 to 114. Like the others, it returns null instead of throwing when its key is absent
        /// from every culture on the fallback chain.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_114 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_BENSONR8_114", resourceCulture);
            }
        }
    }
}
