namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class PromptResources {

        /// <summary>
        ///   Looks up a localized string similar to Block-Sep Sensitivity.
        /// </summary>
        public static string FILEPNUM_158_Prompt_664 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_664", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CALCFLOW Sensitivity.
        /// </summary>
        public static string FILEPNUM_158_Prompt_665 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_665", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Status Sensitivity.
        /// </summary>
        public static string FILEPNUM_158_Prompt_666 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_666", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string FILEPNUM_158_Prompt_667 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_667", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer list has been updated..
        /// </summary>
        public static string FILEPNUM_158_Prompt_668 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_668", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string FILEPNUM_158_Prompt_669 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_669", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input file list has been updated..
        /// </summary>
        public static string FILEPNUM_158_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert file has been updated..
        /// </summary>
        public static string FILEPNUM_158_Prompt_670 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_670", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input file.
        /// </summary>
        public static string FILEPNUM_158_Prompt_671 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_671", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert file.
        /// </summary>
        public static string FILEPNUM_158_Prompt_672 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_672", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert file is not selected..
        /// </summary>
        public static string FILEPNUM_158_Prompt_673 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_673", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DataBank file list has been updated..
        /// </summary>
        public static string FILEPNUM_158_Prompt_674 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_674", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom databank file has been updated..
        /// </summary>
        public static string FILEPNUM_158_Prompt_675 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_675", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Custom Databank is selected. Select One Custom DataBank..
        /// </summary>
        public static string FILEPNUM_158_Prompt_676 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_676", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are some files present with same name and doesn&apos;t have .inp extension. Can&apos;t update Input file list.
        /// </summary>
        public static string FILEPNUM_158_Prompt_677 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_677", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script start time.
        /// </summary>
        public static string FILEPNUM_158_Prompt_678 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_678", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Directory has been modified. Require reset.
        /// </summary>
        public static string FILEPNUM_158_Prompt_679 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_679", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script end time.
        /// </summary>
        public static string FILEPNUM_158_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert file apply time.
        /// </summary>
        public static string FILEPNUM_158_Prompt_680 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_680", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requires Terminate. Do you want to Terminate?
        /// </summary>
        public static string FILEPNUM_158_Prompt_681 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_681", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requires Reinitalize. Do you want to Reinitalize?
        /// </summary>
        public static string FILEPNUM_158_Prompt_682 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_682", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Job Id.
        /// </summary>
        public static string FILEPNUM_158_Prompt_683 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_683", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Job Customer.
        /// </summary>
        public static string FILEPNUM_158_Prompt_684 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_684", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Job Stats.
        /// </summary>
        public static string FILEPNUM_158_Prompt_685 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_685", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Information.
        /// </summary>
        public static string FILEPNUM_158_Prompt_686 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_686", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Working Directory.
        /// </summary>
        public static string FILEPNUM_158_Prompt_687 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_687", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Attempt.
        /// </summary>
        public static string FILEPNUM_158_Prompt_688 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_688", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SS input directory doesn&apos;t exists..
        /// </summary>
        public static string FILEPNUM_158_Prompt_689 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_689", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Time-step.
        /// </summary>
        public static string FILEPNUM_158_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Id.
        /// </summary>
        public static string FILEPNUM_158_Prompt_690 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_690", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Id.
        /// </summary>
        public static string FILEPNUM_158_Prompt_691 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_691", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schema Name.
        /// </summary>
        public static string FILEPNUM_158_Prompt_692 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_692", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Completed AEOS.
        /// </summary>
        public static string FILEPNUM_158_Prompt_693 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_693", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed Dynamic Targets.
        /// </summary>
        public static string FILEPNUM_158_Prompt_694 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_694", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed Total Time.
        /// </summary>
        public static string FILEPNUM_158_Prompt_695 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_695", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Converged SS JobId.
        /// </summary>
        public static string FILEPNUM_158_Prompt_696 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_696", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Converged SS Id.
        /// </summary>
        public static string FILEPNUM_158_Prompt_697 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_697", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Converged SS Step.
        /// </summary>
        public static string FILEPNUM_158_Prompt_698 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_698", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instance Id.
        /// </summary>
        public static string FILEPNUM_158_Prompt_699 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_699", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to /m.
        /// </summary>
        public static string FILEPNUM_158_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Completed Time.
        /// </summary>
        public static string FILEPNUM_158_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB State.
        /// </summary>
        public static string FILEPNUM_158_Prompt_700 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_700", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB Error Context.
        /// </summary>
        public static string FILEPNUM_158_Prompt_701 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_701", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB Error Message.
        /// </summary>
        public static string FILEPNUM_158_Prompt_702 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_702", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB Error Response.
        /// </summary>
        public static string FILEPNUM_158_Prompt_703 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_703", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB Instance Id.
        /// </summary>
        public static string FILEPNUM_158_Prompt_704 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_704", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence Id.
        /// </summary>
        public static string FILEPNUM_158_Prompt_705 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_705", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archived Job Customer Id.
        /// </summary>
        public static string FILEPNUM_158_Prompt_706 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_706", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archived Job Id.
        /// </summary>
        public static string FILEPNUM_158_Prompt_707 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_707", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archived Job Status.
        /// </summary>
        public static string FILEPNUM_158_Prompt_708 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_708", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Execution Step.
        /// </summary>
        public static string FILEPNUM_158_Prompt_709 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_709", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to /m/Numeric.
        /// </summary>
        public static string FILEPNUM_158_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archived Job Elapased Time.
        /// </summary>
        public static string FILEPNUM_158_Prompt_710 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_710", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archived Job Last Execution Error.
        /// </summary>
        public static string FILEPNUM_158_Prompt_711 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_711", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule Period.
        /// </summary>
        public static string FILEPNUM_158_Prompt_712 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_712", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Schedule After.
        /// </summary>
        public static string FILEPNUM_158_Prompt_713 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_713", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule Info.
        /// </summary>
        public static string FILEPNUM_158_Prompt_714 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_714", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Simulation Control.
        /// </summary>
        public static string FILEPNUM_158_Prompt_715 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_715", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Model Build.
        /// </summary>
        public static string FILEPNUM_158_Prompt_716 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_716", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Closed Loop Test.
        /// </summary>
        public static string FILEPNUM_158_Prompt_717 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_717", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X.
        /// </summary>
        public static string FILEPNUM_158_Prompt_719 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_719", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y.
        /// </summary>
        public static string FILEPNUM_158_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Parameter Change.
        /// </summary>
        public static string FILEPNUM_158_Prompt_720 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_720", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Flowsheet Time-Step.
        /// </summary>
        public static string FILEPNUM_158_Prompt_721 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_721", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Flowsheet Reinitialize.
        /// </summary>
        public static string FILEPNUM_158_Prompt_722 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_722", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template source has been modified. Require reset.
        /// </summary>
        public static string FILEPNUM_158_Prompt_723 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_723", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Input file has been modified. Require reset.
        /// </summary>
        public static string FILEPNUM_158_Prompt_724 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_724", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamics Model List has been updated..
        /// </summary>
        public static string FILEPNUM_158_Prompt_726 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_726", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Directory List has been updated..
        /// </summary>
        public static string FILEPNUM_158_Prompt_727 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_727", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Directory.
        /// </summary>
        public static string FILEPNUM_158_Prompt_728 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_728", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to prepare Data Transfer. Please check that flowsheet is open and variables are configured..
        /// </summary>
        public static string FILEPNUM_158_Prompt_729 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_729", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to /cs.
        /// </summary>
        public static string FILEPNUM_158_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Glg.hsc.
        /// </summary>
        public static string FILEPNUM_158_Prompt_730 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_730", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Transfer is active. Operation can be performed after its completed..
        /// </summary>
        public static string FILEPNUM_158_Prompt_731 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_731", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Transfer is active. Operation can&apos;t be performed. Wait for Data transfer to complete..
        /// </summary>
        public static string FILEPNUM_158_Prompt_732 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_732", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer will be successful, when Model build is completed. Operation cannot be canceled once started. Do you want to continue with data transfer?.
        /// </summary>
        public static string FILEPNUM_158_Prompt_733 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_733", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer has been stopped, flowsheet status will be changed to terminated, if Model build is not completed. Operation cannot be canceled once started. Do you want to continue with data transfer?.
        /// </summary>
        public static string FILEPNUM_158_Prompt_734 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_734", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attempt Count.
        /// </summary>
        public static string FILEPNUM_158_Prompt_735 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_735", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retry Limit.
        /// </summary>
        public static string FILEPNUM_158_Prompt_736 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_736", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Archive Job Started.
        /// </summary>
        public static string FILEPNUM_158_Prompt_737 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_737", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job State.
        /// </summary>
        public static string FILEPNUM_158_Prompt_738 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_738", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Status.
        /// </summary>
        public static string FILEPNUM_158_Prompt_739 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_739", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y/m/d.
        /// </summary>
        public static string FILEPNUM_158_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Persistence Completed.
        /// </summary>
        public static string FILEPNUM_158_Prompt_740 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_740", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requires Initialize. Do you want to Initialize?.
        /// </summary>
        public static string FILEPNUM_158_Prompt_741 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_741", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet is updated..
        /// </summary>
        public static string FILEPNUM_158_Prompt_742 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_742", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation Engine.
        /// </summary>
        public static string FILEPNUM_158_Prompt_743 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_743", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Synchronization Log.
        /// </summary>
        public static string FILEPNUM_158_Prompt_744 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_744", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SS to Dynamic.
        /// </summary>
        public static string FILEPNUM_158_Prompt_745 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_745", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Python File List has been updated..
        /// </summary>
        public static string FILEPNUM_158_Prompt_746 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_746", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Python file updated..
        /// </summary>
        public static string FILEPNUM_158_Prompt_747 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_747", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process Definition.
        /// </summary>
        public static string FILEPNUM_158_Prompt_748 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_748", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarms.
        /// </summary>
        public static string FILEPNUM_158_Prompt_749 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_749", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D/^\w+$/D.
        /// </summary>
        public static string FILEPNUM_158_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Robot Execution.
        /// </summary>
        public static string FILEPNUM_158_Prompt_750 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_750", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Time.
        /// </summary>
        public static string FILEPNUM_158_Prompt_751 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_751", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet Action.
        /// </summary>
        public static string FILEPNUM_158_Prompt_752 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_752", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Name.
        /// </summary>
        public static string FILEPNUM_158_Prompt_753 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_753", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Value.
        /// </summary>
        public static string FILEPNUM_158_Prompt_754 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_754", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Message.
        /// </summary>
        public static string FILEPNUM_158_Prompt_755 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_755", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Task List.
        /// </summary>
        public static string FILEPNUM_158_Prompt_756 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_756", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheet status cannot be changed to Reset, during Python execution. Operation not performed..
        /// </summary>
        public static string FILEPNUM_158_Prompt_757 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_757", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Python Library.
        /// </summary>
        public static string FILEPNUM_158_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WI-8590-264_003.
        /// </summary>
        public static string FILEPNUM_158_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WI-8590-BUG-264_005.
        /// </summary>
        public static string FILEPNUM_158_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WI-8590-BUG-264_019.
        /// </summary>
        public static string FILEPNUM_158_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -.
        /// </summary>
        public static string FILEPNUM_158_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WI-8590-264_019_test.
        /// </summary>
        public static string FILEPNUM_158_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WI-8590-264_019_query.
        /// </summary>
        public static string FILEPNUM_158_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WI-8590-BUG-264_024_Modify.
        /// </summary>
        public static string FILEPNUM_158_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WI-8590-BUG-264_024_Modify1.
        /// </summary>
        public static string FILEPNUM_158_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WI-8590-BUG-264_026.
        /// </summary>
        public static string FILEPNUM_158_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WI-8590-BUG-264_026.
        /// </summary>
        public static string FILEPNUM_158_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Progress.
        /// </summary>
        public static string FILEPNUM_158_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CASSOLVNT.
        /// </summary>
        public static string FILEPNUM_158_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GLR.
        /// </summary>
        public static string FILEPNUM_158_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MTBE.
        /// </summary>
        public static string FILEPNUM_158_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to /cs/dx64.
        /// </summary>
        public static string FILEPNUM_158_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_9", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_90", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_91", resourceCulture);
            }
        }
        
        public static string FILEPNUM_158_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apc_data_inq.
        /// </summary>
        public static string FILEPNUM_158_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slr_mod_plate_lag_fr..
        /// </summary>
        public static string FILEPNUM_158_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mean.
        /// </summary>
        public static string FILEPNUM_158_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Len.
        /// </summary>
        public static string FILEPNUM_158_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DBAdd.
        /// </summary>
        public static string FILEPNUM_158_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExVar_Error.
        /// </summary>
        public static string FILEPNUM_158_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable.
        /// </summary>
        public static string FILEPNUM_158_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_158_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameters.
        /// </summary>
        public static string FILEPNUM_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheets.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convex Hull.
        /// </summary>
        public static string FILEPNUM_16_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutMeasureRuleIsParam_RHS_GT_LHS.
        /// </summary>
        public static string FILEPNUM_16_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutMeasureRuleIsParam_RHS_GE_LHS.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1000 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutMeasureRuleIsParam_RHS_EQ_LHS.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1001 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutMeasureRuleIsParam_RHS_NE_LHS.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1002 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutMeasureRuleIsParam_RHS_LT_LHS_AND_RHS_GT_LHS.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1003 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutMeasureRuleIsParam_RHS_LT_LHS_OR_RHS_GT_LHS.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1004 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no valid configuration for this frame.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1005 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Primary Variables Provided in Input Spec is not sufficient  to Solve Assay Data. Number of Primary Variables that can be configured is 2.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1006 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATUS - ASSAY DATA INPUT.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1007 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1007", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATUS - WATER DECANT STREAMS.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1008 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Primary Variables Provided in Input Spec does not agree with Total Secondary Variables provided. Total Primary Variables  +  Total Secondary Variables  should be equal to  STRIPCUT - STREAM SPECIFICATIONS &gt;  Total Specification Variables  Provided. .
        /// </summary>
        public static string FILEPNUM_16_Prompt_1009 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutMeasureRuleIsParam_RHS_LE_LHS.
        /// </summary>
        public static string FILEPNUM_16_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user may modify the assay blending table to blend assay properties. In the default setting, the feeding tray has a single feed assay. There is no expense associated with this.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1010 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unrecognized point assay name in the assay blending table. Use the Find button to look for a point assay with a name similar to the one in the table.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1011 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unrecognized point assay name in the blending section of the input assay table. Use the  Find  button to look for a point assay with a name similar to the one in the table.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1012 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected point assay compared to the main assay is in compatible in the blending section of the input assay table. Select a point assay that is blendable with the main assay..
        /// </summary>
        public static string FILEPNUM_16_Prompt_1013 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The main assay is not an assay type in the blending section of the input assay table. Select an assay  other than a point assay if you are selecting point assays, or else select a point assay..
        /// </summary>
        public static string FILEPNUM_16_Prompt_1014 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unrecognized main assay name in the blending section of the input assay table. Use the  Find  button to look for a main assay with a name similar to the one in the table.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1015 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some column is specified even when corresponding column descriptor is a fraction (%).
        /// </summary>
        public static string FILEPNUM_16_Prompt_1016 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feed Assay is not specified for Column Assay (%).
        /// </summary>
        public static string FILEPNUM_16_Prompt_1017 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total of specified columns in increasing direction should be 100 for a feed assay, when the corresponding column descriptor is a fraction.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1018 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total of specified columns in decreasing direction should be 100 for a feed assay, when the corresponding column descriptor is a fraction.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1019 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutMeasureRuleIsParam_LHS_GE_RHS_LT_Specification.
        /// </summary>
        public static string FILEPNUM_16_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Either all stage temperatures or MESH temperature differentials  should be provided for the outside condenser.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1020 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incomplete solution, The solution stopped since the maximum number of iterations is reached.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1021 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incomplete solution, The solution stopped due to slow progress in convergence.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1022 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least one of the trays generated as a result of component mapping is not satisfactorily specified.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1023 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least one of the tower sections generated as a result of component mapping is not satisfactorily specified.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1024 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insufficient specification was provided for generating automatic initial estimates for the column.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1025 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MVR unit operation could not be plugged into one of the MVR.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1026 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1026", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Imbalance Defined for solution.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1027 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified Degree of Freedom for solving the current bank is more than the sum of active degree of freedom and unconverged stream degree of freedom.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1028 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1028", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Initial Condition in Time Basis Specification. Either Conditioning Time or Duration should be specified.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1029 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feedmaps.
        /// </summary>
        public static string FILEPNUM_16_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accumulation Should be Minimized for Free Liquid Draw Section of Distillation Column at Flash Specfication Mode..
        /// </summary>
        public static string FILEPNUM_16_Prompt_1030 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified Temperature is not between Dew Point and Bubble Point Temperatures.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1031 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  All Calculation Option flags for the Column are Checked Indicating Value, This would Result in Infinite Iteration.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1032 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Imbalance Found in the Segment Liquid Mass Flow Input Specification. Mass Purge Flow of Liquid is Not Set to Zero.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1033 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1033", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified Vapor Split is not within the range of 0 to 1.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1034 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1034", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A component split has not been specified for {0}.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1038 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1038", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutMeasureRuleIsParam_LHS_GE_RHS_LT_RefStream.
        /// </summary>
        public static string FILEPNUM_16_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component Mapping Failed.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1041 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1041", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convex Hull Thermo Obj.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1042 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1042", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column has already been converted.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1043 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1043", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No unit operation corresponding to the freeze out id is configured.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1044 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1044", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty Outlet should be configured as Free Liquid Outlet.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1045 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free liquid is not identified as a desired outlet.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1046 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second liquid phase is identified as a desired outlet.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1047 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are segments with zero vapor flow.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1048 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are segments with liquid phase feeds above them.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1049 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1049", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OutMeasureRuleIsParam_LHS_GT_RHS.
        /// </summary>
        public static string FILEPNUM_16_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are segments with no vapor or liquid phase attachments.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1050 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1050", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main column model is absent.
        /// </summary>
        public static string FILEPNUM_16_Prompt_1051 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_1051", resourceCulture);
            }
        }
    }
}
