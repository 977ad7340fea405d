#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class HMSResources {
        
        /// <summary>
        ///   Looks up a localized string similar to NUMBER 3.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_200 {
            // Every property in this class follows one pattern: a read-only static getter that
            // asks ResourceManager for the text stored under a key equal to the property name, in
            // resourceCulture. Nothing is cached in the property itself. Each read performs a
            // fresh lookup, so a culture change takes effect on the next read, while a text
            // already read keeps the culture it was read under.
            get {
                // The key literal must match the resource entry character for character, because
                // lookups are case-sensitive unless the ResourceManager's IgnoreCase is set. If no
                // culture in the fallback chain holds the key, GetString returns null rather than
                // throwing, so callers that concatenate or measure the text must allow for null.
                // When resourceCulture is null, the manager uses the calling thread's
                // CurrentUICulture.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_200", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Storage - Grain filter.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_201 {
            // Renaming this property does not rename the resource entry. The string literal below
            // is what selects the text, so the two must be changed together or the getter returns
            // null.
            get {
                // The fallback chain runs from the specific culture to its parent and then to the
                // neutral resources. For example, a lookup under fr-CA tries fr-CA, then fr, then
                // the neutral set. The summary above shows the neutral value.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_201", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtration.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_202 {
            // ResourceManager supports concurrent GetString calls, so these getters take no lock
            // of their own, even when several views read texts at the same time.
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_202", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregator - Amalgamator.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_203 {
            // If no resource set can be found even for the neutral culture, GetString throws
            // MissingManifestResourceException instead of returning null. A single missing key
            // only yields null.
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregation.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_204 {
            // After the first lookup for a culture, the ResourceManager keeps that culture's
            // resource set. Later reads cost a table lookup rather than another satellite assembly
            // load.
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_204", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_205 {
            // A missing or unloadable satellite assembly for the requested culture does not raise
            // an error here. The lookup falls back to the parent culture and, in the end, to the
            // neutral text.
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_205", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_209 {
            // The key numbers jump from 205 to 209. No property exists for 206 to 208, so any
            // entry added under those keys is reachable only through a direct GetString call with
            // that literal.
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_209", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet wear protection plate.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_210 {
            // An entry that is present with an empty value returns an empty string, not null. A
            // blank label and a missing key can therefore be told apart by checking for null.
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_210", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Roof.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_211 {
            // The text is returned exactly as stored, without trimming, casing or formatting. Any
            // change in wording belongs in the resource file, not here.
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finger dividing plate.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_212 {
            get {
                // The numbers in the keys are identifiers, not positions. Inserting a text between
                // 212 and 229 means choosing an unused suffix. Renumbering the keys that follow
                // would make every later literal select a different text.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control unit.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_229 {
            get {
                // resourceCulture is read on every call. Assigning it once changes the language of
                // every later read across the whole class, not just this property.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_229", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure transmitter.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_230 {
            get {
                // Keys that share the prefix IDS_HMS_P_GENERIC_GRFILTER_DUCROS_ are still
                // independent entries. An error in one literal affects only the property that
                // holds it.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_230", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detection probe.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_231 {
            get {
                // Changing the neutral text in the resource file changes what this returns without
                // any edit to this code. The summary above only shows the value and is not read at
                // run time.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_231", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visiting cover + lifting device.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_232 {
            get {
                // The plus sign is part of the stored text and reaches callers unchanged. Nothing
                // here treats it as a separator.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compression time.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_340 {
            get {
                // The returned string carries no unit or number. Any value shown next to this
                // label has to be formatted by the caller.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_340", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence number.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_341 {
            get {
                // Each read returns the text for the culture in effect at that moment. A label
                // filled once and not read again will not follow a later culture switch.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_341", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time of linkage.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_342 {
            get {
                // This lookup is independent of the neighbouring keys 340 to 343. Translating one
                // of them leaves the others unchanged.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_342", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_343 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_343", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Software editing and control.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_349 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_349", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet back-up valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_400 {
            get {
                // The neutral text "Inlet back-up valve" is 19 characters long. A translation may
                // be longer or shorter, and this getter neither truncates nor pads it.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_401 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_401", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet tuyere.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_402 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_402", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet return valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_403 {
            get {
                // "Inlet return valve" under key 403 and "Return valve" under key 666 are separate
                // entries. Translating one does not change the other, even where the wording
                // overlaps.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_403", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet manual valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_404 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_404", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet manual valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_405 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_405", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration inlet back-up valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_406 {
            get {
                // Keys 406 to 415 repeat the inlet valve texts of 400 to 405 with a regeneration
                // prefix. Each is still looked up on its own, so a wording change has to be made
                // in every entry that should carry it.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_406", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration inlet valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_407 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_407", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration inlet tuyere.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_408 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_408", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration inlet return valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_409 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_409", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration inlet manual valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_410 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_410", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration outlet back-up valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_411 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_411", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration outlet valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_412 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_412", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration outlet tuyere.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_413 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_413", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration outlet return valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_414 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_414", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration outlet manual valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_415 {
            get {
                // "Regeneration outlet manual valve" is 32 characters in the neutral culture,
                // among the longest texts here. A translation may be longer still, and the full
                // text is returned uncut.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_415", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration fan.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_416 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_416", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration fan hydraulic system.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_417 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_417", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration fan transmission.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_418 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_418", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration fan gearbox.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_419 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_419", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration fan pull brake valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_420 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_420", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration fan non-return valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_421 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_421", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration fan silencing muffler.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_422 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_422", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HYDRAULIC SYSTEM.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_423 {
            get {
                // The heading is stored in upper case, and no casing is applied here. Each
                // translation has to supply its own capitals to keep the same look.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_423", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydraulic station inlet valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_424 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_424", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydraulic station non-return valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_425 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_425", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydraulic station pressure relief valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_426 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_426", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydraulic station piston accumulator.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_427 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_427", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydraulic station motor-pump assembly.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_428 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_428", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydraulic station reservoir.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_429 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_429", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydraulic station cooler.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_430 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_430", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydraulic station instrumentation.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_431 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_431", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydraulic station connection pipeline.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_432 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_432", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Water inlet valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_433 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_433", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Water inlet filter.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_434 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_434", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Water inlet pressure reducer.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_435 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_435", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Water inlet manual valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_436 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_436", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Water outlet manual valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_437 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_437", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Water outlet solenoid valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_438 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_438", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to water tank.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_439 {
            get {
                // The first letter is lower case as stored. This getter does not capitalize, so
                // the text appears exactly as the resource holds it.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_439", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Combustion air water room.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_440 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_440", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Burner iginter.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_441 {
            get {
                // The text is returned with the spelling held in the resource file. Correcting it
                // there changes the display without touching this code or the key.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_441", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main pipeline valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_442 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_442", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main pipeline.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_443 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_443", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure sensor.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_444 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_444", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electric motor.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_445 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_445", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electric panel.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_446 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_446", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accessories.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_447 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_447", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electric cable connection hose.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_448 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_448", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main electric cable.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_449 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_449", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telephone cable.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_450 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_450", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplementary electric panel.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_451 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_451", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplementary electric cables.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_452 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_452", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to REGENERATION.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_500 {
            get {
                // This heading is upper case in the stored text, like keys 423, 507 and 508.
                // Casing comes only from the resource value.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail of back-up valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_501 {
            get {
                // Keys 501 to 505 each hold a full phrase rather than a prefix plus a part name.
                // Translators can order the words freely for each language.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_501", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail of valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_502 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_502", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail of tuyere.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_503 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_503", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail of return valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_504 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_504", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail of manual valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_505 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_505", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regeneration fan hydraulic station.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_506 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_506", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INLET PRESSURE REDUCER.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_507 {
            get {
                // The upper-case heading is returned as stored. Its key sits in the 500 range with
                // the other headings, but nothing in this class groups keys by range.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_507", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SENSORS.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_508 {
            get {
                // The heading "SENSORS" is stored in upper case, and casing is never changed here.
                // A translation stored in mixed case will display in mixed case.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_508", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty generator.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_601 {
            get {
                // The key number 601 starts a new range after 508. No properties exist for the
                // numbers in between, so those keys are unused by this class.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_601", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filling material.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_602 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_602", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical bed.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_603 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_603", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtering matters.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_604 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_604", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support cover.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_605 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_605", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearing/Supporting drill core.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_606 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_606", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crown.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_607 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_607", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Safety valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_608 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_608", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sealing plate for tube.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_609 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_609", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flange.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_610 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_610", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Water vapour pipe.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_611 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_611", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purge matters pipe.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_612 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_612", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet filtering plate.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_613 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_613", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feed nozzle.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_614 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_614", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unload nozzle.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_615 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_615", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet access lock foundation.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_616 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_616", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet foundation valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_617 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_617", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet pipeline.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_618 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_618", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet access lock foundation.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_619 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_619", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet foundation valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_620 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_620", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet pipeline.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_621 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_621", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Support skirt.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_622 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_622", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Safety staircase.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_623 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_623", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access platform.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_624 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_624", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material unloading valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_625 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_625", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unload chute.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_626 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_626", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elthutriator.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_627 {
            get {
                // The text is returned with whatever spelling the resource entry holds. The key,
                // not the wording, identifies the entry, so editing the wording leaves lookups
                // intact.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_627", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elutriant regenerated material.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_628 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_628", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retained material.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_629 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_629", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elutriant dust.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_630 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_630", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By duster material.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_631 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_631", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Escape passage for bottom.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_632 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_632", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dust.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_633 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_633", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diaphragm valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_650 {
            get {
                // The key number jumps from 633 to 650. As elsewhere, a gap means no property here
                // reads those keys, not that those entries are empty.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_650", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Light valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_651 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_651", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solenoid safety valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_652 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_652", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bottom plate for foundations.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_653 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_653", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet foundation.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_654 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_654", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk material.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_655 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_655", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Container.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_656 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_656", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Foundation film.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_657 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_657", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outer foundation pipeline.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_658 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_658", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet foundation.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_659 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_659", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oxidization.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_660 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_660", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purging violence pipe.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_661 {
            get {
                // The returned wording comes from the resource file alone. Two entries with
                // similar texts, such as 612 and 661, are still separate keys with separate
                // translations.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_661", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nozzle.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_662 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_662", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unload preparedness chamber.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_663 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_663", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unload preparedness valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_664 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_664", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Storage pipeline.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_665 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_665", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return valve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_666 {
            get {
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_666", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sieve.
        /// </summary>
        public static string IDS_HMS_P_GENERIC_GRFILTER_DUCROS_667 {
            get {
                // This is the highest key read by the class. A new entry added after it needs its
                // own property here, with a matching literal, to be reachable by name.
                return ResourceManager.GetString("IDS_HMS_P_GENERIC_GRFILTER_DUCROS_667", resourceCulture);
            }
        }
    }
}
