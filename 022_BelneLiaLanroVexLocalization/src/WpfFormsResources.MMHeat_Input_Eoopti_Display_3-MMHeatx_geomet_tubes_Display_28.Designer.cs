namespace BelneLia.LanroVex.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class WpfFormsResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed Sensible Heat Model.
        /// </summary>
        public static string MMHeat_Input_Eoopti_Display_3 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L-009, L-024, L-025.
        /// </summary>
        public static string MMHeat_Input_Eoopti_Display_4 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed Sensible Heat Model.
        /// </summary>
        public static string MMHeat_Input_Eoopti_Display_5 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L-039, L-006.
        /// </summary>
        public static string MMHeat_Input_Eoopti_Display_6 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed Sensible Heat Model.
        /// </summary>
        public static string MMHeat_Input_Eoopti_Display_7 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L-007.
        /// </summary>
        public static string MMHeat_Input_Eoopti_Display_8 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed Sensible Heat Model.
        /// </summary>
        public static string MMHeat_Input_Eoopti_Display_9 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Eoopti_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string MMHeat_Input_Specif_Display_0 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flash Options.
        /// </summary>
        public static string MMHeat_Input_Specif_Display_1 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flash Option Pages.
        /// </summary>
        public static string MMHeat_Input_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed Sensible Heat Model.
        /// </summary>
        public static string MMHeat_Input_Specif_Display_3 {
            get {
                return ResourceManager.GetString("MMHeat_Input_Specif_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HUNIT.
        /// </summary>
        public static string MMHeat_Result_Heat_Display_2 {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified Heat model.
        /// </summary>
        public static string MMHeat_Result_Heat_Display_3 {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heating curve result
        ///.
        /// </summary>
        public static string MMHeat_Result_Heat_Prompt_0 {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_Prompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heating curve result
        ///.
        /// </summary>
        public static string MMHeat_Result_Heat_Prompt_1 {
            get {
                return ResourceManager.GetString("MMHeat_Result_Heat_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regimes.
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_0 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Data.
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cycle Description.
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_10 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cycle Data.
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_11 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Varying Parameters.
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_12 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial.
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_13 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current.
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_2 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conditions.
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_3 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_4 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cycle Description (Part.1).
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_5 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cycle Description (Part.1/2).
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_6 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cycle Description (Part.2).
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_7 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cycle Description (Part.2/2).
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_8 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regimes.
        /// </summary>
        public static string MMHeater_Dynam_HT_Display_9 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_HT_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Displayed Data.
        /// </summary>
        public static string MMHeater_Dynam_Model_Display_0 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Model_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Transfer.
        /// </summary>
        public static string MMHeater_Dynam_Model_Display_1 {
            get {
                return ResourceManager.GetString("MMHeater_Dynam_Model_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rigorous Liquid-Liquid Option.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_10 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SLFG-SOLID-OPTION.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_11 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_12 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Options.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_13 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PROXYS.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_14 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_15 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warm Start.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_16 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molecular Conversion.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_17 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Misc Parameters.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_18 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parallel Processing.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_19 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_2 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrainment Models.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_20 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabric Filter Parameters.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_21 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equilibrium Reactions.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_22 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constituent Reactions.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_23 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permeate vent location.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_24 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permeate outlet streams.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_25 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permeability Correlation Species.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_26 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permeability Parameters.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_27 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permeability Parameters.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_28 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permeate.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_29 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permeate Specifications.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_30 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Light Reactions.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_31 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transport Area Specifications.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_32 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Membranes.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_33 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compressor and Pump Pressure Ratios.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_34 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CRACKER-SPECS-INPUT.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_35 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPTUBE-INPUT.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_36 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CF-INPUT.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_37 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_38 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solution Porous Solids.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_39 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Path.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_40 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pyrolysis Procedures.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_41 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rigorous Vapor-Liquid.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_42 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to R.Vapor-Liquid.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_43 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BULK-COAL-OPTIONS.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_44 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabric Filter.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_45 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor-Liquid Options.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_46 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RSTOIC.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_47 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spec By.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_48 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off-Gas Generation.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_49 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solid Production.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_50 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yield Shifts.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_51 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radiation.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_52 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solid Feeds.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_53 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DCOMP-SPEC-INPUT.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_54 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Relief.
        /// </summary>
        public static string MMHeater_Input_Specif_Display_9 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial.
        ///.
        /// </summary>
        public static string MMHeater_Input_Specif_Prompt_0 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Prompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current.
        ///.
        /// </summary>
        public static string MMHeater_Input_Specif_Prompt_1 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial Conditions.
        ///.
        /// </summary>
        public static string MMHeater_Input_Specif_Prompt_2 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velocities.
        ///.
        /// </summary>
        public static string MMHeater_Input_Specif_Prompt_3 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indexes.
        ///.
        /// </summary>
        public static string MMHeater_Input_Specif_Prompt_4 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inputs.
        ///.
        /// </summary>
        public static string MMHeater_Input_Specif_Prompt_5 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inputs.
        ///.
        /// </summary>
        public static string MMHeater_Input_Specif_Prompt_6 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control Unit Specification.
        ///.
        /// </summary>
        public static string MMHeater_Input_Specif_Prompt_7 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spaces are allowed in section names, specify them using the Reporting Text button!.
        ///.
        /// </summary>
        public static string MMHeater_Input_Specif_Prompt_8 {
            get {
                return ResourceManager.GetString("MMHeater_Input_Specif_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Transfer.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reactions.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cold Side Pressure Drop Calculation Parameters.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_10 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fouling Factors for MAXIMUM Operation.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_11 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot Side Pressure Drop Equation Coefficients for MAXIMUM Pressure Drop.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_12 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cold Side Pressure Drop Equation Coefficients for MAXIMUM Pressure Drop.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_13 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot Side Pressure Drop Calculation Parameters.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_14 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Inlet Locations in Flow Sequence.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_15 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Connections.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid Phases.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum PH for Multicompartment CFGUNIT option = Separate Channels.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overall Heat Transfer Coefficient Options.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PH Surfaces.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wall Thicknesses.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Transfer.
        /// </summary>
        public static string MMHeatx_Blocko_Proper_Display_9 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Proper_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        /// </summary>
        public static string MMHeatx_Blocko_Simula_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Simula_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Connections.
        /// </summary>
        public static string MMHeatx_Blocko_Simula_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Blocko_Simula_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concentric Shell.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concentric Shell.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concentric Shell.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_10 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concentric Shell.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_11 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concentric Shell.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_12 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_13 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Circular.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concentric Shell.
        /// </summary>
        public static string MMHeatx_dresul_shell_Display_9 {
            get {
                return ResourceManager.GetString("MMHeatx_dresul_shell_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Displayed Data.
        /// </summary>
        public static string MMHeatx_Dynam_Model_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_Dynam_Model_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Transfer.
        /// </summary>
        public static string MMHeatx_Dynam_Model_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Dynam_Model_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solid Approximation.
        /// </summary>
        public static string MMHeatx_EDRoption_conver_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_EDRoption_conver_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tead Flow.
        /// </summary>
        public static string MMHeatx_EDRoption_conver_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_EDRoption_conver_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solid Conveying.
        /// </summary>
        public static string MMHeatx_EDRoption_conver_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_EDRoption_conver_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material Cost.
        /// </summary>
        public static string MMHeatx_Eoopti_Model_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed Cost.
        /// </summary>
        public static string MMHeatx_Eoopti_Model_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parts Cost.
        /// </summary>
        public static string MMHeatx_Eoopti_Model_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost Factors.
        /// </summary>
        public static string MMHeatx_Eoopti_Model_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removable Bundle Fixed Costs.
        /// </summary>
        public static string MMHeatx_Eoopti_Model_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk-Donut (integral segmental baffles).
        /// </summary>
        public static string MMHeatx_Eoopti_Model_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_Eoopti_Model_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intersegmental with space between segments.
        /// </summary>
        public static string MMHeatx_geomet_baffle_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_baffle_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk-Donut (integral segmental baffles).
        /// </summary>
        public static string MMHeatx_geomet_baffle_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_baffle_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turn Around Baffle.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A End.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floating End.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_10 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K-Shell Calculations.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_11 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tubes.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_12 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cold End.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_13 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to K-Shell Geometry (TWU-G).
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_14 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fouling Factors for STANDARD Operation.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_15 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube Side Equation Coefficients for MINIMUM Pressure Drop.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_16 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fouling Factors for MAXIMUM Operation.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_17 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube Side Equation Coefficients for MAXIMUM Pressure Drop.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_18 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shell Side Equation Coefficients for MINIMUM Pressure Drop.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_19 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tubes.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shell Side Equation Coefficients for MAXIMUM Pressure Drop.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_20 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Specification.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_3 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fouling Factors For STANDARD Operation.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_4 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fouling Factors for MINIMUM Operation.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_5 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube Side Equation Coefficients for STANDARD Pressure Drop.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_6 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tube Side Equation Coefficients for MINIMUM Pressure Drop.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_7 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shell Side Equation Coefficients for STANDARD Pressure Drop.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_8 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baffles.
        /// </summary>
        public static string MMHeatx_geomet_shell_Display_9 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_shell_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment dimensions.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_0 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bundle Layout and Arrangement.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_1 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified Berty Factor at Minimum Operation.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_10 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified Berty Factor at Maximum Operation.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_11 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified Berty Factor.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_12 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified Berty Factor.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_13 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shell-R-Sub (TEMA 'D' Rear Head, Removable Bundle).
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_14 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shell-S2-R-Sub (TEMA 'T2' Channel Side Removable Bundle).
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_15 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modified Berty Factor at Maximum Operation.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_16 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removable Bundle Cross Flow Area not Specified.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_17 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turnaround Baffle Not Specified.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_18 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Modified Berty factor is overspecified.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_19 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L-007.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_2 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L-006.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_20 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L-006, L-007.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_21 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter and Height.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_22 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Area and Blanks.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_23 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Available if DC7X or DC7E.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_24 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L-007 OR L-039, L-006.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_25 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L-006, L-007 OR L-039.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_26 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outer Diameter and Thickness.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_27 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number, Thickness and Depth.
        /// </summary>
        public static string MMHeatx_geomet_tubes_Display_28 {
            get {
                return ResourceManager.GetString("MMHeatx_geomet_tubes_Display_28", resourceCulture);
            }
        }
    }
}
