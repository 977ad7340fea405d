namespace BelneLia.LanroVex.Localization.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_12 {
            get {
                // The key string must match the resource name in the resx file character for
                // character, since the lookup is by this literal and not by the property name.
                // Renaming the property leaves the key unchanged, and renaming the key alone makes
                // the lookup find nothing.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GAS.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_13 {
            get {
                // ResourceManager.GetString returns null when no resource with this key exists in
                // the chosen culture or any fallback culture. Callers that bind this text into a
                // view get no text rather than an exception.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GAS+LIQUID.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_14 {
            get {
                // When resourceCulture is null, ResourceManager uses the current UI culture of the
                // calling thread. A view model that reads this property on a different thread can
                // therefore get a different language than the UI thread shows.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GAS+SOLID.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_15 {
            get {
                // A culture with no entry for this key falls back to its parent culture and
                // finally to the neutral resources. A partial translation therefore shows the
                // neutral text for the keys it lacks.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GAS+LIQUID+SOLID.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_16 {
            get {
                // The displayed value is the stored resource text, so the plus signs come from the
                // resx entry, not from composing the GAS, LIQUID and SOLID entries.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LIQUID.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_17 {
            get {
                // Each call performs a fresh lookup and returns the current culture's text.
                // Nothing here caches the result, so a culture switch takes effect on the next
                // read.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                // Numbered keys in this group are not in numeric order in the file (12 to 17 come
                // before 2), because the entries are sorted by key as text. Adding a key does not
                // renumber the others.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relative.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                // Only the key identifies this entry. The number suffix carries no ordering the
                // lookup depends on.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature change.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                // This key's text is separate from the plain Temperature entries, so the two can
                // be translated differently even though they share a word.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fraction.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                // The same key is used in every culture. Only the value it maps to changes between
                // translations.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                // This entry and the _Temperature entry further down both have the neutral text
                // Temperature. They are distinct keys, so changing one translation does not change
                // the other.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase Fraction.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                // Reads the stored text under this key. Nothing is formatted or substituted.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure change.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_8 {
            get {
                // Pressure change is kept apart from the plain Pressure entries, so a translation
                // can tell the two stop criteria apart.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_9 {
            get {
                // This entry duplicates the neutral text of the _Pressure key. Both must be kept
                // in step by hand if the wording should stay the same.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Above Middle.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Above {
            get {
                // Suffixes such as Above and Below are part of the key text. The lookup does not
                // interpret them.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Above", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Below Middle.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Below {
            get {
                // Reads the text stored under this key in the resolved culture.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Below", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conversion.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Conversion {
            get {
                // Named keys in this group sit next to numbered keys with overlapping texts. Each
                // is looked up on its own and none refers to another.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Conversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass fraction.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Mass_fraction {
            get {
                // Mass fraction and Mole fraction are separate keys, so each can carry its own
                // unit wording in a translation.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Mass_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole fraction.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Mole_fraction {
            get {
                // Reads the text stored under this key in the resolved culture.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Mole_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Pressure {
            get {
                // This key shares its neutral text with the _9 entry but is looked up
                // independently.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Pressure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property set property.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Prop_set_property {
            get {
                // The key ends in Prop_set_property while the neutral text reads Property set
                // property. The key is not derived from the text, so editing the text does not
                // require renaming the key.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Prop_set_property", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction extent.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Reactor {
            get {
                // The key suffix is Reactor and the neutral text is Reaction extent. Only the key
                // must stay fixed for the lookup to succeed.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Reactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Temperature {
            get {
                // This is the third key in the group whose neutral text is Temperature. Each
                // resolves separately.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Time {
            get {
                // Reads the text stored under this key in the resolved culture.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total mass.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Total_mass {
            get {
                // Total mass, moles and volume are three distinct keys that follow the same
                // pattern.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Total_mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total moles.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Total_moles {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Total_moles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total volume.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Total_volume {
            get {
                // Reads the text stored under this key in the resolved culture.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Total_volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor fraction.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vapor_fraction {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vapor_fraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vent.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent {
            get {
                // Vent and Vent accumulator are distinct keys even though one name is a prefix of
                // the other. The lookup matches whole keys only.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vent accumulator.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent_accumulator {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent_accumulator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vent mass flowrate.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent_mass_flowrate {
            get {
                // The mass and mole flowrate texts are looked up under separate keys.
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent_mass_flowrate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vent mole flowrate.
        /// </summary>
        public static string MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent_mole_flowrate {
            get {
                return ResourceManager.GetString("MMRBatch_Setup_Stop_ViewModel__CxvMultiMapOption_Display_Vent_mole_flowrate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Broyden&apos;s.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display {
            get {
                // The key without a suffix and the Broyden key hold different neutral texts
                // (Broyden's versus Broyden's Update). Their translations are maintained
                // separately.
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                // The neutral text Newton here differs from Newton's under the _Newton key. Both
                // keys stay in use independently.
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always use integration.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                // Numbered entries 2 to 4 repeat the neutral texts of the named integration keys.
                // Each pair is two separate resources.
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not use integration.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialize using integration.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Always_use_integration {
            get {
                // This entry's summary shows no neutral text, so the value comes entirely from the
                // resx entry for this key.
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Always_use_integration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Broyden&apos;s Update.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Broyden {
            get {
                // The apostrophe is stored as plain text in the resource. It appears escaped only
                // in the XML doc comment above.
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Broyden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not use integration.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Do_not_use_integration {
            get {
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Do_not_use_integration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialize using integration.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Initialize_using_integration {
            get {
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Initialize_using_integration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton&apos;s.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Newton {
            get {
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel__CxvMultiMapOption_Display_Newton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Convergence Parameters.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel_ShortName_Advanced_Convergence_Parameters {
            get {
                // ShortName keys hold section headings rather than option texts. They are looked
                // up the same way.
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel_ShortName_Advanced_Convergence_Parameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integration Parameters.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel_ShortName_Integration_Parameters {
            get {
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel_ShortName_Integration_Parameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton Method Parameters.
        /// </summary>
        public static string MMRCSTR_Conver_Conver_ViewModel_ShortName_Newton_Method_Parameters {
            get {
                return ResourceManager.GetString("MMRCSTR_Conver_Conver_ViewModel_ShortName_Newton_Method_Parameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimation.
        /// </summary>
        public static string MMRCSTR_Conver_Estim_ViewModel_ShortName_GenEst {
            get {
                // Reads the text stored under this key in the resolved culture.
                return ResourceManager.GetString("MMRCSTR_Conver_Estim_ViewModel_ShortName_GenEst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass.
        /// </summary>
        public static string MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display {
            get {
                // Three keys in this group (no suffix, _1 and _Mass) all have the neutral text
                // Mass. They resolve independently.
                return ResourceManager.GetString("MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass.
        /// </summary>
        public static string MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole.
        /// </summary>
        public static string MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass.
        /// </summary>
        public static string MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_Mass {
            get {
                return ResourceManager.GetString("MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_Mass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole.
        /// </summary>
        public static string MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_Mole {
            get {
                return ResourceManager.GetString("MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_Mole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to StdVol.
        /// </summary>
        public static string MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_StdVol {
            get {
                // StdVol is stored as given, and any expansion of it would come from a
                // translation's value, not from this code.
                return ResourceManager.GetString("MMRCSTR_Conver_GenEst_ViewModel__CxvMultiMapOption_Display_StdVol", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Substream based.
        /// </summary>
        public static string MMRCSTR_DB_AdvConv_ViewModel__CxvMultiMapOption_Display {
            get {
                // The unsuffixed key and _Substream_based share their neutral text. They are
                // separate resources.
                return ResourceManager.GetString("MMRCSTR_DB_AdvConv_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component based.
        /// </summary>
        public static string MMRCSTR_DB_AdvConv_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_AdvConv_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component based.
        /// </summary>
        public static string MMRCSTR_DB_AdvConv_ViewModel__CxvMultiMapOption_Display_Component_based {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_AdvConv_ViewModel__CxvMultiMapOption_Display_Component_based", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Substream based.
        /// </summary>
        public static string MMRCSTR_DB_AdvConv_ViewModel__CxvMultiMapOption_Display_Substream_based {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_AdvConv_ViewModel__CxvMultiMapOption_Display_Substream_based", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct.
        /// </summary>
        public static string MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display {
            get {
                // Direct appears under three keys in this group: the unsuffixed key, _3 and
                // _Direct.
                return ResourceManager.GetString("MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Semi-Implicit.
        /// </summary>
        public static string MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton.
        /// </summary>
        public static string MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct.
        /// </summary>
        public static string MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct.
        /// </summary>
        public static string MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Direct {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Direct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Semi-Implicit.
        /// </summary>
        public static string MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                // The key suffix Dynamic maps to the neutral text Semi-Implicit. The text is
                // whatever the resx holds for this key, not something the name determines.
                return ResourceManager.GetString("MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton.
        /// </summary>
        public static string MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Newton {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Newton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equation Oriented.
        /// </summary>
        public static string MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Static {
            get {
                // The key suffix Static maps to the neutral text Equation Oriented. The pairing
                // lives only in the resource data.
                return ResourceManager.GetString("MMRCSTR_DB_AdvInt_ViewModel__CxvMultiMapOption_Display_Static", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Newton.
        /// </summary>
        public static string MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display {
            get {
                // Newton appears here as an option in a different group than the CSTR convergence
                // Newton keys. Each group's keys are separate resources.
                return ResourceManager.GetString("MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dogleg.
        /// </summary>
        public static string MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linesearch.
        /// </summary>
        public static string MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schubert.
        /// </summary>
        public static string MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dogleg.
        /// </summary>
        public static string MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_Dogleg {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_Dogleg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External.
        /// </summary>
        public static string MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_External {
            get {
                // External has no numbered counterpart in this group, unlike the other methods.
                return ResourceManager.GetString("MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_External", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line-search.
        /// </summary>
        public static string MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_Line_Search {
            get {
                // Line-search under this key and Linesearch under _2 differ in spelling. Each is
                // its own resource.
                return ResourceManager.GetString("MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_Line_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schubert.
        /// </summary>
        public static string MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_Schubert {
            get {
                return ResourceManager.GetString("MMRCSTR_DB_Newton_ViewModel__CxvMultiMapOption_Display_Schubert", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Flowsheet.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display {
            get {
                // The unsuffixed key holds Flowsheet, while the numbered keys hold the heat
                // transfer options.
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensing.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaporating.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant duty.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant temperature.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condensing.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant duty.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant temperature.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaporating.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LMTD.
        /// </summary>
        public static string MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD {
            get {
                // LMTD is stored as given. A translation may or may not expand it.
                return ResourceManager.GetString("MMRCSTR_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Flowsheet.
        /// </summary>
        public static string MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display {
            get {
                // This group mirrors the heat transfer group: the unsuffixed key holds Flowsheet
                // and the numbered keys repeat the named head and orientation options.
                return ResourceManager.GetString("MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elliptical.
        /// </summary>
        public static string MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flat.
        /// </summary>
        public static string MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hemispherical.
        /// </summary>
        public static string MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal.
        /// </summary>
        public static string MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elliptical.
        /// </summary>
        public static string MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Elliptical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flat.
        /// </summary>
        public static string MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Flat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hemispherical.
        /// </summary>
        public static string MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Hemispherical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal.
        /// </summary>
        public static string MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal {
            get {
                return ResourceManager.GetString("MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Horizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vertical.
        /// </summary>
        public static string MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical {
            get {
                // Vertical has a named key but no numbered counterpart among the keys in this
                // group.
                return ResourceManager.GetString("MMRCSTR_Dynam_Vessel_ViewModel__CxvMultiMapOption_Display_Vertical", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No script.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display {
            get {
                // No script appears under four keys here (no suffix, _1, _4 and _5). Each must be
                // translated separately.
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No script.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1 {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global script.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2 {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local script.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_3 {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No script.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_4 {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No script.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_5 {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global script.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_6 {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local script.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_7 {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Always", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INIT.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT {
            get {
                // Upper-case texts such as INIT, PRESOLVE and POSTSOLVE are stored as given.
                // Whether a translation keeps them unchanged depends on the resx values.
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_INIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Never", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No model comps.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_No_model_comps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POSTSOLVE.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRESOLVE.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_PRESOLVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Yes {
            get {
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global Script defined for EO optimization.&lt;br&gt;Delete this script to deactivate it.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__Global_Script_Message {
            get {
                // The value contains a literal <br> tag, seen escaped in the doc comment above.
                // Whatever displays it must render or handle that markup, and translations need to
                // keep the tag for the line break to appear.
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__Global_Script_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global Script for EO Optimization.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__Global_Script_Title {
            get {
                // Title text paired with the global script message under a separate key.
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__Global_Script_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Script defined for EO optimization.&lt;br&gt;Delete this script to deactivate it.
        /// </summary>
        public static string MMRCSTR_Eoopti_Model_ViewModel__Local_Script_Message {
            get {
                // The local script message also embeds a <br> tag, so it has the same rendering
                // requirement as the global message.
                return ResourceManager.GetString("MMRCSTR_Eoopti_Model_ViewModel__Local_Script_Message", resourceCulture);
            }
        }
    }
}
