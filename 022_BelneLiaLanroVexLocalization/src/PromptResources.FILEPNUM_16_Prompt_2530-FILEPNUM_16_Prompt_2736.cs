namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Select one or more rows in Block Block ID FORTRAN Statements window and use the New Element button to create new elements..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2530 {
            // The key string must match the resource name exactly, because
            // ResourceManager.GetString returns null rather than throwing when no entry exists
            // under that key for the culture or any fallback culture.
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2530", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You can insert a Fortran block after a Convergence block..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2531 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2531", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column History Variables cannot be displayed in a spreadsheet valid for the following column types: FRAC3, EXTRACT, SHORTCUT, RATEFRAC, or PETROFRAC..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2532 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2532", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No variable was selected in the tree-view for inclusion in Column History..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2533 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2533", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}: The search value &quot;{1}&quot; did not find any matches..
        /// </summary>
        public static string FILEPNUM_16_Prompt_254 {
            // Callers format this with two arguments: {0} comes before the message and {1} is the
            // search value, which is shown in quotes.
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_254", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User variables may be created only in Basic and Advanced modes. It is unnecessary to edit properties at this time..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2544 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2544", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more User Variables exist in the simulation. Renaming or deleting DECLARED variables may cause other Fortran statements to be in error. You must resolve these errors before the simulation calculates..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2545 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2545", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removed variables are still referred to in Fortran blocks after the current operation.  You must delete or revise these blocks before the simulation calculates..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2546 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2546", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only DECLARED variables may be deleted. The selected variable is an INCLUDED or BLOCK VAR. variable..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2549 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2549", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} error message(s), {1} warning message(s).
        /// </summary>
        public static string FILEPNUM_16_Prompt_255 {
            // {0} is the error count and {1} is the warning count. Keep that order in
            // string.Format, or the two numbers will appear under the wrong labels.
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting the following variables also is recommended, even though it may not be absolutely necessary: 
        ///
        ///.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2550 {
            // The text ends with line breaks so that a list of variable names can be appended
            // directly after it.
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2550", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation creates errors in existing Fortran statements. You must revise the statements before the simulation calculates..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2551 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2551", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The variable {0} must be INCLUDED in History through this tab before it can be displayed in the spreadsheet..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2552 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2552", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Require compilation before variability information becomes available..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2553 {
            // This is one of a family (2553 to 2559) where {0} leads the sentence, so each caller
            // supplies the prefix text as the only format argument.
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2553", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} End state variables generally are constants..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2554 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2554", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Static variables defined in stream headers generally are constants..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2555 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2555", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} This variable is always a constant..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2556 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2556", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Different values may be calculated depending on column types..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2557 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2557", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Variability depends on product type..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2558 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2558", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Variability depends on the &apos;Vary&apos; argument value in DESEJR..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2559 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2559", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No variables are selected for inclusion in the Results Summary Tab..
        /// </summary>
        public static string FILEPNUM_16_Prompt_256 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_256", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language extraction will ignore the invalid Unit Set name: [{0}]. Using the Global Unit Set..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2566 {
            // {0} is placed inside square brackets, so an empty unit set name still shows as "[]"
            // and remains visible to the user.
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2566", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language extraction valid attributes: FLOWS, FRACTIONS and VALUES..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2567 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2567", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language extraction invalid use of attributes: You can&rsquo;t use FLOWS or FRACTIONS and VALUES in an extraction..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2568 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2568", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language extraction ignores the invalid attribute: [{0}], for the object: [{1}]..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2569 {
            // {0} is the attribute and {1} is the object. If the arguments are swapped, the
            // message names the wrong item.
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2569", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control variables cannot be displayed in spreadsheet for the following column types: FRAC3, EXTRACT..
        /// </summary>
        public static string FILEPNUM_16_Prompt_257 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_257", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2570 {
            get {
                // The doc comment gives no sample text for this key. A missing entry therefore
                // comes back as null, and callers must handle that.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2570", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2571 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2571", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2572 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2572", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2573 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2573", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2574 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2574", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2575 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2575", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2576 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2576", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No variable has been selected in the tree-view for inclusion in Control Panel..
        /// </summary>
        public static string FILEPNUM_16_Prompt_258 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_258", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2581 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2581", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2582 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2582", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2583 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2583", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2584 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2584", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results summary variables cannot be displayed in spreadsheet for the following column types: FRAC3..
        /// </summary>
        public static string FILEPNUM_16_Prompt_259 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_259", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to cancel the operation and remain in your current node?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The object &quot;{0}&quot; was not found.
        /// </summary>
        public static string FILEPNUM_16_Prompt_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_260", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removing a HEN design spec causes failure of the Sensitivity calculation and the failure of other Fortran statements that use the spec..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2600 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} pinch runrated. Do you want to continue?\n\nWarning: Adding or Deleting streams to/from the MHEat/CHEat stream list will force a Reset of MHeat/CHeat GUI.\n Note: CHEat and MHEat are being used for more than one Pinch case. Modifications made by this wizard will apply simultaneously to all these cases..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2601 {
            // The stored text contains "\n" sequences. They break lines only if the resource value
            // holds real newline characters or the caller converts them.
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2601", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The minimum number of segments required to represent any potential differences in stream properties is {0}..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2602 {
            // {0} is the minimum number of segments. Any numeric argument is rendered with the
            // current culture's number formatting.
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2602", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SENSIDS must refer to the balance node of a user-solved unit operation model..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2603 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2603", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity data streams will be deleted. Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2604 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2604", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design spec data streams will be deleted. Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2605 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2605", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to convert File format to .acmd and continue?
        ///Yes  to convert File format to .acmd and continue
        ///No to cancel current operation.
        ///Note: Importing a parent (base) Aspen Custom Modeler model with a format (.apmf and .bpdf) supported for backwards compatibility will make the imported model incompatible with LanroVex..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2606 {
            // This prompt offers Yes and No choices in its text, so the calling dialog must show
            // those buttons for the wording to make sense.
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2606", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streams data for originating MHeat in Pinch may have changed. Pinch runrates, if any, need to be refreshed. Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2608 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2608", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleting Hot utilities will force other utility calculation results to be removed. Do you want to proceed?\n Note: HUTURLIFE and CUTURLIFE are being used for more than one Pinch case. Modifications made by this wizard will apply simultaneously to all these cases..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2609 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2609", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting unit sets to a model is not supported, because Design Spec contains sub-flowsheet variables..
        /// </summary>
        public static string FILEPNUM_16_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_261", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Area Curve Wizard is not applicable for Pressure drop calculation; Weighted Area Average and Weighted Length Average options..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2610 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2610", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shortcut Unit does not support Pressure drop calculations. Please use Rigorous unit..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2611 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2611", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to or mouse over &apos;Solid Pressure Drop Correlation&apos; option..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2612 {
            get {
                // The text starts in lowercase with "or", so it reads as a continuation and is
                // meant to be appended to another message rather than shown alone.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2612", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure drop cannot be calculated until Real Liquid Effect is ON. Either select the checkbox for &apos;Real Liquid Effect&apos;..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2613 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2613", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation does not support this custom graphics symbol version..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2614 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2614", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation does not support this custom graphics symbol type..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2615 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2615", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table does not exist..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2616 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2616", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syntax error in properties spec..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2617 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2617", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Park value must be one of yes, no, on, off, 0 or 1..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2618 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2618", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must select sub-blocks to cut..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2619 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2619", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The operation has been successfully completed..
        /// </summary>
        public static string FILEPNUM_16_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_262", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot insert a new table in a sub-block..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2620 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2620", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must provide non-blank names for lumped attribute names..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2621 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2621", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must have all lumped keys between one and four..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2622 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2622", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lumping approach must be provided..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2623 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2623", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications have been found to exceed EO limit with duplicate entities..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2624 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2624", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When the using reference is {0}, the following classes should be set in the stream classes. The software has added these classes, if they were missing: (CFPETRO, NCPSD, NPHC). Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2625 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2625", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compositional GPROPS requires that the GPROPSET thermo package be used vs. the ECSS thermo package defined.  GPROPS cannot accept Substream type input for stream conversion..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2626 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2626", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compositional GPROPS requires that the GPROPSET thermo package be used vs. the ECSS thermo package defined..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2627 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2627", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streams have changed, and although you may continue to enter data, after you revisit one of these pages, the saved data will be lost until the Setup parameters are re-applied..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2628 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2628", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} stream(s) removed, and although you may continue to enter data, after you revisit one of these pages, the saved data will be lost until the Setup parameters are re-applied..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2629 {
            get {
                // The text has an empty slot after "Model file :". A caller that shows it
                // unchanged displays no file name.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2629", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Select Reference button only enables references with the default set of components. All other references can be created in the Streams tree..
        /// </summary>
        public static string FILEPNUM_16_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_263", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note: There is a model change in this revision.\n\nPrevious revision Reactions model: RPLUG\nNew revision Reactions model: V7\n\nIf you click &quot;Cancel and Keep RPLUG model&quot;, reactions kinetics data for RPLUG in the backup node under History tree will be reset to V7. Subsequent switch from V7 to RPLUG may not be able to restore old kinetics data..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2630 {
            // The "\n" sequences separate the old and new model lines. The button label quoted
            // inside must stay in step with the dialog's actual button text.
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2630", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat of rxn exist for user specified calc method or the automatic calc method might be chosen by the databanks unless specified or disabled..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2631 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2631", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velocity/Energy-based path selection is intended for use only with feed ports. Choose Default path selection..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2632 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2632", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component{{MIJScanning}} is of the wrong format..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2633 {
            get {
                // The doubled braces are escapes for string.Format. After formatting they become a
                // literal "{MIJScanning}", and nothing is substituted there.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2633", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit sets do not exist..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2635 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2635", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change order of streams?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2636 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2636", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No third fluid data found. Intermediate fluid design will not take place..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2637 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2637", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Membership of design spec {0} is lost unless it is reconfigured properly..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2638 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2638", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TE STPAR: Reaction not supported in TEES. Try using batch or semi-batch reactors..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2639 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2639", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value list must have at least one entry..
        /// </summary>
        public static string FILEPNUM_16_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_264", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will revise the Namelist order in the column. Do you wish to continue?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2640 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2640", resourceCulture);
            }
        }
        
        /// <summary>
        ///    If proceeding, Type field will be set to YIELD for the selected item. Proceed?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2641 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2641", resourceCulture);
            }
        }
        
        /// <summary>
        ///    MOLE-FLOW is not valid when COMPONENTS is set to NO, REACTIONS is set to NO, and ELEMENTS is set to YES..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2642 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2642", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model does not support the following reference.  All other references cannot be used when a sub-stream is present..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2643 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2643", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flowsheeting options data may be lost when streaming from PENELOPE to Aspen 11.1.  This is a user option flag normally associating with PENELEOPE file and it is not needed and can be ignored for LanroVex 11.1+..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2644 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2644", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2645 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2645", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RESTART results will be accessed from this run..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2646 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2646", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RESTART run was normal: printed results may be incomplete..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2647 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2647", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please specify solvent ID on the solute system screen. Solvent would be the major component in the mixture and solute would be the minor component. If you prefer not to do that, then enter DebugOn in both solute(1) and solute(2) spaces on the DECANT thermo ALCOL screen: System input Name/Value-. Note: DecantAqueousID is named as SoluteSystemID in the GUI..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2648 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2648", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The degrade flash completed for FV* but some FV iterations other than the FV estimate might have failed. The final result could be of the FV estimate iteration correctly or erroneously..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2649 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2649", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component-&gt;Global stream mapping not supported for sub-streams..
        /// </summary>
        public static string FILEPNUM_16_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_265", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The VLLII Report file cannot appear as an input file..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2650 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2650", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Revision data deleted..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2652 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2652", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Entered..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2653 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2653", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active Revision renamed..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2654 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2654", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commit..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2656 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2656", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run Controller is opening .sep file..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2658 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2658", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ValtaTro model file opened from : .
        /// </summary>
        public static string FILEPNUM_16_Prompt_2659 {
            get {
                // The text ends with ": " so that a file path can be appended by concatenation. It
                // has no {0} placeholder, so string.Format would leave it unchanged.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2659", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No feeds assigned to this Property Section..
        /// </summary>
        public static string FILEPNUM_16_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_266", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Model file :. 
        ///Do you want to continue opening?,\n ?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2660 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2660", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click OK to continue. PressureInc/SEGPOINTS/1 is restored to 0.0..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2661 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2661", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Info!! Power consumption/generation has been changed to A duty unit..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2662 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2662", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to use LanroVex Slurry dataset?. This message box is shown for 3rd party electrolytes binary parameters, should be deleted in components->property estimation tree..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2663 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2663", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you wish to save the unresolved model in this location, or delete it?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2664 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2664", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot create a reference on a sub-stream..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2665 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2665", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have the correct licenses for all the features in this model..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2666 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2666", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have the correct licenses for the Classic Description property..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2667 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2667", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to \n Termination may be due to incorrect installation. Contact your user support..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2668 {
            get {
                // The leading "\n" implies this text is appended after another message and starts
                // a new line.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2668", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! FORTRAN text(s) cannot be retrieved. If unsaved data exists, try running Error Flag Check on.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2669 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2669", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This profile does not match how LanroVex normalizes a profile. The Input=XXX and Valid Phase=XXX data and corresponding results will be deleted..
        /// </summary>
        public static string FILEPNUM_16_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_267", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {Latency, at least one record did not get initialized}.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2670 {
            get {
                // The braces here are not a numeric placeholder, so passing this text through
                // string.Format throws FormatException. It must be displayed as is.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2670", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation completed successfully. Check History Log for warnings and errors during extraction..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2671 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2671", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation completed with errors. Check History Log for details..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2672 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2672", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation did not complete because A-PLUS model did not open..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2673 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2673", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want the software to convert them to feed ports?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2674 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2674", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requesting to split all streams with the selected sections..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2675 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2675", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A module node exists for %section_name% section. Update CalvoVan with input revisions?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2676 {
            get {
                // "%section_name%" is not composite-format syntax, so string.Format does not
                // replace it. The caller has to substitute it with string replacement.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2676", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A module node exists for this section. Update CalvoVan with input revisions?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2677 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2677", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to History file is deleted prior to starting the current NSLV run..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2678 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2678", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current NSLV run will continue with History file saved from the previous run..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2679 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2679", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Analyses results are not available. Run the Property Analyses after streams calculations are done..
        /// </summary>
        public static string FILEPNUM_16_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_268", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supply NSLVs cannot be flash specifications..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2680 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2680", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum number of user-selected stage(s)/interstage(s) have been written to the .sep file..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2681 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2681", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have reached the maximum number driving forces (3400) that can be embedded in the .sep file. The revised driving force limits will not show in LanroVex. Use ValtaTro for revising driving force limits..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2682 {
            get {
                // The limit of 3400 is written into the text itself. If the enforced limit
                // changes, this wording will not update with it.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2682", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaction field value exceeds maximum number 9999. The field value may not be accurate..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2683 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2683", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All the networks in the open workbook are already loaded|The selected networks in the workbook are already loaded|No worksheets found in the workbook| No networks found in the worksheet |There are no driving force ranges available in the selected network to load.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2684 {
            get {
                // Five alternative messages are separated by '|'. A caller splitting on '|' gets
                // them by position (0 to 4), so any reordering or inserted segment shifts every
                // later index. Some segments carry surrounding spaces, which need trimming.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2684", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating new tabs and updating the High Level view.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2685 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2685", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream ID &apos;AUTOSTRM_DUMMY&apos; is reserved for internal use..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2686 {
            get {
                // The quoted identifier 'AUTOSTRM_DUMMY' must match the reserved stream ID
                // exactly, character for character.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2686", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot put your streams with distribution as supply. Streams will be assigned default supply arbitrarily and checking the streams will be opted out..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2687 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2687", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must specify a product stream for ValtaTro..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2688 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2688", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No match found; Please save the streams first.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2689 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2689", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Set analyses calculations are complete..
        /// </summary>
        public static string FILEPNUM_16_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_269", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UPDTSP_1: Cannot read HXR run file..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2690 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2690", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UPDTSP_1: Cannot update the source stream..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2691 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2691", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UPDTSP_1: Update source stream Done..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2692 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2692", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UPDTSP_1: Cannot update the sink stream..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2693 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2693", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving a case containing an Objective Function, Design Specification, or Optimization block with LanroVex of a previous version would result in deleting the Guide Function..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2694 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2694", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To exit without this entry, click Cancel..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2695 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2695", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2696 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2696", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2697 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2697", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2698 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2698", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2699 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2699", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning\n\nSSplitCutOff is only available if SOLID is present in the specie list. However, SSplitCutOff is an input field in the property parameter SSDIAM and will be required at component point in some flowsheeting options. Use mouse over to select particle size distribution and modify SSplitCutOff field as required..
        /// </summary>
        public static string FILEPNUM_16_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slurry Specie list does not have a Solid Component designated. Designate a Solid Component to apply the PSD surrogate..
        /// </summary>
        public static string FILEPNUM_16_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_270", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Slurry Specie list does not have a Conventional Solid Component designated. CFSLD is selected as the surrogate..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2700 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2700", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Worksheet {0} in workbook {1} is under use in ValtaTro and hence cannot be overwritten. Please close the instance of AEA which may be using the current file. If issue persists restart LanroVex..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2701 {
            get {
                // {0} is the worksheet and {1} is the workbook, in that order.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2701", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning. May not be able to view all results in the results form. Multiple HCurves and HXs are included, but few of the WHEAT.QDH variables have alias names. Some QDH variables may remain inaccessible..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2702 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2702", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save current DSTWU results and freeze before rerun?\n\nFreeze allows you to retain DSTWU results permanently. This is useful if the rigorous shortcut column results are important. Select No to overwrite existing DSTWU results with Rigorous column calculation..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2708 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2708", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display calculations for frozen shortcut column when Report option is enabled..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2709 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2709", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Duplicate valid phases should also be deleted.\n Do you wish to proceed? ..
        /// </summary>
        public static string FILEPNUM_16_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_271", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! An EO license is required to create this size of equation-based subsystem..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2710 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2710", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! Maximum of {0} specifications or variables for Convergence block..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2711 {
            get {
                // This is one of a group (2711 to 2723) of license-limit warnings. {0} is the
                // limit value supplied by the caller, not a fixed number.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2711", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! Maximum of {0} unit operation blocks in the sequence..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2712 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2712", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! An EO license is required to create more than {0} variables..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2713 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2713", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! An EO license is required to create this size Fortran Declaration using physical properties..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2714 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2714", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! An EO license is required since equation-based Convergence block has been added..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2715 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2715", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! EO License expired. {0} day(s) since the grace period started, out of the total {1} day(s) of grace period..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2716 {
            get {
                // {0} is the days elapsed in the grace period and {1} is its total length. For
                // example, 3 and 14 produce "3 day(s) ... out of the total 14 day(s)".
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2716", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! An EO license is required since Calculator block has been added. The grace period has started..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2717 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2717", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! An EO license is required since Constraints have been added. The grace period has started..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2718 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2718", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! An EO license is required since a set of more than 25 PSD classes have been added. The grace period has started..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2719 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2719", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! An EO license is required since an Optimization block has been added. The grace period has started..
        /// </summary>
        public static string FILEPNUM_16_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_272", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! An EO license is required since a PSD tabular data array with more than 10 elements has been added. The grace period has started..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2720 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2720", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! EO License expired.  Maximum of {0} specifications or variables for Convergence block..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2721 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2721", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! EO License expired. Maximum of {0} unit operation blocks in the sequence..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2722 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2722", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning! EO License expired. An EO license is required to create more than {0} variables for Design Spec..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2723 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2723", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Pinch RunRates are available. Defaulting &apos;Path Selection&apos; to &apos;Default&apos;..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2726 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2726", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tree node %1 must be renamed to unique names prior to adding it to Flowsheet..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2727 {
            get {
                // "%1" is not a string.Format placeholder, so it is left as literal text unless
                // the caller replaces it explicitly.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2727", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solid Pressure Drop option is not applicable for Fluidized Bed..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2728 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2728", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning : A reset of Pressure/Temperature profile will be required if stage removal or deletion is done..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2729 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2729", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turbulent velocity is provided for graphics animation only. Component throughput fractions are also ignored. See help for details..
        /// </summary>
        public static string FILEPNUM_16_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_273", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Case with Unresolved References..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2730 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2730", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With label:[Accept Results|Reject Results] and color:LightGreen..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2731 {
            get {
                // The bracketed part holds two labels separated by '|'. A caller splitting on '|'
                // gets "[Accept Results" and "Reject Results]", with the brackets still attached.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2731", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you wish to include Merged Design Space files in the binder?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2732 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2732", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you wish to apply Opt-Upd to the rest of remaining cases..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2733 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2733", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning generating file: {0}.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2734 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2734", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to continue?\n WARNING: This will create a Material, HeatX (interval) type duplicate of the Utility stream request.\nYour current work for this tab will be saved first before processing (new data will be defaulted).\n Answer Yes : To Process request.\n Answer No: To discard old data in Input XML tab and reload from simulation.\n Answer Cancel: To cancel request..
        /// </summary>
        public static string FILEPNUM_16_Prompt_2735 {
            get {
                // The text describes Yes, No and Cancel outcomes, so it must be shown in a
                // three-button dialog for the listed answers to apply.
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2735", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing CONDITION-SWITCH parameter from NO to YES will delete the existing condition switch records. Do you want to continue?.
        /// </summary>
        public static string FILEPNUM_16_Prompt_2736 {
            get {
                return ResourceManager.GetString("FILEPNUM_16_Prompt_2736", resourceCulture);
            }
        }
    }
}
