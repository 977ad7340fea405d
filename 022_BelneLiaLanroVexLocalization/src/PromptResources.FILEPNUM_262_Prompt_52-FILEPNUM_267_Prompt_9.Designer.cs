using System;


namespace BelneLia.LanroVex.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to The specified file cannot be found..
        /// </summary>
        public static string FILEPNUM_262_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select file ....
        /// </summary>
        public static string FILEPNUM_262_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ready.
        /// </summary>
        public static string FILEPNUM_262_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot parse #bbl data from file {0}. Message: {1}.
        /// </summary>
        public static string FILEPNUM_262_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot parse #out data from file {0}. Message: {1}.
        /// </summary>
        public static string FILEPNUM_262_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File .fin or .gms is not found.
        /// </summary>
        public static string FILEPNUM_262_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation was cancelled.
        /// </summary>
        public static string FILEPNUM_262_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation has been terminated. Remaining calculation requests will not run..
        /// </summary>
        public static string FILEPNUM_262_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block CYC0045 {0}: set all of the temperature ranges inside
        ///  the block to constant temperatures. See section 3.2 of the LanroVex PHASE RULE
        /// EDITOR REFERENCE GUIDE documentation..
        /// </summary>
        public static string FILEPNUM_262_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tree view.
        /// </summary>
        public static string FILEPNUM_262_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not all Neural Nets can be applied to the case studies!.
        /// </summary>
        public static string FILEPNUM_262_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter.
        /// </summary>
        public static string FILEPNUM_262_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Aspen TASC run-time license is not sufficient.
        /// </summary>
        public static string FILEPNUM_262_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified file {0} cannot be opened for reading..
        /// </summary>
        public static string FILEPNUM_262_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculations... Please wait.
        /// </summary>
        public static string FILEPNUM_262_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following operating condition is outside the recommended applicable range of {0}:.
        /// </summary>
        public static string FILEPNUM_262_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following number of operating conditions are outside the recommended applicable range of {0}:.
        /// </summary>
        public static string FILEPNUM_262_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are cases with errors.
        /// </summary>
        public static string FILEPNUM_262_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Plant Optimizer.
        /// </summary>
        public static string FILEPNUM_262_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block CYC0026 {0}: use the PRODUCT CIRCUIT CONDITION facility to modify
        /// the stream conditions in the product circuit, or use an alternate specification..
        /// </summary>
        public static string FILEPNUM_262_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter file name:.
        /// </summary>
        public static string FILEPNUM_262_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NN heat exchanger input parameters table.
        /// </summary>
        public static string FILEPNUM_262_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NN rigorous two-phase heat exchanger input parameters table.
        /// </summary>
        public static string FILEPNUM_262_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NN rigorous heater/cooler input parameters table.
        /// </summary>
        public static string FILEPNUM_262_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NN rigorous fired heater input parameters table.
        /// </summary>
        public static string FILEPNUM_262_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all.
        /// </summary>
        public static string FILEPNUM_262_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unselect all.
        /// </summary>
        public static string FILEPNUM_262_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ASPEN SIMULATION ENGINE is already active as a server process on your machine. You
        /// cannot run ASPEN PROCESS DYNAMICS if you are currently connected to ASPEN SIMULATION ENGINE..
        /// </summary>
        public static string FILEPNUM_262_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating time history.
        /// </summary>
        public static string FILEPNUM_262_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to create the folder &apos;{0}&apos;. Error message {1}..
        /// </summary>
        public static string FILEPNUM_262_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected case study requires operating time history. Read Operating Times from file parameter is required and needs to be set to YES..
        /// </summary>
        public static string FILEPNUM_262_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bypass.
        /// </summary>
        public static string FILEPNUM_262_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed case run. Error running the case {0} &apos;{1}&apos;.{2}.
        /// </summary>
        public static string FILEPNUM_262_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file {0} for read..
        /// </summary>
        public static string FILEPNUM_262_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to write to the file {0}..
        /// </summary>
        public static string FILEPNUM_262_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Plant Optimizer has found operating points with large error(s) in the results. 
        ///Results may be unreliable.\r\n\r\nAdvanced Plant Optimizer is a particular Neural Network approximation of a physical plant. 
        ///Using this trained Neural Network for the model and optimization inputs given, 
        ///outputs have very large differences between the model and the LanroVex LP or EO case studies. 
        ///When running the model you will need to verify that the operating conditions are within the recommended operating region. 
        ///See the Help menu for additional information.
        ///.
        /// </summary>
        public static string FILEPNUM_262_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block {0} was not converged. Examine warning/error messages in Run Control History..
        /// </summary>
        public static string FILEPNUM_262_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to parse the message..
        /// </summary>
        public static string FILEPNUM_262_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interface Requirements.
        /// </summary>
        public static string FILEPNUM_262_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Messages.
        /// </summary>
        public static string FILEPNUM_262_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LanroVex.
        /// </summary>
        public static string FILEPNUM_262_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Busy.
        /// </summary>
        public static string FILEPNUM_262_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting inputs... Please wait....
        /// </summary>
        public static string FILEPNUM_262_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting outputs... Please wait....
        /// </summary>
        public static string FILEPNUM_262_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting parameters... Please wait....
        /// </summary>
        public static string FILEPNUM_262_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extensions.
        /// </summary>
        public static string FILEPNUM_262_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resetting... Please wait....
        /// </summary>
        public static string FILEPNUM_262_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting historical... Please wait....
        /// </summary>
        public static string FILEPNUM_262_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronizing... Please wait....
        /// </summary>
        public static string FILEPNUM_262_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving operating times... Please wait....
        /// </summary>
        public static string FILEPNUM_262_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving Inputs... Please wait....
        /// </summary>
        public static string FILEPNUM_262_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_262_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ASPEN SIMULATION ENGINE is already active as a server process on your machine. You cannot run ASPEN PROCESS
        ///DYNAMICS if you are currently connected to ASPEN SIMULATION ENGINE..
        /// </summary>
        public static string FILEPNUM_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_263", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing the display graph file.
        /// </summary>
        public static string FILEPNUM_263_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find global parameter {0}..
        /// </summary>
        public static string FILEPNUM_263_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find string parameter, id {0}.
        /// </summary>
        public static string FILEPNUM_263_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot set global parameter {0}..
        /// </summary>
        public static string FILEPNUM_263_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot set string parameter, id {0}.
        /// </summary>
        public static string FILEPNUM_263_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case study setup could not be updated.
        /// </summary>
        public static string FILEPNUM_263_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Case study&apos;s description from configuration file could not be overridden.
        /// </summary>
        public static string FILEPNUM_263_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open input style configuration file &apos;{0}&apos;.
        /// </summary>
        public static string FILEPNUM_263_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open output style configuration file &apos;{0}&apos;?.
        /// </summary>
        public static string FILEPNUM_263_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Input variable table exceeds the limits... Reload the input style configuration file.&gt;.
        /// </summary>
        public static string FILEPNUM_263_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to APOLocalization import error(s). Refer to Run Control and Error messages sections.
        /// </summary>
        public static string FILEPNUM_263_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing case &apos;{0}&apos; description.
        /// </summary>
        public static string FILEPNUM_263_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file &apos;{0}&apos; with Export settings. Check file read/write permissions. Check if the file is in use..
        /// </summary>
        public static string FILEPNUM_263_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Output variable table exceeds the limits... Reload the output style configuration file.&gt;.
        /// </summary>
        public static string FILEPNUM_263_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing case &apos;{0}&apos; freeze conditions.
        /// </summary>
        public static string FILEPNUM_263_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot set global parameter {0}..
        /// </summary>
        public static string FILEPNUM_263_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File {0}{1} was not found.Input Style will not be updated..
        /// </summary>
        public static string FILEPNUM_263_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing case &apos;{0}&apos; defaults.
        /// </summary>
        public static string FILEPNUM_263_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing case &apos;{0}&apos; input data.
        /// </summary>
        public static string FILEPNUM_263_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing case &apos;{0}&apos; name.
        /// </summary>
        public static string FILEPNUM_263_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File {0}{1} was not found.Output Style will not be updated..
        /// </summary>
        public static string FILEPNUM_263_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing case &apos;{0}&apos; output results.
        /// </summary>
        public static string FILEPNUM_263_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing case &apos;{0}&apos; selected flowsheet options.
        /// </summary>
        public static string FILEPNUM_263_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find string parameter, id {0}.
        /// </summary>
        public static string FILEPNUM_263_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to APOLocalization import error(s). Refer to Error messages section.
        /// </summary>
        public static string FILEPNUM_263_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while preprocessing parameter table &apos;{0}&apos;.
        /// </summary>
        public static string FILEPNUM_263_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot set global parameter {0}..
        /// </summary>
        public static string FILEPNUM_263_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot set string parameter, id {0}.
        /// </summary>
        public static string FILEPNUM_263_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while setting case &apos;{0}&apos; study setups.
        /// </summary>
        public static string FILEPNUM_263_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait a few seconds for variables preprocessing to complete and then execute run..
        /// </summary>
        public static string FILEPNUM_263_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing qualifier parameter table &apos;{0}&apos;.
        /// </summary>
        public static string FILEPNUM_263_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing the stream-results table.
        /// </summary>
        public static string FILEPNUM_263_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing case &apos;{0}&apos; custom data.
        /// </summary>
        public static string FILEPNUM_263_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation cancelled.
        /// </summary>
        public static string FILEPNUM_263_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failure while processing Plant unit &apos;{0}&apos; description.
        /// </summary>
        public static string FILEPNUM_263_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation request failed for file {0}:processing case &apos;{1}&apos; variable preprocessing.
        /// </summary>
        public static string FILEPNUM_263_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_263_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not all Neural Nets can be applied to the case studies!.
        /// </summary>
        public static string FILEPNUM_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_264", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting the global variable &apos;{0}&apos; failed while running the model &apos;{1}&apos;.
        /// </summary>
        public static string FILEPNUM_264_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specified file &apos;{0}&apos; is not found or cannot be accessed.
        /// </summary>
        public static string FILEPNUM_264_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste was not successful. Plant model is locked.
        /// </summary>
        public static string FILEPNUM_264_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parse Case.
        /// </summary>
        public static string FILEPNUM_264_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        public static string FILEPNUM_264_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you wish to parse past cases?.
        /// </summary>
        public static string FILEPNUM_264_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Past cases won&apos;t be parsed.
        ///Only 1 record &apos;Default&apos; case will be imported.
        ///Are you sure you want to proceed?.
        /// </summary>
        public static string FILEPNUM_264_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LanroVex Model file&apos;s default case only: Plant Setup &apos;Data&apos; will be imported. Parse input variables has been turned off..
        /// </summary>
        public static string FILEPNUM_264_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating time table must contain valid date-time stamps..
        /// </summary>
        public static string FILEPNUM_264_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating time parse error. Operating time table must contain valid date-time stamps..
        /// </summary>
        public static string FILEPNUM_264_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic case(s) in file {0} can&apos;t be imported with this version of LanroVex..
        /// </summary>
        public static string FILEPNUM_264_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;HOME&apos; Case has been protected from changing. Please type name for &apos;SOURCE&apos; case..
        /// </summary>
        public static string FILEPNUM_264_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type a name for &apos;TARGET&apos; case..
        /// </summary>
        public static string FILEPNUM_264_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The description is missing from the 
        ///LanroVex Model Library file (.*acmd).
        ///Verify that the file contains the description or create it using Case Description Editor. It is usually a .csv or .html file..
        /// </summary>
        public static string FILEPNUM_264_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; is not a valid description file. The description will not be imported..
        /// </summary>
        public static string FILEPNUM_264_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid record(s) was found in the input style configuration file. Parameter CNFM {0}..
        /// </summary>
        public static string FILEPNUM_264_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid record(s) was found in the output style configuration file. Parameter CNFM {0}..
        /// </summary>
        public static string FILEPNUM_264_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neural OnLine example does not apply..
        /// </summary>
        public static string FILEPNUM_264_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neural Networks can not be expanded..
        /// </summary>
        public static string FILEPNUM_264_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset has been cancelled..
        /// </summary>
        public static string FILEPNUM_264_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File &apos;{0}&apos; could not be located..
        /// </summary>
        public static string FILEPNUM_264_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified file can not be found..
        /// </summary>
        public static string FILEPNUM_264_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shuffling... Please wait....
        /// </summary>
        public static string FILEPNUM_264_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The case study contains or is using features not currently supported by Advanced Plant Optimizer. This may invalidate any results obtained..
        /// </summary>
        public static string FILEPNUM_264_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} records were not defined/parsed due to missing parameter(s) found in the parameter file or incorrectly defined over column range using defrange command..
        /// </summary>
        public static string FILEPNUM_264_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} parameter was not defined/parsed due to missing parameter(s) found in the parameter file.
        ///      
        ///  &lt;Hint: Check if the parameter is defined in the parameter file. 
        ///
        ///If you are changing parameter values for block operation models, make sure that heat exchanger calculation mode is set as detailed simulation..
        /// </summary>
        public static string FILEPNUM_264_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} case is out of range..
        /// </summary>
        public static string FILEPNUM_264_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} parameter is not set. Missing data column in file {1} at column position {2}.
        /// </summary>
        public static string FILEPNUM_264_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid {0} parameter is found in the data table in file {1} at column position {2}.
        /// </summary>
        public static string FILEPNUM_264_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} parameter not found using parameter range &quot;{1}&quot;. Please check  if the parameter is within the parameter range defined in the file..
        /// </summary>
        public static string FILEPNUM_264_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open or shuffle the file {0}..
        /// </summary>
        public static string FILEPNUM_264_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NN training has failed. Neural Net Error detail {0}. Please check for missing parameter(s).
        /// </summary>
        public static string FILEPNUM_264_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neural Net Error detail {0}..
        /// </summary>
        public static string FILEPNUM_264_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminal Conditions block was not imported..
        /// </summary>
        public static string FILEPNUM_264_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neural Networks can not be expanded. Start values for training samples are not valid..
        /// </summary>
        public static string FILEPNUM_264_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neural Networks can not be expanded. Delta values for training samples are not valid..
        /// </summary>
        public static string FILEPNUM_264_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open file &apos;{0}&apos; with Export settings. Option may not be available or file is locked. Using default file &apos;{1}&apos;.&lt;Single run done successfully. Check Run Control History for error messages.&gt;.
        /// </summary>
        public static string FILEPNUM_264_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find the file &apos;{0}&apos;?.
        /// </summary>
        public static string FILEPNUM_264_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The runsheet could not be generated. Error message {0}..
        /// </summary>
        public static string FILEPNUM_264_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The class factory failed to create a new instance of APOLocalization.APOLocalizationEngine.Class..
        /// </summary>
        public static string FILEPNUM_264_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open the file &apos;{0}&apos;. 
        ///Make sure that the file is available..
        /// </summary>
        public static string FILEPNUM_264_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Graph file &apos;{0}&apos; does not exist. /r/nDo you want to convert the CCD graph .exp file to Aspen TASC .onl file? Please note that this may take several minutes to complete..
        /// </summary>
        public static string FILEPNUM_264_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aspen Apps already is running on a different path!.
        /// </summary>
        public static string FILEPNUM_264_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable preprocessing completed successfully. Please wait a few seconds until it is complete before executing the run..
        /// </summary>
        public static string FILEPNUM_264_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating new...
        /// </summary>
        public static string FILEPNUM_264_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status..
        /// </summary>
        public static string FILEPNUM_264_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_264_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to start Tasc!.
        /// </summary>
        public static string FILEPNUM_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_265", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least one graph in Graph file &apos;{0}&apos; has an unsupported type..
        /// </summary>
        public static string FILEPNUM_265_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] contains an unsupported true string function., type {1}&quot;;.
        /// </summary>
        public static string FILEPNUM_265_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] contains an unsupported string comparison function., type {1}&quot;);.
        /// </summary>
        public static string FILEPNUM_265_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] contains an unsupported string function., type {1}&quot;);.
        /// </summary>
        public static string FILEPNUM_265_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] contains an unsupported statistical function., type {1}&quot;);.
        /// </summary>
        public static string FILEPNUM_265_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] contains an invalid function name., name {1}&quot;);.
        /// </summary>
        public static string FILEPNUM_265_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] contains an unsupported property., obj {1}&quot;);.
        /// </summary>
        public static string FILEPNUM_265_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] contains an unsupported matrix function., type {1}&quot;);.
        /// </summary>
        public static string FILEPNUM_265_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] contains an unsupported char function., type {1}&quot;);.
        /// </summary>
        public static string FILEPNUM_265_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] contains an unsupported time function., type {1}&quot;);.
        /// </summary>
        public static string FILEPNUM_265_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] contains an unsupported data type., type {1}&quot;);.
        /// </summary>
        public static string FILEPNUM_265_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] contains an unknown object type., obj {1}&quot;);.
        /// </summary>
        public static string FILEPNUM_265_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Custom Curve [{0}] variable could not be found on graph., name {1}&quot;);.
        /// </summary>
        public static string FILEPNUM_265_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_265_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;The graph &apos;{0}&apos; in file &apos;{1}&apos; has an x-axis scale type that is not continuous i.e. it uses either positive log or antilog. Y-axis positive log scaling is supported.&quot;);.
        /// </summary>
        public static string FILEPNUM_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_266", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Graph &apos;{0}&apos; in graph file &apos;{1}&apos; contains a custom curve with axis scaling not supported with this plot. Please use either trace RB or a continuous x-axis scaling system.&quot;);.
        /// </summary>
        public static string FILEPNUM_266_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_266_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;The graph &apos;{0}&apos;  in file &apos;{1}&apos; has a y-axis scale type that is not continuous i.e. it uses either positive log or antilog. X-axis positive log scaling is supported.&quot;);.
        /// </summary>
        public static string FILEPNUM_266_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_266_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Graph &apos;{0}&apos;  in graph file &apos;{1}&apos;  contains a custom curve with axis scaling not supported with this plot. Please use either trace RB or a continuous y-axis scaling system.&quot;);.
        /// </summary>
        public static string FILEPNUM_266_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_266_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Graph &apos;{0}&apos;  in graph file &apos;{1}&apos; has an xy product custom curve but does not contain xy plots which are supported.&quot;);.
        /// </summary>
        public static string FILEPNUM_266_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_266_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Graph &apos;{0}&apos;  in graph file &apos;{1}&apos; contains a xy product custom curve with unsupported parameters: (x and y-axis plot parameter must be &apos;Grid Row&apos;; trace1 and trace 2 parameters must be &apos; STRRB CCD_RB &apos;;differentiation, integration and maximum values are not supported).&quot;);.
        /// </summary>
        public static string FILEPNUM_266_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_266_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;The graph &apos;{0}&apos;  in file &apos;{1}&apos;  contains a multiple array axis not supported with this plot. Please remove the multiple indices from the graph&apos;s axis/ axes..&quot;);.
        /// </summary>
        public static string FILEPNUM_266_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_266_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;The scale of the x-axis of the graph &apos;{0}&apos; in file &apos;{1}&apos;  is inverted which is not supported..&quot;);.
        /// </summary>
        public static string FILEPNUM_266_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_266_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Graph &apos;{0}&apos;  in file &apos;{1}&apos;  contains a pocpca function on the x-axis not supported with this plot.&quot;);.
        /// </summary>
        public static string FILEPNUM_266_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_266_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Graph &apos;{0}&apos;  in file &apos;{1}&apos;  contains a pocpca function on the y-axis not supported with this plot.&quot;);.
        /// </summary>
        public static string FILEPNUM_266_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_266_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Graph &apos;{0}&apos;  in file &apos;{1}&apos;  contains a custom curve with axis scaling not supported with this plot. Please use either trace RB or a continuous y-axis scaling system.&quot;);.
        /// </summary>
        public static string FILEPNUM_266_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_266_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MessageBox.Show(&quot;Graph &apos;{0}&apos;  in file &apos;{1}&apos;  contains a custom curve with no sensitivity variable.&quot;);.
        /// </summary>
        public static string FILEPNUM_266_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_266_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} case is out of range (there are not enough columns)..
        /// </summary>
        public static string FILEPNUM_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_267", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error parsing variable ({0}) value for block ({1}) process parameter {7}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  and options= {0}; {1}; {2}; {3}; {4}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error parsing variable ({0}) value for block ({1}) parameter {2}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  or block={0} device={1} field={2}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  and centrifuge options= {0}; {1}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parse stream error : Cannot find mass array=[{0}] and component array=[{1}].
        /// </summary>
        public static string FILEPNUM_267_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error parsing variable ({0}) value for block ({1}) data {2}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error parsing TC stream variable ({0}) value for block ({1}) parameter {2}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error parsing variable ({0}) array=[{1}] value for block ({2}) parameter {3}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error parsing variable ({0}) array=[{1}] value for block ({2}) data {3}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  and ratio options= {0}; {1}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not parse ({0}) block {1} custom model variable.
        /// </summary>
        public static string FILEPNUM_267_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parse case study error: case name = [{0}], file name = [{1}]. Error resulted from case=file {2} parameter definition {3}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parse case study warning: case name = [{0}], file name = [{1}]. Warning resulted from case=file {2} third iteration restart..
        /// </summary>
        public static string FILEPNUM_267_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to parse the case(s).&lt;Check Run Control and Error messages sections.&gt;.
        /// </summary>
        public static string FILEPNUM_267_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to add the variable as model source  item.
        /// </summary>
        public static string FILEPNUM_267_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_25", resourceCulture);
            }
        }
        
        public static string FILEPNUM_267_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  and rigorous condensing temperature= {0}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  and module={0} block={1} device={2} field={3}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  and spec location={0}; {1}; {2}; {3}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  and measured temperature=(stream / substream)= {0} ({1}).
        /// </summary>
        public static string FILEPNUM_267_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  and flash drum options= {0}; {1}; {2}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  and distiller options= {0}; {1}; {2}.
        /// </summary>
        public static string FILEPNUM_267_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error parsing variable ({0}) value for block ({1}) SSCONT options.
        /// </summary>
        public static string FILEPNUM_267_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_267_Prompt_9", resourceCulture);
            }
        }
    }
}
