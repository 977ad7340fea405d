namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to use the equipment type &quot;{0}&quot;?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_652 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_652", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No valid drying data is stored.
        /// </summary>
        public static string FILEPNUM_930_Prompt_653 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_653", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No valid upper and lower bounds stored for at least one design variable. Base design estimation cannot be performed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_654 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_654", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No valid simulation results for the base configuration, sizing is stored. Base design estimation cannot be performed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_655 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_655", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design variable value for &apos;{0}&apos; is out of bounds. Base design estimation cannot be performed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_656 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_656", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error occurred while Gradient calculation &apos;{0}&apos;.
        /// </summary>
        public static string FILEPNUM_930_Prompt_657 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_657", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interpolation has failed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_658 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_658", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing design sensitivities in file or new variables were added. Sensitivity will be recalculated. This will take a few minutes, please be patient.
        /// </summary>
        public static string FILEPNUM_930_Prompt_659 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_659", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component(s) &quot;{0}&quot; set as the Decomposition components are not found in the model. Do you want to reselect all default Decomposition components?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The design of the base configuration failed. Design specification and design variable estimations cannot not be done.
        /// </summary>
        public static string FILEPNUM_930_Prompt_660 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_660", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No valid new values are provided by user. Base design estimation cannot be performed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_661 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_661", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No valid design sensitivities stored.
        /// </summary>
        public static string FILEPNUM_930_Prompt_662 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_662", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dummy Specification is not a valid equipment specification and cannot be applied to &apos;{0}&apos;.
        /// </summary>
        public static string FILEPNUM_930_Prompt_663 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_663", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} has changed Interaction list, Check Curves  to make sure that each series has the correct variables assigned.
        /// </summary>
        public static string FILEPNUM_930_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_664", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uncertain values will be doing calculations at different points than the Spec Cases. This sensitivity analysis may take a long time to run. Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_666 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_666", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your transfer of data to Economic Evaluation was successful, but triggered an error. 
        ///Please review the Economic Evaluation form for data integrity.
        ///Repair the form or re-import may be necessary.
        ///
        ///The error has been logged and sent to BelneLia for review.
        ///.
        /// </summary>
        public static string FILEPNUM_930_Prompt_667 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_667", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your transfer of data to Economic Evaluation was successful, but triggered an warning.
        ///Please review the Economic Evaluation form for data integrity.
        ///Repair the form or re-import may be necessary.
        ///
        ///The warning has been logged and sent to BelneLia for review.
        ///.
        /// </summary>
        public static string FILEPNUM_930_Prompt_668 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_668", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economic Evaluation failed due to errors or warnings.
        ///Please review and correct all errors listed in the Economic Evaluation form.
        ///
        ///The error has been logged and sent to BelneLia for review.
        ///.
        /// </summary>
        public static string FILEPNUM_930_Prompt_669 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_669", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refelux.
        /// </summary>
        public static string FILEPNUM_930_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your transfer of data to Economic Evaluation was successful.
        ///However, warnings were detected.
        ///Please review the Economic Evaluation form for data integrity.
        ///Repair the form or re-import may be necessary.
        ///
        ///First 5 errors include:
        ///{0}
        ///.
        /// </summary>
        public static string FILEPNUM_930_Prompt_670 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_670", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economic Evaluation failed due to errors.
        ///Please review and correct all errors listed in the Economic Evaluation form.
        ///
        ///First 5 errors listed below:
        ///{0}
        ///.
        /// </summary>
        public static string FILEPNUM_930_Prompt_671 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_671", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your transfer of data to Economic Evaluation was successful.
        ///Please open the Economic Evaluation form to ensure all parameters match expectations..
        /// </summary>
        public static string FILEPNUM_930_Prompt_672 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_672", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are currently using a non-Engineering Multiline dialog that was available in earlier versions. Since the new Engineering Multiline dialog has been launched now, please update the custom dialog, or customize only this dialog, for consistency.
        /// </summary>
        public static string FILEPNUM_930_Prompt_674 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_674", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no Equipment Type selected for this equipment. &lt;Br&gt;Please select Equipment Type.
        /// </summary>
        public static string FILEPNUM_930_Prompt_675 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_675", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.Dynamic.DynamicMetaObject.Expression.Get() returned an object of type &quot;{0}&quot; but was expecting an object assignable to &quot;{1}&quot;.
        /// </summary>
        public static string FILEPNUM_930_Prompt_676 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_676", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no Wind Speed profile associated with the WS optimization problem.
        /// </summary>
        public static string FILEPNUM_930_Prompt_677 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_677", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wind Speed values are not defined.
        /// </summary>
        public static string FILEPNUM_930_Prompt_678 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_678", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some of the controllers cannot be opened. Please check to ensure all blocks are assigned to clusters in &apos;Module Design&apos; page..
        /// </summary>
        public static string FILEPNUM_930_Prompt_679 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_679", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The content of the property &apos;Component ID&apos; can only be &lt;CO2&gt;..
        /// </summary>
        public static string FILEPNUM_930_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access an BelneLia contract cannot be established from this computer. This feature can only be accessed in a connected network environment..
        /// </summary>
        public static string FILEPNUM_930_Prompt_680 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_680", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The result is not recoverable..
        /// </summary>
        public static string FILEPNUM_930_Prompt_681 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_681", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred while unloading the tool. A restart of Economic Evaluation is recommended.
        /// </summary>
        public static string FILEPNUM_930_Prompt_682 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_682", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economic Evaluation has encountered an error and must shut down.
        ///
        ///Your results may be saved using File and Export.
        ///To save the entire session, please use File and Save Project.
        ///
        ///The error has been logged and sent to BelneLia for review.
        ///.
        /// </summary>
        public static string FILEPNUM_930_Prompt_683 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_683", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economic Evaluation has encountered an error and must shut down.
        ///
        ///The Project Explorer will now close and Economic Evaluation may close.
        ///LanroVex or RensaVex may also close. 
        ///If data exists in the model and User Interface, the data should remain after Economic Evaluation closes.
        ///
        ///The error has been logged and sent to BelneLia for review.
        ///.
        /// </summary>
        public static string FILEPNUM_930_Prompt_684 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_684", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Throwing exception in controller metadata static method must have non-obsoleted signature..
        /// </summary>
        public static string FILEPNUM_930_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_689", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your chart data is too large to save to the export file.
        /// </summary>
        public static string FILEPNUM_930_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DataSource path is not specified..
        /// </summary>
        public static string FILEPNUM_930_Prompt_690 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_690", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified value is not a valid value. Please select new value and Recalculate..
        /// </summary>
        public static string FILEPNUM_930_Prompt_691 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_691", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access to a previous Economic Evaluation file requires using the original file name and clearing existing data. Please provide the original Simulation file name, in its current location. The simulation will be imported in this cleared mode..
        /// </summary>
        public static string FILEPNUM_930_Prompt_692 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_692", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}. Please pick another value..
        /// </summary>
        public static string FILEPNUM_930_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_693", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please click Calculate to update Fluid Properties to Results.
        /// </summary>
        public static string FILEPNUM_930_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_694", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some report data will not be shown without running a dry run calculation. Please run the calculation. If necessary, troubleshoot any errors or warnings..
        /// </summary>
        public static string FILEPNUM_930_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_695", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report calculation are not correct. Please make sure that &apos;{0}&apos; or &apos;{1}&apos; is set to &apos;Yes&apos; and recalculate with Auto Analytics..
        /// </summary>
        public static string FILEPNUM_930_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_696", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mflowrate property is not specified which is required for calculation for {0}. Please check if the block is connected and property has assigned..
        /// </summary>
        public static string FILEPNUM_930_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_697", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimize statement is missing in the scenario..
        /// </summary>
        public static string FILEPNUM_930_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_698", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ONLP4 name is not defined in input file..
        /// </summary>
        public static string FILEPNUM_930_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_699", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to reset the synchronized values?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed Inlet Pressure cannot be set to No because &apos;COOL1&apos; is a pumping stage..
        /// </summary>
        public static string FILEPNUM_930_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value of NPAR property must be set to more than or equal to 1..
        /// </summary>
        public static string FILEPNUM_930_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_700", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value of NPAR property must be set to 1..
        /// </summary>
        public static string FILEPNUM_930_Prompt_701 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_701", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level property is not specified which is required for calculation for {0}. Please check if the block is connected and property has assigned..
        /// </summary>
        public static string FILEPNUM_930_Prompt_702 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_702", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation will overwite the values in the self consistent process database..
        /// </summary>
        public static string FILEPNUM_930_Prompt_703 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_703", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Costing calculation is success.
        /// </summary>
        public static string FILEPNUM_930_Prompt_704 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_704", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No {0} profile is defined. Please click Import Data tab to import data and run dry run calculation..
        /// </summary>
        public static string FILEPNUM_930_Prompt_705 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_705", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This value is not imported into Economic Evaluation from simulation. 
        ///
        ///Please click &quot;Import Data&quot; and import a simulation file with this parameter.
        ///.
        /// </summary>
        public static string FILEPNUM_930_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_706", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analytics run might have failed., check messages. .
        /// </summary>
        public static string FILEPNUM_930_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_707", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No demand data found. Please check simulation model for required data..
        /// </summary>
        public static string FILEPNUM_930_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_708", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An invalid shortcut key has been attempted.
        /// </summary>
        public static string FILEPNUM_930_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_709", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset synchronized values for &apos;{0}&apos;?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model is too large. Please use a smaller model..
        /// </summary>
        public static string FILEPNUM_930_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_710", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation has not been executed. Please click Import Data tab to import data and run dry run calculation..
        /// </summary>
        public static string FILEPNUM_930_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_711", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment calculation not performed yet. Please perform dry run..
        /// </summary>
        public static string FILEPNUM_930_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_712", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequential-Modular simulation must be selected before launching Customer Economic Evaluation..
        /// </summary>
        public static string FILEPNUM_930_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_713", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ROFLOW property stream &apos;{0}&apos; is not connected in simulation..
        /// </summary>
        public static string FILEPNUM_930_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_714", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TFEED value is less than minimum temperature in property package..
        /// </summary>
        public static string FILEPNUM_930_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_715", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Size ({0}) does not have results to view..
        /// </summary>
        public static string FILEPNUM_930_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_716", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aspen Exchanger Design and Rating (AEDR) does not support multiple shells..
        /// </summary>
        public static string FILEPNUM_930_Prompt_717 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_717", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to create a new template?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_718 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_718", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using existing model excluding Economic only equipment..
        /// </summary>
        public static string FILEPNUM_930_Prompt_719 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_719", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some form data has not been entered.
        /// </summary>
        public static string FILEPNUM_930_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Complete.
        /// </summary>
        public static string FILEPNUM_930_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_720", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Failed!.
        /// </summary>
        public static string FILEPNUM_930_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_721", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected simulation type is not supported in current Aspen Capital Cost Estimator (ACCE) version..
        /// </summary>
        public static string FILEPNUM_930_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_722", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inline Complete (ActiveSheet Index: {0}, Active Sheet Row Index: {1} &amp; Active Sheet Column Index: {2}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_723", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next.
        /// </summary>
        public static string FILEPNUM_930_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_724", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string FILEPNUM_930_Prompt_725 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_725", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time taken for the method &quot;{0}&quot; is {1} milli seconds.
        /// </summary>
        public static string FILEPNUM_930_Prompt_726 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_726", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation started at {0}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_727", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation started at {0}&gt;{1}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_728", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Finished at {0}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_729 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_729", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you change the value in the simulation of this field, this field will be updated and synchronized with updated value..
        /// </summary>
        public static string FILEPNUM_930_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No optimization or sensitivity (Design Spec/Var, Optimization, and Calculator blocks) blocks in the flowsheet. Economic Evaluation supports optimization cases (Design Spec/Var, Optimization, and Calculator blocks) only for LanroVex cases..
        /// </summary>
        public static string FILEPNUM_930_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_730", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installed Cost.
        /// </summary>
        public static string FILEPNUM_930_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_731", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Completed or Unvalidated.
        /// </summary>
        public static string FILEPNUM_930_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_732", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_733 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_733", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dry Run Complete.
        /// </summary>
        public static string FILEPNUM_930_Prompt_734 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_734", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successful.
        /// </summary>
        public static string FILEPNUM_930_Prompt_735 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_735", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incorrect selection in the flowsheet - select at least 2 flowsheet variables..
        /// </summary>
        public static string FILEPNUM_930_Prompt_736 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_736", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compositional error in Matched Utilities calculations. Please review which simulation variables are required  in the System Utilities (TREFIN, WREFIN, TREFOUT, WREFOUT, REFUTILPRICE, UTILNAME, GROSSWORK OR&apos;GENERIC&apos; utility) blocks for Customer Economic Evaluation..
        /// </summary>
        public static string FILEPNUM_930_Prompt_737 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_737", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plant Life.
        /// </summary>
        public static string FILEPNUM_930_Prompt_738 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_738", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Straight Line.
        /// </summary>
        public static string FILEPNUM_930_Prompt_739 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_739", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to create a new case?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard.
        /// </summary>
        public static string FILEPNUM_930_Prompt_740 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_740", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compositional error encountered in Fluid Properties calculations. Please review what commodity flows are required  in the flare stack KO stream for Customer Economic Evaluation..
        /// </summary>
        public static string FILEPNUM_930_Prompt_741 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_741", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must specify compositional values for hands off components in stream of section associated with ENG utilities..
        /// </summary>
        public static string FILEPNUM_930_Prompt_742 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_742", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The INLETPRESSURE associated to line &quot;{0}&quot; is not defined.
        /// </summary>
        public static string FILEPNUM_930_Prompt_743 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_743", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Selected.
        /// </summary>
        public static string FILEPNUM_930_Prompt_744 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_744", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment is not connected in the simulation case. Use only connected equipment when performing Design Optimization or Wind Speed Analysis..
        /// </summary>
        public static string FILEPNUM_930_Prompt_745 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_745", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not valid design variables search bounds range is small. Base design estimation cannot be performed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_746 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_746", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make sure that module covers at least 1 flowsheet variable.
        /// </summary>
        public static string FILEPNUM_930_Prompt_747 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_747", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No valid chromosome stored.
        /// </summary>
        public static string FILEPNUM_930_Prompt_748 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_748", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aspen Exchanger Design and Rating maybe disabled in the Capital Cost Estimator Tool preferences, please contact your system administrator and try again. .
        /// </summary>
        public static string FILEPNUM_930_Prompt_749 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_749", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This may overwrite some changes you made on this form. To ensure no data loss, please extract out the changed data using &apos;Extract / Load user data&apos;, before reloading the model. Are you sure that you  want to proceed and loose the changes?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find equipment &apos;{0}&apos; in loaded cost estimation methodologies..
        /// </summary>
        public static string FILEPNUM_930_Prompt_750 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_750", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Individual Installation cannot be changed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_752 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_752", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If you change the value in the simulation of this field, this field will not be re-synchronized unless you click on the Synchronize button..
        /// </summary>
        public static string FILEPNUM_930_Prompt_753 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_753", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The custom dialog &apos;{0}&apos; has been specified as &apos;{1}&apos; and will be used for customization. For the customization to take effect, set this custom dialog with the tool..
        /// </summary>
        public static string FILEPNUM_930_Prompt_754 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_754", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Template Case is corrupted.
        /// </summary>
        public static string FILEPNUM_930_Prompt_755 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_755", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to close the preview?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_756 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_756", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excel Maximum Row Limit
        ///
        ///.
        /// </summary>
        public static string FILEPNUM_930_Prompt_757 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_757", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excel Maximum Column Limit
        ///
        ///.
        /// </summary>
        public static string FILEPNUM_930_Prompt_758 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_758", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Should this install type be changed across all blocks in this train?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_759 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_759", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wind Speed profile contains valid wind speeds of &lt; 0 values which are not used in optimization..
        /// </summary>
        public static string FILEPNUM_930_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to create the necessary Equipment Type(s) before performing the requested action?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_760 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_760", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No module configioration represents variables that do not match... continuing with module configuration verification..
        /// </summary>
        public static string FILEPNUM_930_Prompt_762 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_762", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clustered engineering exchangers currently not supported. Please map each engineering exchanger to its own cluster.
        /// </summary>
        public static string FILEPNUM_930_Prompt_763 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_763", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Override the regional settings for this equipment.
        /// </summary>
        public static string FILEPNUM_930_Prompt_764 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_764", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Would you like to overwrite the existing custom user interface model files or update the model file?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_765 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_765", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete all the spec case data?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_766 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_766", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aspen Exchanger Design and Rating does not support air-cooled exchangers..
        /// </summary>
        public static string FILEPNUM_930_Prompt_767 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The model has utilities that need to be saved..
        /// </summary>
        public static string FILEPNUM_930_Prompt_768 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_768", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utilities.
        /// </summary>
        public static string FILEPNUM_930_Prompt_769 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_769", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No eligible start of run cases exist.
        /// </summary>
        public static string FILEPNUM_930_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Economic Evaluation case has not been saved and the summary data will not be saved..
        /// </summary>
        public static string FILEPNUM_930_Prompt_770 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_770", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to save the changes to the simulation model?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_771 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_771", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenarios.
        /// </summary>
        public static string FILEPNUM_930_Prompt_772 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_772", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variables.
        /// </summary>
        public static string FILEPNUM_930_Prompt_773 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_773", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tabular project data cannot be saved for Scenarios or Variables that have more than 254 scenarios or 200 variables respectively..
        /// </summary>
        public static string FILEPNUM_930_Prompt_774 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_774", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Evaluated.
        /// </summary>
        public static string FILEPNUM_930_Prompt_775 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_775", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satisfied.
        /// </summary>
        public static string FILEPNUM_930_Prompt_776 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_776", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Satisfied.
        /// </summary>
        public static string FILEPNUM_930_Prompt_777 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_777", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed with Warning.
        /// </summary>
        public static string FILEPNUM_930_Prompt_778 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_778", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dry Run has Failed.
        /// </summary>
        public static string FILEPNUM_930_Prompt_779 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_779", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to create a new case?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot load Equipment &apos;{0}&apos; of type &quot;{1}&quot; as there is no submodel available..
        /// </summary>
        public static string FILEPNUM_930_Prompt_780 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_780", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economic Evaluation cannot proceed, results does not exist, dry run and accept the results..
        /// </summary>
        public static string FILEPNUM_930_Prompt_781 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_781", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream &apos;{0}&apos; and Stream &apos;{1}&apos; must have same set of usages for component &apos;{2}&apos; comparison..
        /// </summary>
        public static string FILEPNUM_930_Prompt_782 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_782", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no Opportunity Fuel profile associated with the Opportunity Fuel optimization problem..
        /// </summary>
        public static string FILEPNUM_930_Prompt_783 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_783", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opportunity Fuel value(s) are not defined..
        /// </summary>
        public static string FILEPNUM_930_Prompt_784 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_784", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The job has been cancelled. Aborting..
        /// </summary>
        public static string FILEPNUM_930_Prompt_785 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_785", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This inline view has been modified without creating a new sheet view..
        /// </summary>
        public static string FILEPNUM_930_Prompt_786 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_786", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economic Evaluation does not support cost estimation on projects with Local File and Local Database while running in IxreRio mode..
        /// </summary>
        public static string FILEPNUM_930_Prompt_787 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_787", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Economic Evaluation does not support cost estimation on projects with Local File and Aspen Basic Engineering Server while not in IxreRio mode..
        /// </summary>
        public static string FILEPNUM_930_Prompt_788 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_788", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This case failed when Economic Evaluation attempted processing the case tabular data (input variable and scenario) for project explorer. This may have occurred as a result of opening an older and incompatible Economic Evaluation project..
        /// </summary>
        public static string FILEPNUM_930_Prompt_789 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_789", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The economic evaluation calculation procedure has detected a compositional error(s) while processing the equipment &apos;{0}&apos;, stream &apos;{1}&apos;. For more information associated with this error, please refer to your running LanroVex/Hysys session and review any error/warning messages associated with this stream, that were introduced in to the model as a result of running this calculation procedure..
        /// </summary>
        public static string FILEPNUM_930_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error has been detected while attempting to process tabular data (in the case) on the &quot;{0}&quot; tool; please review the project log file for more information..
        /// </summary>
        public static string FILEPNUM_930_Prompt_790 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_790", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The economic evaluation calculation procedure has detected a compositional error(s) while processing &apos;{0}&apos;, stream &apos;{1}&apos; ({2}: {3}). For more information associated with this error, please refer to your running LanroVex/Hysys session and review any error/warning messages associated with this stream, that were introduced in to the model as a result of running this calculation procedure..
        /// </summary>
        public static string FILEPNUM_930_Prompt_791 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_791", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The procedure &quot;{0}&quot; has detected a compositional error(s) while processing &apos;{1}&apos; of type &quot;{2}&quot;. For more information associated with this error, please refer to your running LanroVex/Hysys session and review any error/warning messages associated with this block, that were introduced in to the model as a result of running this calculation procedure..
        /// </summary>
        public static string FILEPNUM_930_Prompt_792 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_792", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream &apos;{0}&apos; associated with equipment &apos;{1}&apos; is not fully defined. This error has occurred while processing the equipment &apos;{2}&apos;..
        /// </summary>
        public static string FILEPNUM_930_Prompt_793 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_793", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to close this tab?.
        /// </summary>
        public static string FILEPNUM_930_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The property &apos;{0}&apos; has no Unit set. A valid Unit must be set..
        /// </summary>
        public static string FILEPNUM_930_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not find network ID..
        /// </summary>
        public static string FILEPNUM_930_Prompt_800 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to upload log file. Please contact BelneLia support..
        /// </summary>
        public static string FILEPNUM_930_Prompt_801 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_801", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection failed. Could not communicate with the server..
        /// </summary>
        public static string FILEPNUM_930_Prompt_802 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_802", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File upload succeeded..
        /// </summary>
        public static string FILEPNUM_930_Prompt_803 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_803", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Already Uploaded..
        /// </summary>
        public static string FILEPNUM_930_Prompt_804 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_804", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The log file has already been uploaded..
        /// </summary>
        public static string FILEPNUM_930_Prompt_805 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_805", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error getting network status..
        /// </summary>
        public static string FILEPNUM_930_Prompt_807 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_807", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation in progress..
        /// </summary>
        public static string FILEPNUM_930_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating case. Please be patient..
        /// </summary>
        public static string FILEPNUM_930_Prompt_814 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_814", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Refreshing project explorer. Please be patient..
        /// </summary>
        public static string FILEPNUM_930_Prompt_815 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_815", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving project. Please be patient..
        /// </summary>
        public static string FILEPNUM_930_Prompt_816 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_816", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closing project. Please be patient..
        /// </summary>
        public static string FILEPNUM_930_Prompt_817 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_817", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting case. Please be patient..
        /// </summary>
        public static string FILEPNUM_930_Prompt_818 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_818", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserting new values..
        /// </summary>
        public static string FILEPNUM_930_Prompt_819 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_819", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculating...
        /// </summary>
        public static string FILEPNUM_930_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieving exchanger specs..
        /// </summary>
        public static string FILEPNUM_930_Prompt_822 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_822", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clearing results in preparation mode. Please be patient..
        /// </summary>
        public static string FILEPNUM_930_Prompt_828 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_828", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resetting design estimation search. Please be patient..
        /// </summary>
        public static string FILEPNUM_930_Prompt_829 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_829", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieving equipment data...
        /// </summary>
        public static string FILEPNUM_930_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running sensitivity calculation. Please be patient..
        /// </summary>
        public static string FILEPNUM_930_Prompt_831 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_831", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running design estimation search, please be patient..
        /// </summary>
        public static string FILEPNUM_930_Prompt_832 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_832", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Translating exchanger specs. Please be patient..
        /// </summary>
        public static string FILEPNUM_930_Prompt_833 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_833", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data has already been exported successfully to Economic Evaluation from LanroVex/Hysys. 
        ///To refresh install block...go back to LanroVex/Hysys and then re-open Economic Evaluation session..
        /// </summary>
        public static string FILEPNUM_930_Prompt_834 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_834", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection failed. Could not communicate with the server, please ensure you are in IxreRio mode..
        /// </summary>
        public static string FILEPNUM_930_Prompt_835 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_835", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to LanroVex/Hysys failed..
        /// </summary>
        public static string FILEPNUM_930_Prompt_836 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_836", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success!.
        /// </summary>
        public static string FILEPNUM_930_Prompt_837 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_837", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Procedure Name: {0}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_838 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_838", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method Name: {0}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_839 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_839", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculating Sensitivity Plot points..
        /// </summary>
        public static string FILEPNUM_930_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method Description: {0}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_840 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_840", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method Requester: {0}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_841 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_841", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method Requester Type: {0}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_842 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_842", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An exception has been thrown at {0}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_843 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_843", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}.
        /// </summary>
        public static string FILEPNUM_930_Prompt_844 {
            get {
                return ResourceManager.GetString("FILEPNUM_930_Prompt_844", resourceCulture);
            }
        }
    }
}
