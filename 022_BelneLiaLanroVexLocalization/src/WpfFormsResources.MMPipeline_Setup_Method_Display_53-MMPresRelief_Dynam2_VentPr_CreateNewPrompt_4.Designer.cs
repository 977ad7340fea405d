namespace BelneLia.LanroVex.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class WpfFormsResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate Wall Temperature:.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_53 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Specification:.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_54 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ambient Heat Loss:.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_55 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Parameters:.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_56 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General Parameters:.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_57 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Specification.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_58 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical Properties:.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_59 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Method:.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_6 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streams:.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_60 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run Mode:.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_7 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation Mode:.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_8 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature Profile.
        /// </summary>
        public static string MMPipeline_Setup_Method_Display_9 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Method_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AP:.
        /// </summary>
        public static string MMPipeline_Setup_Proper_Display_0 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DENSI:.
        /// </summary>
        public static string MMPipeline_Setup_Proper_Display_1 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flashing Conditions:.
        /// </summary>
        public static string MMPipeline_Setup_Proper_Display_2 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interpolation Method:.
        /// </summary>
        public static string MMPipeline_Setup_Proper_Display_3 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latent Heat Option:.
        /// </summary>
        public static string MMPipeline_Setup_Proper_Display_4 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slip Model:.
        /// </summary>
        public static string MMPipeline_Setup_Proper_Display_5 {
            get {
                return ResourceManager.GetString("MMPipeline_Setup_Proper_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Properties Set Name.
        /// </summary>
        public static string MMPolycur_Result_Csd_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_CreateNewPrompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSD Options.
        /// </summary>
        public static string MMPolycur_Result_Csd_CreateNewPrompt_5 {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_CreateNewPrompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary Conversion Regression Polynomial:.
        /// </summary>
        public static string MMPolycur_Result_Csd_Display_0 {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secondary Conversion Regression Polynomial:.
        /// </summary>
        public static string MMPolycur_Result_Csd_Display_1 {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discretize Ratio:.
        /// </summary>
        public static string MMPolycur_Result_Csd_Display_2 {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSD Options.
        /// </summary>
        public static string MMPolycur_Result_Csd_Display_3 {
            get {
                return ResourceManager.GetString("MMPolycur_Result_Csd_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Properties Set Name.
        /// </summary>
        public static string MMPolymers_Charact_Catal_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Catal_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalyst Components:.
        /// </summary>
        public static string MMPolymers_Charact_Catal_Display_0 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Catal_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radical Concentration Parameters:.
        /// </summary>
        public static string MMPolymers_Charact_Catal_Display_1 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Catal_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Properties Set ID.
        /// </summary>
        public static string MMPolymers_Charact_Polymer_CreateNewPrompt_8 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_CreateNewPrompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polymer Characterization Method:.
        /// </summary>
        public static string MMPolymers_Charact_Polymer_Display_0 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color Body Options:.
        /// </summary>
        public static string MMPolymers_Charact_Polymer_Display_1 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molecular Weight Options:.
        /// </summary>
        public static string MMPolymers_Charact_Polymer_Display_2 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Most Probable Distribution:.
        /// </summary>
        public static string MMPolymers_Charact_Polymer_Display_3 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schulz Distribution:.
        /// </summary>
        public static string MMPolymers_Charact_Polymer_Display_4 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Long Chain Branching Options:.
        /// </summary>
        public static string MMPolymers_Charact_Polymer_Display_5 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermodynamic Model Options:.
        /// </summary>
        public static string MMPolymers_Charact_Polymer_Display_6 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Density Correlation:.
        /// </summary>
        public static string MMPolymers_Charact_Polymer_Display_7 {
            get {
                return ResourceManager.GetString("MMPolymers_Charact_Polymer_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Power Law Reaction for Transfer:.
        /// </summary>
        public static string MMPowerlaw_Input_Edit_CreateNewPrompt_2 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Edit_CreateNewPrompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis:.
        /// </summary>
        public static string MMPowerlaw_Input_Edit_Display_0 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Edit_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Law Components:.
        /// </summary>
        public static string MMPowerlaw_Input_Edit_Display_1 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Edit_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_0 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concentration Exponents:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_1 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radical Chain Mechanism:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_10 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radical Chain Mechanism:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_11 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beta Branching Parameters:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_12 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beta Branching Parameters:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_13 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Radical List:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_14 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exponent:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_2 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frequency Factor k :.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_3 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exponent for T  :.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_4 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activation Energy E0:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_5 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference Temperature T0 :.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_6 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solvent Activity Exponent:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_7 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inhibition Polymer Exponent:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_8 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inhibition Solvent Activity Exponent:.
        /// </summary>
        public static string MMPowerlaw_Input_Kineti_Display_9 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Kineti_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rate Exponent:.
        /// </summary>
        public static string MMPowerlaw_Input_Stoich_Display_0 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction Rate Expression:.
        /// </summary>
        public static string MMPowerlaw_Input_Stoich_Display_1 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stoichiometry:.
        /// </summary>
        public static string MMPowerlaw_Input_Stoich_Display_2 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inhibition Parameters:.
        /// </summary>
        public static string MMPowerlaw_Input_Stoich_Display_3 {
            get {
                return ResourceManager.GetString("MMPowerlaw_Input_Stoich_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inlet Pressure Determination:.
        /// </summary>
        public static string MMPresRelief_Conver_InletP_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tail Pipe Input Options:.
        /// </summary>
        public static string MMPresRelief_Conver_InletP_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_InletP_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Type :.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note: Inlet Pressure specified in Tail Pipe Block.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_11 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Valve Operation Valve Analysis (DE Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_12 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve Sizing Design Mode (ISA Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_13 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Mode (Bubble Temperature Method).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_14 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Valve Operation Valve Dynamic Analysis (Liquid Equilibrium Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_15 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaporated Vapor Model.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_16 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - None.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_17 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - Given DP.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_18 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - Given Q and U.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_19 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Relief - Nonreactive Protective Systems and Process Vents.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - Step Change.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_20 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - Gradually Fully Open.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_21 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - Nozzle Plate Rupture.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_22 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - Constant Area Pipe Flow (Americana Project).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_23 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - Tail Pipe.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_24 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upstream - Step Change.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_25 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upstream - Gradually Fully Open.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_26 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upstream - Nozzle Plate Rupture.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_27 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upstream - Constant Area Pipe Flow (Americana Project).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_28 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Valve Operation Vessel Analysis (DE Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_29 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Relief - Runaway Reactions.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve Sizing Design Mode (ISA Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_30 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Mode (Bubble Temperature Method).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_31 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Valve Operation (Liquid Equilibrium Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_32 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaporated Vapor Mode.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_33 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve Sizing Rating Mode (ISA Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_34 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rating Mode (Bubble Temperature Method).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_35 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Relief - Runaway Reactions.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_36 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve Sizing Design Mode (ISA Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_37 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Mode (Bubble Temperature Method).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_38 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Valve Operation (Liquid Equilibrium Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_39 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire Sizing Design Mode (APL Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaporated Vapor Model.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_40 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve Sizing Rating Mode (ISA Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_41 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rating Mode (Bubble Temperature Method).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_42 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Valve Operation Valve Dynamic Analysis (Liquid Equilibrium Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_43 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evaporated Vapor Model.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_44 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire Sizing Rating Mode (APL Model).
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_45 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure Relief - Gas and Vapor Source.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - None.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - Given DP.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - Step Change.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downstream - Gradually Fully Open.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Display_9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generic.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Prompt_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Prompt_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generic / Raw Data.
        /// </summary>
        public static string MMPresRelief_Conver_Method_Prompt_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Method_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tail Pipe Input Options:.
        /// </summary>
        public static string MMPresRelief_Conver_TailPi_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Option:.
        /// </summary>
        public static string MMPresRelief_Conver_TailPi_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_TailPi_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve: DIN-86 Piston-Type Relief Valve.
        /// </summary>
        public static string MMPresRelief_Conver_Valve_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRD:.
        /// </summary>
        public static string MMPresRelief_Conver_Valve_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valve: API-520 Spring-Loaded Relief Valve.
        /// </summary>
        public static string MMPresRelief_Conver_Valve_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Valve Operation.
        /// </summary>
        public static string MMPresRelief_Conver_Valve_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Valve_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gas Filled Vessel - Input Parameters.
        /// </summary>
        public static string MMPresRelief_Conver_Vessel_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flooded Containment:.
        /// </summary>
        public static string MMPresRelief_Conver_Vessel_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial Conditions:.
        /// </summary>
        public static string MMPresRelief_Conver_Vessel_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Area and Volume:.
        /// </summary>
        public static string MMPresRelief_Conver_Vessel_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical Properties:.
        /// </summary>
        public static string MMPresRelief_Conver_Vessel_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Conver_Vessel_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 Phase initial filling density:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Design_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Input Options:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Design_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 Phase initial filling density:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Design_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Input Options:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Design_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Input Options:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Design_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Input Options:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Design_Display_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Design_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid Mixture Heat Capacity:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Fire_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid 1 Heat Capacity:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Fire_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid 2 Heat Capacity:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Fire_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Fire_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid Mixture Heat Capacity:.
        /// </summary>
        public static string MMPresRelief_Dynam1_FireCr_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid 1 Heat Capacity:.
        /// </summary>
        public static string MMPresRelief_Dynam1_FireCr_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_FireCr_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid Mixture Heat Capacity:.
        /// </summary>
        public static string MMPresRelief_Dynam1_HeatIn_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid 1 Heat Capacity:.
        /// </summary>
        public static string MMPresRelief_Dynam1_HeatIn_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid 2 Heat Capacity:.
        /// </summary>
        public static string MMPresRelief_Dynam1_HeatIn_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_HeatIn_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial Filling Density:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Input Options:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated FLUMIX Output:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Physical Property Methods:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_11 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Separation Scheme:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase Designation Option:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vessel Designation Option:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 Phase initial filling density:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vessel 1 Volume:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outlet 1 Flow:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid 1 Flow:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fluid 2 Flow:.
        /// </summary>
        public static string MMPresRelief_Dynam1_Vessel_Display_9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam1_Vessel_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DCAP Summary Options:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_0 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Temperatures At Standard Points:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_1 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relieving Flow Rate to Valves and PSVDs:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_10 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Results Options:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_11 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gas:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_12 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydrogen:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_13 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General Options:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_14 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Burnout Heat Flux  &lt; 100 kW/m2.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_15 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sufficient Liquid for Flow to Overflow Nozzle is Available.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_16 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue Blocks Downstream of Relief Valves....
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_17 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Energy Balance  DCAP Model.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_18 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Energy Balance  Liquid Equilibrium Model.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_19 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_2 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_3 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relief:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_5 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results Options:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_6 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Profiles.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_7 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_8 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rupture:.
        /// </summary>
        public static string MMPresRelief_Dynam2_Summar_Display_9 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_Summar_Display_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Properties Set Name.
        /// </summary>
        public static string MMPresRelief_Dynam2_VentPr_CreateNewPrompt_4 {
            get {
                return ResourceManager.GetString("MMPresRelief_Dynam2_VentPr_CreateNewPrompt_4", resourceCulture);
            }
        }
    }
}
