namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor.
        /// </summary>
        public static string MMBatchOp_Results_HoldupComposition_GridHeader_Vapor {
            get {
                return ResourceManager.GetString("MMBatchOp_Results_HoldupComposition_GridHeader_Vapor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Holdup.
        /// </summary>
        public static string MMBatchOp_Results_HoldupComposition_TotalHoldup {
            get {
                return ResourceManager.GetString("MMBatchOp_Results_HoldupComposition_TotalHoldup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Rates.
        /// </summary>
        public static string MMBatchOp_Results_Rates_GridHeader_MassRates {
            get {
                return ResourceManager.GetString("MMBatchOp_Results_Rates_GridHeader_MassRates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molar Rates.
        /// </summary>
        public static string MMBatchOp_Results_Rates_GridHeader_MoleRates {
            get {
                return ResourceManager.GetString("MMBatchOp_Results_Rates_GridHeader_MoleRates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conditions.
        /// </summary>
        public static string MMBatchOp_Results_TabHeader_Conditions {
            get {
                return ResourceManager.GetString("MMBatchOp_Results_TabHeader_Conditions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feed.
        /// </summary>
        public static string MMBatchOp_Results_TabHeader_Feed {
            get {
                return ResourceManager.GetString("MMBatchOp_Results_TabHeader_Feed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Holdup.
        /// </summary>
        public static string MMBatchOp_Results_TabHeader_Holdup {
            get {
                return ResourceManager.GetString("MMBatchOp_Results_TabHeader_Holdup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rates.
        /// </summary>
        public static string MMBatchOp_Results_TabHeader_Rates {
            get {
                return ResourceManager.GetString("MMBatchOp_Results_TabHeader_Rates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vent.
        /// </summary>
        public static string MMBatchOp_Results_TabHeader_Vent {
            get {
                return ResourceManager.GetString("MMBatchOp_Results_TabHeader_Vent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to specifies
        ///the aspect ratio of solids particles.
        ///
        ///Default is 0.25.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_AspectRatio {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_AspectRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to specifies
        ///the cake resistance coefficient.
        ///
        ///Default is 5E10 1/m2.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_CakeRes {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_CakeRes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to specifies outlet cake average thickness.
        ///
        ///Default is 0.005 m.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_CakeSpec {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_CakeSpec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to selects the compressibility model:  Constant, Simpson or Ruth.
        ///
        ///Default is Ruth.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_ComprModel {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_ComprModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to specifies filtration area.
        ///
        ///Default is 1 m2.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_FltArea {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_FltArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to specifies the filter medium resistance.
        ///
        ///Default is 1E9 1/m.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_FltMedRes {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_FltMedRes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to selects the filtration model, either: Plate and Frame, Vacuum Filter, Batch Filter.
        ///
        ///Default is Plate and Frame.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_FltModel {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_FltModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to specifies the filtration pressure.
        ///
        ///Default is 0.1 bar.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_FltPres {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_FltPres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to specifies how the model should compute either the outlet average cake thickness or the end of filtration time.
        ///
        ///Options are: Free, Fixed Cake, Fixed Time.
        ///
        ///Default is Free.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_OutletSpec {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_OutletSpec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to specifies the percentage of solids that will remain in the cake or within the filter  medium.
        ///
        ///Default is 0.999.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_ParticleRetention {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_ParticleRetention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to specifies the within cake voidage.
        ///
        ///Default is 0.5.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_Porosity {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_Porosity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to selects the flowing stream.
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_Stream {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_Stream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to names a user supplied function that returns a specific effective pressure ΔP(within cake).
        /// </summary>
        public static string MMBatchOp_Setup_Filtration_UseFunction {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Filtration_UseFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to specifies downtime.
        /// </summary>
        public static string MMBatchOp_Setup_Operat_DownTime {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Operat_DownTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification.
        /// </summary>
        public static string MMBatchOp_Setup_Specif_Filtration {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Specif_Filtration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deliquoring.
        /// </summary>
        public static string MMBatchOp_Setup_Wash_Deliquoring {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Wash_Deliquoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to selects whether: the DPdrop model parameters are specified or the DPmodel keywords or calculated and if specified chooses between: standard or custom specification.
        ///
        ///Default is Medium Porosity.
        /// </summary>
        public static string MMBatchOp_Setup_Wash_Deliquoring_Pdrop {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Wash_Deliquoring_Pdrop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Washing.
        /// </summary>
        public static string MMBatchOp_Setup_Wash_Washing {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Wash_Washing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to selects the washing model:  moderate velocity.
        /// </summary>
        public static string MMBatchOp_Setup_Wash_WashingModel {
            get {
                return ResourceManager.GetString("MMBatchOp_Setup_Wash_WashingModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manipulated variables.
        /// </summary>
        public static string MMBatchOpt_Setup_React_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBatchOpt_Setup_React_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string MMBatchOpt_Setup_React_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMBatchOpt_Setup_React_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Variables.
        /// </summary>
        public static string MMBatchOpt_Setup_React_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMBatchOpt_Setup_React_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug Mode.
        /// </summary>
        public static string MMBatchOptions_EO_Advanced_DebugMode {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Advanced_DebugMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absolute Tolerance.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_AbsoluteTolerance {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_AbsoluteTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostics.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_Diagnostics {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_Diagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discontinuity Tolerance.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_DiscontinuityTolerance {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_DiscontinuityTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Handling.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_EventHandling {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_EventHandling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial Step Size.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_InitialStepSize {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_InitialStepSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gear.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_Integrator_Type_Gear {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_Integrator_Type_Gear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Implicit Euler.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_Integrator_Type_ImplicitEuler {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_Integrator_Type_ImplicitEuler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrator Type.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_IntegratorType {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_IntegratorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locate Model Discontinuities.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_LocateModelDiscontinuities {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_LocateModelDiscontinuities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Step Size.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_MaxStepSize {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_MaxStepSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min Step Size.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_MinStepSize {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_MinStepSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Level.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_PrintLevel {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_PrintLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reinit on Discontinuity.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_ReinitOnDiscontinuity {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_ReinitOnDiscontinuity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relative Tolerance.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_RelativeTolerance {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_RelativeTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show N Highest Integration Errors.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_ShowNHighestIntegrationErrors {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_ShowNHighestIntegrationErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step Reduction Factor.
        /// </summary>
        public static string MMBatchOptions_EO_Integrator_StepReductionFactor {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Integrator_StepReductionFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creep Iterations.
        /// </summary>
        public static string MMBatchOptions_EO_Solver_CreepIterations {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Solver_CreepIterations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creep Size.
        /// </summary>
        public static string MMBatchOptions_EO_Solver_CreepSize {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Solver_CreepSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Fast Newton Steps.
        /// </summary>
        public static string MMBatchOptions_EO_Solver_MaxFastNewtonSteps {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Solver_MaxFastNewtonSteps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Iterations.
        /// </summary>
        public static string MMBatchOptions_EO_Solver_MaxIterations {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Solver_MaxIterations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report N HighestVariable Steps.
        /// </summary>
        public static string MMBatchOptions_EO_Solver_ReportNHighestVariableSteps {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Solver_ReportNHighestVariableSteps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report N Largest Residuals Above Tolerance.
        /// </summary>
        public static string MMBatchOptions_EO_Solver_ReportNLargestResidualsAboveTolerance {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Solver_ReportNLargestResidualsAboveTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Residual Tolerance.
        /// </summary>
        public static string MMBatchOptions_EO_Solver_ResidualTolerance {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Solver_ResidualTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Group Decompositions.
        /// </summary>
        public static string MMBatchOptions_EO_Solver_UseGroupDecompositions {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Solver_UseGroupDecompositions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Absolute Tear Tolerance.
        /// </summary>
        public static string MMBatchOptions_EO_Tearing_AbsoluteTearTolerance {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Tearing_AbsoluteTearTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Tear Iterations.
        /// </summary>
        public static string MMBatchOptions_EO_Tearing_MaxTearIterations {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Tearing_MaxTearIterations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relative Tear Tolerance.
        /// </summary>
        public static string MMBatchOptions_EO_Tearing_RelativeTearTolerance {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Tearing_RelativeTearTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tearing Option.
        /// </summary>
        public static string MMBatchOptions_EO_Tearing_TearingOption {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Tearing_TearingOption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete.
        /// </summary>
        public static string MMBatchOptions_EO_Tearing_TearingOption_Complete {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Tearing_TearingOption_Complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string MMBatchOptions_EO_Tearing_TearingOption_None {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Tearing_TearingOption_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        public static string MMBatchOptions_EO_Tearing_TearingOption_Start {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Tearing_TearingOption_Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        public static string MMBatchOptions_EO_Tearing_TearingOption_Update {
            get {
                return ResourceManager.GetString("MMBatchOptions_EO_Tearing_TearingOption_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solver.
        /// </summary>
        public static string MMBatchOptions_EquationOriented_TabHeader1 {
            get {
                return ResourceManager.GetString("MMBatchOptions_EquationOriented_TabHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tearing.
        /// </summary>
        public static string MMBatchOptions_EquationOriented_TabHeader2 {
            get {
                return ResourceManager.GetString("MMBatchOptions_EquationOriented_TabHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        public static string MMBatchOptions_EquationOriented_TabHeader3 {
            get {
                return ResourceManager.GetString("MMBatchOptions_EquationOriented_TabHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence.
        /// </summary>
        public static string MMBatchOptions_SequentialModular_TabHeader0 {
            get {
                return ResourceManager.GetString("MMBatchOptions_SequentialModular_TabHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tear.
        /// </summary>
        public static string MMBatchOptions_SequentialModular_TabHeader1 {
            get {
                return ResourceManager.GetString("MMBatchOptions_SequentialModular_TabHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Consecutive Steps.
        /// </summary>
        public static string MMBatchOptions_SequentialModular_Tear_ConsecutiveSteps {
            get {
                return ResourceManager.GetString("MMBatchOptions_SequentialModular_Tear_ConsecutiveSteps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Damping Factor.
        /// </summary>
        public static string MMBatchOptions_SequentialModular_Tear_DampingFactor {
            get {
                return ResourceManager.GetString("MMBatchOptions_SequentialModular_Tear_DampingFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Bound.
        /// </summary>
        public static string MMBatchOptions_SequentialModular_Tear_LowerBound {
            get {
                return ResourceManager.GetString("MMBatchOptions_SequentialModular_Tear_LowerBound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max. Evalutions.
        /// </summary>
        public static string MMBatchOptions_SequentialModular_Tear_MaxEvalutions {
            get {
                return ResourceManager.GetString("MMBatchOptions_SequentialModular_Tear_MaxEvalutions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max. Iterations.
        /// </summary>
        public static string MMBatchOptions_SequentialModular_Tear_MaxIterDuringInit {
            get {
                return ResourceManager.GetString("MMBatchOptions_SequentialModular_Tear_MaxIterDuringInit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Iterations.
        /// </summary>
        public static string MMBatchOptions_SequentialModular_Tear_NumberOfIterations {
            get {
                return ResourceManager.GetString("MMBatchOptions_SequentialModular_Tear_NumberOfIterations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Tolerance.
        /// </summary>
        public static string MMBatchOptions_SequentialModular_Tear_StreamTolerance {
            get {
                return ResourceManager.GetString("MMBatchOptions_SequentialModular_Tear_StreamTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Bound.
        /// </summary>
        public static string MMBatchOptions_SequentialModular_Tear_UpperBound {
            get {
                return ResourceManager.GetString("MMBatchOptions_SequentialModular_Tear_UpperBound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wegstein Parameters.
        /// </summary>
        public static string MMBatchOptions_SequentialModular_Tear_WegsternParameters {
            get {
                return ResourceManager.GetString("MMBatchOptions_SequentialModular_Tear_WegsternParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communication Interval.
        /// </summary>
        public static string MMBatchOptions_Setup_Main_CommunicationInterval {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_Main_CommunicationInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum Integration Time.
        /// </summary>
        public static string MMBatchOptions_Setup_Main_MaximumIntegrationTime {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_Main_MaximumIntegrationTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Number of Time Points.
        /// </summary>
        public static string MMBatchOptions_Setup_Main_MaxTimePoints {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_Main_MaxTimePoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pause.
        /// </summary>
        public static string MMBatchOptions_Setup_Main_Pause {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_Main_Pause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solution Method.
        /// </summary>
        public static string MMBatchOptions_Setup_Main_SolutionMethod {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_Main_SolutionMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Heat Transfer Area vs Heat Duty.
        /// </summary>
        public static string MMBatchOptions_Setup_StripCharts_Checkbox1 {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_StripCharts_Checkbox1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Coefficient of Performance vs Time.
        /// </summary>
        public static string MMBatchOptions_Setup_StripCharts_Checkbox2 {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_StripCharts_Checkbox2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Heat Transfer Balance vs Temperature.
        /// </summary>
        public static string MMBatchOptions_Setup_StripCharts_Checkbox3 {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_StripCharts_Checkbox3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Heat Duty vs Time.
        /// </summary>
        public static string MMBatchOptions_Setup_StripCharts_Checkbox4 {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_StripCharts_Checkbox4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Strip Charts.
        /// </summary>
        public static string MMBatchOptions_Setup_StripCharts_Lable {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_StripCharts_Lable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CalvoVan.
        /// </summary>
        public static string MMBatchOptions_Setup_StripCharts_Option1 {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_StripCharts_Option1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hysys.
        /// </summary>
        public static string MMBatchOptions_Setup_StripCharts_Option2 {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_StripCharts_Option2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Criteria.
        /// </summary>
        public static string MMBatchOptions_Setup_TabHeader0 {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_TabHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Strip Charts.
        /// </summary>
        public static string MMBatchOptions_Setup_TabHeader1 {
            get {
                return ResourceManager.GetString("MMBatchOptions_Setup_TabHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Absolute.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_AbsoluteIntegration {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_AbsoluteIntegration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow user to interact with [Discontinuity] messages.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_AllowInteraction {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_AllowInteraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At model discontinuity.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_AtModelD {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_AtModelD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At model discontinuity print Unit Profiles.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_AtModelDisUnitPro {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_AtModelDisUnitPro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At model discontinuity print Unit Profiles and print Discontinuity Event block result.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_AtModelDisUnitProEvent {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_AtModelDisUnitProEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic Print Level.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_DiagnosticPrintLevel {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_DiagnosticPrintLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostics.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_Diagnostics {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_Diagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discortinuity Tolerance.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_DiscortinuityTolerance {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_DiscortinuityTolerance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discontinuity Point.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_DiscPoint {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_DiscPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enforce Min. Step Size.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_EnforceMinStepSize {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_EnforceMinStepSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Tolerance.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_ErrorTol {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_ErrorTol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Handling.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_EventHandling {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_EventHandling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interpolate Commnication Time.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_InterpolateCommnicationTime {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_InterpolateCommnicationTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interpolate Time.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_InterpolateTime {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_InterpolateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial Step Size.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_IntialStepSize {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_IntialStepSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locate Model Discontinuities.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_LocateModelDiscontinuities {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_LocateModelDiscontinuities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max. Factor.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_MaxFactor {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_MaxFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max. No. of Step Reduction.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_MaxNumOfStepReduction {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_MaxNumOfStepReduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max. Step Size.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_MaxStepSize {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_MaxStepSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min. Factor.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_MinFactor {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_MinFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min. Step Size.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_MinStepSize {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_MinStepSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No ReInit.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_NoReInit {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_NoReInit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reinit after model discontinuity (Runge-Kutta and trapezoidal integrator) ordder 1 method (RKF and trapezoidal integrators).
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_ReinitAfterModel {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_ReinitAfterModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reinit after variable discontinuity. Switches to order 1 method (RKF and trapezoidal integrators).
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_ReinitAfterVariable {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_ReinitAfterVariable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Relative.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_RelativeIntegration {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_RelativeIntegration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step Reduction Factor.
        /// </summary>
        public static string MMBatchOptions_SM_Integrator_StepReductionFactor {
            get {
                return ResourceManager.GetString("MMBatchOptions_SM_Integrator_StepReductionFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Batch Number.
        /// </summary>
        public static string MMBatchSep_AdsResults_Summary_BatchNumber {
            get {
                return ResourceManager.GetString("MMBatchSep_AdsResults_Summary_BatchNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Time in Batch (Not including Bed Regeneration Time).
        /// </summary>
        public static string MMBatchSep_AdsResults_Summary_CurrentTime {
            get {
                return ResourceManager.GetString("MMBatchSep_AdsResults_Summary_CurrentTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Time in Batch (Including Bed Regeneration Time).
        /// </summary>
        public static string MMBatchSep_AdsResults_Summary_CurrentTotalTime {
            get {
                return ResourceManager.GetString("MMBatchSep_AdsResults_Summary_CurrentTotalTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component List.
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category :.
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter :.
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component ID.
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Components :.
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active Components.
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear Selection.
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_MMFLabel5 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_MMFLabel5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Components.
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_MMFLabel6 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_MMFLabel6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selection :.
        /// </summary>
        public static string MMBatchSep_Blocko_CompList_MMFLabel7 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_CompList_MMFLabel7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selects Equation Oriented solver algebraic equation and variable
        ///reporting options.
        ///About the OK button
        ///Click to record your entries and then close the Equation-Oriented
        ///Solver Options dialog box.
        ///About the Cancel button
        ///Click to discard your entries and then close the Equation-Oriented
        ///Solver Options dialog box without changing any selections.
        ///About the Reset button
        ///Click to clear your entries.
        /// </summary>
        public static string MMBatchSep_Blocko_EOOptions_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_EOOptions_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equation-Oriented Solver Options.
        /// </summary>
        public static string MMBatchSep_Blocko_EOOptions_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_EOOptions_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report in convergence summary.
        /// </summary>
        public static string MMBatchSep_Blocko_EOOptions_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_EOOptions_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All equations summary listing.
        /// </summary>
        public static string MMBatchSep_Blocko_EOOptions_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_EOOptions_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report in Diagnostic Messages.
        /// </summary>
        public static string MMBatchSep_Blocko_EOOptions_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_EOOptions_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The changed variables in the last iteration.
        /// </summary>
        public static string MMBatchSep_Blocko_EOOptions_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_EOOptions_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Both.
        /// </summary>
        public static string MMBatchSep_Blocko_EOOptions_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_EOOptions_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feed Streams.
        /// </summary>
        public static string MMBatchSep_Blocko_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product Streams.
        /// </summary>
        public static string MMBatchSep_Blocko_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation Definitions.
        /// </summary>
        public static string MMBatchSep_Blocko_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spatial Model.
        /// </summary>
        public static string MMBatchSep_Blocko_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation Setup.
        /// </summary>
        public static string MMBatchSep_Blocko_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Criteria.
        /// </summary>
        public static string MMBatchSep_Blocko_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature Profiles.
        /// </summary>
        public static string MMBatchSep_Blocko_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_MMFHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        public static string MMBatchSep_Blocko_SimOptions_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_SimOptions_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence.
        /// </summary>
        public static string MMBatchSep_Blocko_SimOptions_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_SimOptions_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrator.
        /// </summary>
        public static string MMBatchSep_Blocko_SimOptions_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_SimOptions_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug.
        /// </summary>
        public static string MMBatchSep_Blocko_SimOptions_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_SimOptions_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solver.
        /// </summary>
        public static string MMBatchSep_Blocko_SimOptions_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_SimOptions_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string MMBatchSep_Blocko_SimOptions_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_SimOptions_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tearing.
        /// </summary>
        public static string MMBatchSep_Blocko_SimOptions_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMBatchSep_Blocko_SimOptions_MMF_Content6", resourceCulture);
            }
        }
    }
}
