namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    /// <summary>
    ///   Strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Collocation Polynomial Order: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_57 {
            // Read-only and with no backing field, so the text is never stored here. A string a
            // caller keeps from an earlier read will not follow a later culture change.
            get {
                // Each read runs a new lookup in the culture that resourceCulture holds at that
                // moment, so text read after a culture change comes back in the new language.
                // ResourceManager caches loaded resource sets per culture, so repeated reads do
                // not reload the file. When the requested culture has no entry for the key, the
                // lookup falls back through the parent cultures to the neutral resources. If none
                // of them has the key, GetString returns null.
                return ResourceManager.GetString("FILEPNUM_435_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subdomain Initialization Method: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_58 {
            get {
                // GetString throws InvalidOperationException when the entry under this key exists
                // but holds a value that is not a string. It throws
                // MissingManifestResourceException when no usable resources, not even neutral
                // ones, can be found. Neither exception is caught here.
                return ResourceManager.GetString("FILEPNUM_435_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IC Convergence Method:.
        /// </summary>
        public static string FILEPNUM_435_Prompt_59 {
            get {
                // This text ends at the colon with no trailing space, unlike the prompts around
                // it. Anything appended to it with + sits directly against the colon.
                return ResourceManager.GetString("FILEPNUM_435_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower Bound: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_6 {
            // Members appear in ordinal order of their key text, which places Prompt_6 between
            // Prompt_59 and Prompt_60. Position in the file has no effect on which entry a key
            // reads.
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum Number of Sampling Periods: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialization from sbInit file: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sbInit File Name: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IC Tolerance: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equation Residual Line-Search Maximum Iterations: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equation Residual Line-Search Relative Tolerance: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outer Loop Relative Tolerance: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outer Loop Maximum Iterations: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Imbalance (kg/hr): .
        /// </summary>
        public static string FILEPNUM_435_Prompt_68 {
            get {
                // The unit kg/hr is fixed inside the translated text and is not chosen at run
                // time. A value shown beside this label must already be in kg/hr, because nothing
                // here converts it.
                return ResourceManager.GetString("FILEPNUM_435_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Energy Imbalance (Gcal/hr): .
        /// </summary>
        public static string FILEPNUM_435_Prompt_69 {
            get {
                // As with the mass label, Gcal/hr is part of the text itself, so the value shown
                // with it has to be in that unit before display.
                return ResourceManager.GetString("FILEPNUM_435_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Bound: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation Allow Mode: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_70 {
            get {
                // The four Allow Mode prompts, Prompt_70 to Prompt_73, follow one pattern but have
                // one key each. The wording of one can change without touching the others.
                return ResourceManager.GetString("FILEPNUM_435_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Path Allow Mode: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prestep Allow Mode: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optimization Allow Mode: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hold File Reuse Mode: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Spare Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_75 {
            get {
                // The column-move labels from here to Prompt_92 recur with the same English text
                // under FILEPNUM_436 keys, in Prompt_30 to Prompt_47 and in part of Prompt_10 to
                // Prompt_21. Every key reads its own entry, so translations of the same English
                // text can differ from one another. A wording change meant for all of them has to
                // be made in each entry.
                return ResourceManager.GetString("FILEPNUM_435_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Blank Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Header Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Flowsheet Calc Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Specification Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper Bound: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_8 {
            get {
                // "Upper Bound: " is also the text of FILEPNUM_435_Prompt_7. The two keys read
                // separate entries, so rewording one entry leaves the other unchanged. Choose the
                // key by the place it is used, not by its English text.
                return ResourceManager.GetString("FILEPNUM_435_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Design Parameter Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Perturbation Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Sensitivity Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Convergence Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Input Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Report Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Optimization Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Step Optimization Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Constraint Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Flowsheeting Options Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default item: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Models Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Prop Sets Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Convergence Options Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Variables: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Variables: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_94 {
            get {
                // Prompt_93 and Prompt_94 carry the same text under two keys. Changing one entry
                // does not change what the other key returns.
                return ResourceManager.GetString("FILEPNUM_435_Prompt_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Spare Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_95 {
            get {
                // Same text as Prompt_75 and FILEPNUM_436_Prompt_30 under a different key. Each of
                // the three is translated and looked up on its own.
                return ResourceManager.GetString("FILEPNUM_435_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Spare Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_96 {
            get {
                // The copy labels start with the same column kinds, in the same order, as the move
                // labels. Each kind has its own key.
                return ResourceManager.GetString("FILEPNUM_435_Prompt_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Blank Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Header Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Flowsheet Calc Column: .
        /// </summary>
        public static string FILEPNUM_435_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_435_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Holding Files in Memory: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_1 {
            get {
                // "Holding Files in Memory", FILEPNUM_436_Prompt_4 "Holding Files in RAM" and
                // FILEPNUM_436_Prompt_199 "Holding Files on Disk" are three separate entries.
                // Which text appears depends only on the key a caller reads.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Perturbation Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_10 {
            get {
                // Same text as FILEPNUM_435_Prompt_81 and FILEPNUM_436_Prompt_36. The three keys
                // stay independent at lookup time.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Resize Columns.
        /// </summary>
        public static string FILEPNUM_436_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Sensitivity Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Convergence Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Input Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Report Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Optimization Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Step Optimization Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Constraint Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Flowsheeting Options Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Models Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Holding Files on Disk: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_199 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_199", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Column Labels.
        /// </summary>
        public static string FILEPNUM_436_Prompt_2 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Prop Sets Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Convergence Options Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Variables Column as Outputs: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_22 {
            get {
                // Prompt_22 and Prompt_56 differ only in "Outputs" versus "Inputs". Swapping the
                // two keys in a caller reverses the meaning the user sees.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Movde Variables Column as Inputs: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Spare Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_24 {
            get {
                // The sort labels cover the first six column kinds, Prompt_24 to Prompt_29, with
                // one key per kind in the same order as the move labels.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Blank Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Header Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Flowsheet Calc Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Specification Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Design Parameter Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixing Infeasibilities.
        /// </summary>
        public static string FILEPNUM_436_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Spare Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Blank Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Header Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Flowsheet Calc Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Specification Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Design Parameter Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Perturbation Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Sensitivity Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Convergence Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Input Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Holding Files in RAM: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Report Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Optimization Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Step Optimization Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Constraint Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Flowsheeting Options Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Models Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Prop Sets Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Convergence Options Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep Zero Units in Blocks: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Input Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_49 {
            get {
                // The change-column labels are spread over Prompt_9 and Prompt_49 to Prompt_52 of
                // this group, plus FILEPNUM_437_Prompt_10. Each is a separate key with no shared
                // entry.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fit File Errors into Ranges.
        /// </summary>
        public static string FILEPNUM_436_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Flowsheet Option Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Prop Set Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_51 {
            get {
                // This text and FILEPNUM_437_Prompt_10 ("Change Property Set Column: ") differ in
                // wording only by the abbreviation. Which form the user sees depends on the key
                // the caller reads.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Conv Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Tolerance Testing: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table is Protected.
        /// </summary>
        public static string FILEPNUM_436_Prompt_54 {
            get {
                // This text and the next are status texts with no trailing colon, so they read as
                // complete messages rather than as labels waiting for a value.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table is Hidden.
        /// </summary>
        public static string FILEPNUM_436_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Variables Column as Inputs: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database file does not exist or locked by another program: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_57 {
            get {
                // This text ends in ": ", so a file name or detail appended with + follows after
                // the space. If GetString returns null, concatenation with + leaves only the
                // appended part and throws no exception.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database file is Read-only: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_58 {
            get {
                // Like the text before it, this one ends in ": ", so an appended file name follows
                // without any extra separator.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variables in the following sentence can not be accessed: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_59 {
            get {
                // The colon and space at the end separate this sentence from whatever list of
                // variables is appended to it.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Fit Rows to Widths.
        /// </summary>
        public static string FILEPNUM_436_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only one object may be dropped in Grid Editor. Please choose one object and retry..
        /// </summary>
        public static string FILEPNUM_436_Prompt_60 {
            get {
                // This message is a complete sentence ending in a period, so nothing is meant to
                // be appended to it.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the target tag name..
        /// </summary>
        public static string FILEPNUM_436_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy File .
        /// </summary>
        public static string FILEPNUM_436_Prompt_62 {
            get {
                // The text keeps a single trailing space after the word. A name appended with + is
                // therefore separated from it without the caller adding a space.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error: Unable to hold data: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_64 {
            get {
                // The "Error: " prefix belongs to the translated text. A caller that adds its own
                // prefix shows it twice.
                return ResourceManager.GetString("FILEPNUM_436_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bounds to Errors.
        /// </summary>
        public static string FILEPNUM_436_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Column Widths.
        /// </summary>
        public static string FILEPNUM_436_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Magic Copy.
        /// </summary>
        public static string FILEPNUM_436_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Spare Column: .
        /// </summary>
        public static string FILEPNUM_436_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_436_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heating.
        /// </summary>
        public static string FILEPNUM_437_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Property Set Column: .
        /// </summary>
        public static string FILEPNUM_437_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string FILEPNUM_437_Prompt_100 {
            get {
                // The plain label and the colon form, Prompt_100 and Prompt_101, are separate
                // entries. Nothing here adds or strips the colon, so pick the key whose
                // punctuation fits the place it is shown.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description: .
        /// </summary>
        public static string FILEPNUM_437_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag.
        /// </summary>
        public static string FILEPNUM_437_Prompt_102 {
            get {
                // Tag and "Tag: " follow the same pairing of a plain label and a colon form, under
                // two keys.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tag: .
        /// </summary>
        public static string FILEPNUM_437_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        public static string FILEPNUM_437_Prompt_104 {
            get {
                // Units and "Units: " are likewise two entries that can be translated separately.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units: .
        /// </summary>
        public static string FILEPNUM_437_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert to English.
        /// </summary>
        public static string FILEPNUM_437_Prompt_107 {
            get {
                // The unit-system conversion commands are Prompt_107 to Prompt_110, in the order
                // English, SI, Metric and MKS. The matching comparison commands use the same order
                // in Prompt_152 to Prompt_155.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert to SI.
        /// </summary>
        public static string FILEPNUM_437_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert to Metric.
        /// </summary>
        public static string FILEPNUM_437_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opt Brackets.
        /// </summary>
        public static string FILEPNUM_437_Prompt_11 {
            get {
                // Prompt_11 and Prompt_12 hold "Opt Brackets" without and with a trailing colon. A
                // caller needing the label form must read Prompt_12.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convert to MKS.
        /// </summary>
        public static string FILEPNUM_437_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sVar.
        /// </summary>
        public static string FILEPNUM_437_Prompt_111 {
            get {
                // Lowercase "sVar" and "SVar: " are separate entries. Key names are matched
                // case-sensitively, so this key cannot stand in for Prompt_112.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SVar: .
        /// </summary>
        public static string FILEPNUM_437_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Icons.
        /// </summary>
        public static string FILEPNUM_437_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add List.
        /// </summary>
        public static string FILEPNUM_437_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change List.
        /// </summary>
        public static string FILEPNUM_437_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Fortran.
        /// </summary>
        public static string FILEPNUM_437_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Fortran.
        /// </summary>
        public static string FILEPNUM_437_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string FILEPNUM_437_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to max.
        /// </summary>
        public static string FILEPNUM_437_Prompt_119 {
            get {
                // There are three forms of one word: lowercase in Prompt_119, capitalized in
                // Prompt_120 and label with colon in Prompt_121. No case conversion happens here,
                // so each form is returned exactly as its own entry holds it.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opt Brackets: .
        /// </summary>
        public static string FILEPNUM_437_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max.
        /// </summary>
        public static string FILEPNUM_437_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max: .
        /// </summary>
        public static string FILEPNUM_437_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to min.
        /// </summary>
        public static string FILEPNUM_437_Prompt_122 {
            get {
                // Prompt_122 to Prompt_124 repeat the lowercase, capitalized and colon pattern for
                // Min.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min.
        /// </summary>
        public static string FILEPNUM_437_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min: .
        /// </summary>
        public static string FILEPNUM_437_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to setpoint.
        /// </summary>
        public static string FILEPNUM_437_Prompt_125 {
            get {
                // Prompt_125 to Prompt_127 repeat the same three forms for setpoint.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setpoint.
        /// </summary>
        public static string FILEPNUM_437_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setpoint: .
        /// </summary>
        public static string FILEPNUM_437_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order enforced.
        /// </summary>
        public static string FILEPNUM_437_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Parameter Column: .
        /// </summary>
        public static string FILEPNUM_437_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Scenario.
        /// </summary>
        public static string FILEPNUM_437_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Scenario!.
        /// </summary>
        public static string FILEPNUM_437_Prompt_133 {
            get {
                // The exclamation mark is part of this entry's text. Prompt_132 holds the same
                // words without it.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add New.
        /// </summary>
        public static string FILEPNUM_437_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Base Case.
        /// </summary>
        public static string FILEPNUM_437_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Width Unknown.
        /// </summary>
        public static string FILEPNUM_437_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Width Unknown!.
        /// </summary>
        public static string FILEPNUM_437_Prompt_137 {
            get {
                // Prompt_136 and Prompt_137 differ only by the exclamation mark, which is stored
                // in the text itself.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_137", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fitted Column Widths.
        /// </summary>
        public static string FILEPNUM_437_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fitted Column Widths!.
        /// </summary>
        public static string FILEPNUM_437_Prompt_139 {
            get {
                // Prompt_138 and Prompt_139 follow the same pairing, with and without the
                // exclamation mark.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Labels.
        /// </summary>
        public static string FILEPNUM_437_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide Labels.
        /// </summary>
        public static string FILEPNUM_437_Prompt_140 {
            get {
                // Show and hide labels are separate keys. Prompt_14 shows and Prompt_140 hides;
                // Prompt_141 and Prompt_142 do the same for defaults.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Defaults.
        /// </summary>
        public static string FILEPNUM_437_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide Defaults.
        /// </summary>
        public static string FILEPNUM_437_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_142", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Case Study.
        /// </summary>
        public static string FILEPNUM_437_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Data Fit: Data Regression.
        /// </summary>
        public static string FILEPNUM_437_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_144", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Data Reconciliation configuration.
        /// </summary>
        public static string FILEPNUM_437_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_145", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new RadFrac convergence configuration.
        /// </summary>
        public static string FILEPNUM_437_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_146", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new RadFrac initialization configuration.
        /// </summary>
        public static string FILEPNUM_437_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_147", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add opt / sens / calc variable.
        /// </summary>
        public static string FILEPNUM_437_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_148", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet.
        /// </summary>
        public static string FILEPNUM_437_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_149", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Block Setup.
        /// </summary>
        public static string FILEPNUM_437_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity Define.
        /// </summary>
        public static string FILEPNUM_437_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity Tabulate.
        /// </summary>
        public static string FILEPNUM_437_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_151", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare with Engineering Units.
        /// </summary>
        public static string FILEPNUM_437_Prompt_152 {
            get {
                // The comparison commands keep the order of the conversion commands, so the
                // conversion key plus 45 is the matching comparison key. For example, Prompt_108
                // (SI) pairs with Prompt_153.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_152", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare with SI Units.
        /// </summary>
        public static string FILEPNUM_437_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_153", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare with Metric Units.
        /// </summary>
        public static string FILEPNUM_437_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_154", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare with MKS Units.
        /// </summary>
        public static string FILEPNUM_437_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_155", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string FILEPNUM_437_Prompt_156 {
            get {
                // From here on, the quantity names are plain labels with no trailing colon.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_156", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature Difference.
        /// </summary>
        public static string FILEPNUM_437_Prompt_158 {
            get {
                // "Temperature Difference" has its own entry apart from "Temperature", so each
                // quantity carries its own label in every language.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_158", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure.
        /// </summary>
        public static string FILEPNUM_437_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_159", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the only property here without a summary, so its wording can be checked only in
        /// the resource file. The key string below must match the entry's name exactly. GetString
        /// compares names case-sensitively unless IgnoreCase is set on the manager, and a mismatch
        /// yields null rather than an error.
        /// </summary>
        public static string FILEPNUM_437_Prompt_16 {
            get {
                // Keep this key string in step with the entry's name when either changes. Callers
                // compile against the property name, but only the string decides which entry is
                // read.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vacuum Pressure.
        /// </summary>
        public static string FILEPNUM_437_Prompt_160 {
            get {
                // "Vacuum Pressure" is kept apart from Prompt_159 "Pressure" in the same way, with
                // one key for each quantity name.
                return ResourceManager.GetString("FILEPNUM_437_Prompt_160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moles.
        /// </summary>
        public static string FILEPNUM_437_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_161", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole Flow.
        /// </summary>
        public static string FILEPNUM_437_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_162", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass.
        /// </summary>
        public static string FILEPNUM_437_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_163", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Flow.
        /// </summary>
        public static string FILEPNUM_437_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_164", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length.
        /// </summary>
        public static string FILEPNUM_437_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_165", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velocity.
        /// </summary>
        public static string FILEPNUM_437_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_166", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter.
        /// </summary>
        public static string FILEPNUM_437_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_167", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Energy.
        /// </summary>
        public static string FILEPNUM_437_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_437_Prompt_168", resourceCulture);
            }
        }
    }
}
