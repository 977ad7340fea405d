namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class PromptResources {
        
        /// <summary>
        ///   Looks up a localized string similar to For column profiles, the most reliable specifications are those for which all column fluids are present..
        /// </summary>
        public static string FILEPNUM_409_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All streams exiting this column are decant streams..
        /// </summary>
        public static string FILEPNUM_409_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column calculations was successful but there are errors in the results of the convergence procedure of {0} tray(s). For more details look in LOG tab..
        /// </summary>
        public static string FILEPNUM_409_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The first and last stages must be liquid stages for MS algorithm..
        /// </summary>
        public static string FILEPNUM_409_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More than 1 attäch file found..
        /// </summary>
        public static string FILEPNUM_409_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are section(s): {0}, in the Distillation Column that contain invalid Reference Stage(s) for {1} specification. Valid value for reference stage number must be greater than or equal to the top and less than or equal to the bottom. Please make necessary changes on those section(s) in the distillation column input and then try again..
        /// </summary>
        public static string FILEPNUM_409_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The heat of vaporization of {0} not defined. Heat duty is based on sensible heat and latent heat of vaporization at atmosphere condition..
        /// </summary>
        public static string FILEPNUM_409_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_409_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prop-Sets.
        /// </summary>
        public static string FILEPNUM_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quota sharing error for one of the organizations...
        /// </summary>
        public static string FILEPNUM_41_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scalar calculations not yet supported by Excel Interface.
        /// </summary>
        public static string FILEPNUM_41_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot display element element Q.
        /// </summary>
        public static string FILEPNUM_41_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dexcel Interface does not support user-added OLE automation calculators.
        /// </summary>
        public static string FILEPNUM_41_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot open file.
        /// </summary>
        public static string FILEPNUM_41_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Excel Interface currently only supports OLE automation histories..
        /// </summary>
        public static string FILEPNUM_41_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to this application must be started with /Regserver switch..
        /// </summary>
        public static string FILEPNUM_41_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to this application must be started with /Automation switch..
        /// </summary>
        public static string FILEPNUM_41_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to this application must be started as a local executable..
        /// </summary>
        public static string FILEPNUM_41_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning: The number of history points is zero.
        /// </summary>
        public static string FILEPNUM_41_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error in OLE Automation of calculator block{0}.
        /// </summary>
        public static string FILEPNUM_41_Prompt_19 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The last iteration did not converge. It may have been terminated because of time or iteration limit, or for other reasons..
        /// </summary>
        public static string FILEPNUM_41_Prompt_20 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning: The block has no parameter specified for the x-axis variable....
        /// </summary>
        public static string FILEPNUM_41_Prompt_21 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot activate AlloyEditor, when model is in run mode..
        /// </summary>
        public static string FILEPNUM_41_Prompt_22 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The minimum headloss calculating factor must be greater than zero..
        /// </summary>
        public static string FILEPNUM_41_Prompt_23 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The minimum velocity percenatge must be greater than zero..
        /// </summary>
        public static string FILEPNUM_41_Prompt_24 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streams {0} and {1} are streams to be added for specification {2}. Two stream names are connected with connection symbol &quot;+&quot; and a subscripted pair is enclosed in parenthesis..
        /// </summary>
        public static string FILEPNUM_41_Prompt_25 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} as Steam calculates from h and phase or Steam calculates from h and p. Wet Stream, may be you can specify T, p, K..
        /// </summary>
        public static string FILEPNUM_41_Prompt_26 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} as Saturated Steam calculates from h. May be specify T..
        /// </summary>
        public static string FILEPNUM_41_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to it is not possible to solve this design spec. eg. because a column does not converge or a block with a vary variable does not converge. Error in the reactor solution iteration..
        /// </summary>
        public static string FILEPNUM_41_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to because a column does not converge or a block with a vary variable does not converge. Error in the reactor solution iteration..
        /// </summary>
        public static string FILEPNUM_41_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid value for the variable:FMN-FN-GASPROD Set to default value. (in PFR).
        /// </summary>
        public static string FILEPNUM_41_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning: The block has no parameter specified for the y-axis variable..
        /// </summary>
        public static string FILEPNUM_41_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The calculations using seamless equations for State and Chemical equilibria will not converge..
        /// </summary>
        public static string FILEPNUM_41_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The critial tempearture for one or more the the components are too close together to calculate the ideal gas heat capacity polynomials..
        /// </summary>
        public static string FILEPNUM_41_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to generate Tc based equation-of-state ideal gas heat capacity polynomials..
        /// </summary>
        public static string FILEPNUM_41_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} as Steam calculates from h and phase or Steam calculates from h and p. Wet Stream, may be you can specify T, p, K.!.
        /// </summary>
        public static string FILEPNUM_41_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SWELLMOD Field not specified..
        /// </summary>
        public static string FILEPNUM_41_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attempt to divide by 0. Fatal Math error reported and the computation will stop..
        /// </summary>
        public static string FILEPNUM_41_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The polymer property model block {0} used for calculating the swelling sphere density is missing..
        /// </summary>
        public static string FILEPNUM_41_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More than one polymer model parameter set has been defined. Using the first model found..
        /// </summary>
        public static string FILEPNUM_41_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polymer model : more than one parameter set is defined. Calculations continue, based on the first model found.
        /// </summary>
        public static string FILEPNUM_41_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XQMAX not between 0 and 1 or XVMAX not between 0 and 1..
        /// </summary>
        public static string FILEPNUM_41_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Values for the stream {0} are not initialized..
        /// </summary>
        public static string FILEPNUM_41_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least one stream is using an Excel convergence that cannot be initialized : Excel is not installed on your computer. To use these convergence types, you need to install Excel on the computer..
        /// </summary>
        public static string FILEPNUM_41_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The molecular weight of the heavy oil was larger than 299, so it was set to 299..
        /// </summary>
        public static string FILEPNUM_41_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The molecular weight of the heavy oil was smaller than 50, so it was set to 50..
        /// </summary>
        public static string FILEPNUM_41_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value {0} of bubble point temperature is outside the bounds of {1} and {2}..
        /// </summary>
        public static string FILEPNUM_41_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the error: &quot;Insufficient data for fracture pressure...
        /// </summary>
        public static string FILEPNUM_41_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The volume percent water cut should be between 0 and 100..
        /// </summary>
        public static string FILEPNUM_41_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid boiling point given. Using boiling point from the property system ({0} F)..
        /// </summary>
        public static string FILEPNUM_41_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to API value is outside of acceptable range of 3 to 200..
        /// </summary>
        public static string FILEPNUM_41_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to set liquid density. Trouble with API.
        /// </summary>
        public static string FILEPNUM_41_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prop-Sets.
        /// </summary>
        public static string FILEPNUM_41_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to calculate ideal vapor enthalpy..
        /// </summary>
        public static string FILEPNUM_41_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to calculate ideal vapor entropy..
        /// </summary>
        public static string FILEPNUM_41_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ranges specified over more than the thermo range, reducing input range..
        /// </summary>
        public static string FILEPNUM_41_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality curve for {0} top quantity basis at {1}% FF. User product quantity basis is not of type PTARBTOP. Redefined to PTARBTOP, {2}..
        /// </summary>
        public static string FILEPNUM_41_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality curve for {0} bottom quantity basis at {1}% FF. User product quantity basis is not of type PTARBBOT. Redefined to PTARBBOT, {2}..
        /// </summary>
        public static string FILEPNUM_41_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The heat of vaporization of {0} not defined. Heat duty is based on sensible heat and latent heat of vaporization at atmosphere condition..
        /// </summary>
        public static string FILEPNUM_41_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zero feed stream flow rate, Use maximum flow rate..
        /// </summary>
        public static string FILEPNUM_41_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence status could not be determined..
        /// </summary>
        public static string FILEPNUM_41_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SHORTCUT COLUMN: in rigrours.plh not found..
        /// </summary>
        public static string FILEPNUM_41_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SHORTCUT COLUMN: ERROR IN FLOATING POINT OPERATION...
        /// </summary>
        public static string FILEPNUM_41_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept.
        /// </summary>
        public static string FILEPNUM_41_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SHORTCUT COLUMN: B-FACTOR HAS BEEN DETERMINED...
        /// </summary>
        public static string FILEPNUM_41_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SHORTCUT COLUMN: BASIC DATA FOR COLUMN...
        /// </summary>
        public static string FILEPNUM_41_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MINIMUM B-FACTOR IS NOT ATTAINABLE...
        /// </summary>
        public static string FILEPNUM_41_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SHORTCUT COLUMN: MINUMUM STAGES...
        /// </summary>
        public static string FILEPNUM_41_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SHORTCUT COLUMN: ABORTIVE ITERATION...
        /// </summary>
        public static string FILEPNUM_41_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SHORTCUT COLUMN: ARRAY SIZE EXCEEDED HNOD1 AND 2...
        /// </summary>
        public static string FILEPNUM_41_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zero denominator in Fenske equation...
        /// </summary>
        public static string FILEPNUM_41_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatal math error in attempt to divide by 0. Computation will stop...
        /// </summary>
        public static string FILEPNUM_41_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intermediate estimates into RIGOR .... Convergence Status in Messages may be wrong...
        /// </summary>
        public static string FILEPNUM_41_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatal math error in The dot product of two float pointing vectors is not. Computations will stop...
        /// </summary>
        public static string FILEPNUM_41_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string FILEPNUM_41_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bridge Calculations Failed: Fortran Error...
        /// </summary>
        public static string FILEPNUM_41_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intermediate estimates into RIGOR ... Convergence Status in Messages may be wrong...
        /// </summary>
        public static string FILEPNUM_41_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatal math error. Attempt to divide by 0. Computations will now stop..
        /// </summary>
        public static string FILEPNUM_41_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No equation calls to FLASH2..
        /// </summary>
        public static string FILEPNUM_41_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flash calculation failed. For ZMIX: GQP is undefined. Call stack dump: FSHE, STABSS, FLASH2..
        /// </summary>
        public static string FILEPNUM_41_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (HELP) Changes in components must be accompanied by changes in DECANTSTR or PRODUCTQUANTITY..
        /// </summary>
        public static string FILEPNUM_41_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid decant stream {0} ENGCHKPROD..
        /// </summary>
        public static string FILEPNUM_41_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatal math error in Polymer Calculation of Property Subroutine. Attempt to divide by 0. Fatal math error reported and the computation will stop. Routine: PRPSUB - Polymer Calculation of Property Subroutine DVSW=DVisvc-DVsol.Property: DVScmplx process successFully. Compute DVS successfully.  XPSStream to RPCSXF successfully. XCSXF to Prop successfully. Call DVSW successfully. Call RPCLXF to output the verb results. When the block is NRTL block,Major fatal error is XCSV0514 Polymer Calculation of Property Subroutine. Attempt to divide by 0. XCSHST XPSStream message. HistFileName=&quot;Known Quantities History File&quot; FileLocation=&quot;UnKnown Quantities History..
        /// </summary>
        public static string FILEPNUM_41_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatal Math Error in Apparent Component Approach Method Of Property Subroutine RESULTV. Attempt to divide by 0. Fatal math error reported and the computation will stop. Routine: PRPSUB - Polymer Calculation of Property Subroutine DVSW=DVisvc-DVsol.Apparent Component Approach Method ACAVSU Property process successFully..
        /// </summary>
        public static string FILEPNUM_41_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closing a node is not allowed because active node will be closed period sub element.
        /// </summary>
        public static string FILEPNUM_41_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to According to restrictions you selected in the wizard, there are no models to plot the graph then Simulation Engine continues without selecting a model..
        /// </summary>
        public static string FILEPNUM_41_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISTL: SYTAX ERROR.
        /// </summary>
        public static string FILEPNUM_41_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use option 2 for 100% recycle..
        /// </summary>
        public static string FILEPNUM_41_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISTL: EMPTY F STREAM BETWEEN ICOST, LCOST?.
        /// </summary>
        public static string FILEPNUM_41_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISTL INPUT ERROR, NUMBER OF SIDE-STRIPPERS EXCEEDS MAXIMUM ALLOWED IN THIS RELEASE..
        /// </summary>
        public static string FILEPNUM_41_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISTL: COLUMN NUMBER OF STAGES = .
        /// </summary>
        public static string FILEPNUM_41_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISTL: CANNOT FIND FLASH PARAMETERS, CHECK FLASH CONVERGENCE BLOCK & PROP SETS..
        /// </summary>
        public static string FILEPNUM_41_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISTL: INVALID EXIT OF CPSTOWA() IN DISTL-COMM DECK..
        /// </summary>
        public static string FILEPNUM_41_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scenario Marked for Deletion.
        /// </summary>
        public static string FILEPNUM_41_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_41_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File already exists .
        /// </summary>
        public static string FILEPNUM_411_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Model does not define variable : {0} .
        /// </summary>
        public static string FILEPNUM_411_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} cannot be modified during the simulation..
        /// </summary>
        public static string FILEPNUM_411_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow values for stream : {0} are not initialized..
        /// </summary>
        public static string FILEPNUM_411_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Composition values for stream : {0} are not initialized. Default composition is used..
        /// </summary>
        public static string FILEPNUM_411_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable {0} is out of range..
        /// </summary>
        public static string FILEPNUM_411_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot define two or more streams simultaneously as makeup streams : {0} {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence value for stream : {0} is not initialized..
        /// </summary>
        public static string FILEPNUM_411_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The molecular weight of the heavy oil was larger than 299, so it was set to 299..
        /// </summary>
        public static string FILEPNUM_411_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The molecular weight of the heavy oil was smaller than 50, so it was set to 50..
        /// </summary>
        public static string FILEPNUM_411_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User routine property method {0} does not support vector mode calculation in calculator block {1} Unable to perform calculation - Model will return to previous pass..
        /// </summary>
        public static string FILEPNUM_411_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONTRFLG (convert to Field Contr) was true in stage: {0} and Find Method not BLKSD .
        /// </summary>
        public static string FILEPNUM_411_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Misposisioned data menu.
        /// </summary>
        public static string FILEPNUM_411_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat stream phase and streamname clash - duty wins..
        /// </summary>
        public static string FILEPNUM_411_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fortran is confused : {0} {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence block stream : {0} , is not attached to a model.
        /// </summary>
        public static string FILEPNUM_411_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence blocks did not converge. Iterations terminated..
        /// </summary>
        public static string FILEPNUM_411_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to Converge.
        /// </summary>
        public static string FILEPNUM_411_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block failed to Converge.
        /// </summary>
        public static string FILEPNUM_411_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More than {0} enthalpy iterations. Model converged, but calculations may have been inaccurate..
        /// </summary>
        public static string FILEPNUM_411_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method did not converge in {0} iterations. Enthalpy at the end of iterations is : {1} .
        /// </summary>
        public static string FILEPNUM_411_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tee blocked skipped. Tee estimation flag getestim not defined/set by Unit Module : {0}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of specs in RADFRAC is greater than number allowed: {0} .
        /// </summary>
        public static string FILEPNUM_411_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HC Network Failed for model : {0}. Inner problem : {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frac efficiency section : {0} bottom stage less than reference stage: {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frac efficiency section : {0} top stage greater than reference stage: {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frac efficiency section : {0} reference stage less than top / greater than bottom: {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_122", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frac efficiency section : {0} temperature approach stage out of range.
        /// </summary>
        public static string FILEPNUM_411_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This line contains no section number.
        /// </summary>
        public static string FILEPNUM_411_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The fraction of key component taken overhead product should be between 0 and 1..
        /// </summary>
        public static string FILEPNUM_411_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_125", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All streams exiting this column are decant streams..
        /// </summary>
        public static string FILEPNUM_411_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_126", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid point at boundary value for independent variable lower limit = {0} ,upper limit= {1} , reactor length= {2}. Control stages will be applied between. {3} and .
        /// </summary>
        public static string FILEPNUM_411_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_127", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to passed number of variables to SUBTASK.
        /// </summary>
        public static string FILEPNUM_411_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to sign of argument jumps in multi-set variable subtask.
        /// </summary>
        public static string FILEPNUM_411_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Misplaced continuation line in CONTROL STAGE DATA in input does not contain valid stage range, {0} {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to gaussian points per cell is negative. there are {0} gaussian points per length {1} = {2}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to gaussian points per cell are not equal. (Delta) t = {0} {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cm xptola and vporeg dims not equal.
        /// </summary>
        public static string FILEPNUM_411_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to error in vport porein these two bounds are not the same. tbndsw and tbndsg.
        /// </summary>
        public static string FILEPNUM_411_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_133", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fatal error from iterrset soln for bed stage {0} {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_134", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to in beds no volume  current active stage value for igas {0} {1} .
        /// </summary>
        public static string FILEPNUM_411_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_135", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to in beds principal active field value total mass balance considered metaphysical {0} {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in bulk element vector.
        /// </summary>
        public static string FILEPNUM_411_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_137", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in cond form call for active bulk stage with index {0} {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_138", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in molar anprev iso call for all zero initial data.
        /// </summary>
        public static string FILEPNUM_411_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence failed on Stage {0}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in scrnit, bad trouble in sqlav bad trouble in main liveouts algebra.
        /// </summary>
        public static string FILEPNUM_411_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to recycle conv not tried.
        /// </summary>
        public static string FILEPNUM_411_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_141", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to illegal index to adcnt in action dnamsul bad trouble in cross sections. Unable to form elemental decomposition matrix {0} {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_142", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in main molar decomposition stoichiometry matrix. Bad trouble in ptalgb thread.Dim sub routine. Bad trouble in ptalgb thread.Find Column. Bad trouble in ptalgb.thread invert matrix. Bad loss ratio in variable stripping factor.Stream: {0} Cannot fit adpnnts in void area of pp.
        /// </summary>
        public static string FILEPNUM_411_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_143", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad loss ratio in variable stripping factor.Stream : {0} Initial state : ZV : {1} and ZL : {2}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_144", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in bed wall dimension regression ihctptbdlsr.
        /// </summary>
        public static string FILEPNUM_411_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_145", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to array bounds exceeded in  hold.
        /// </summary>
        public static string FILEPNUM_411_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_146", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insufficient data for material modeled by ptalgb.
        /// </summary>
        public static string FILEPNUM_411_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_147", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in convective loss proc.
        /// </summary>
        public static string FILEPNUM_411_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_148", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in main calculation of conv supp key materials for molar dens fm pws.
        /// </summary>
        public static string FILEPNUM_411_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_149", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [FILDATA] File write failed (write return code {0} {1} {2}).
        /// </summary>
        public static string FILEPNUM_411_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to trouble in Bed Interior Radiational Losses.
        /// </summary>
        public static string FILEPNUM_411_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to key conversions not supported by init subroutine.
        /// </summary>
        public static string FILEPNUM_411_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_151", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to in reac index zero for key comp.
        /// </summary>
        public static string FILEPNUM_411_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_152", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to in reagnt array index bounds exceeded.
        /// </summary>
        public static string FILEPNUM_411_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_153", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in critical velocity thread.
        /// </summary>
        public static string FILEPNUM_411_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_154", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in thread.
        /// </summary>
        public static string FILEPNUM_411_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_155", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in critical velocity thread.
        /// </summary>
        public static string FILEPNUM_411_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_156", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to indexout of range in blint.
        /// </summary>
        public static string FILEPNUM_411_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_157", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in blint.
        /// </summary>
        public static string FILEPNUM_411_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_158", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in blint.
        /// </summary>
        public static string FILEPNUM_411_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_159", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of specs is greater than number allowed: {0} .
        /// </summary>
        public static string FILEPNUM_411_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in streams file void area.
        /// </summary>
        public static string FILEPNUM_411_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to recycle active outside of column region.
        /// </summary>
        public static string FILEPNUM_411_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_161", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to geometry file not queried.
        /// </summary>
        public static string FILEPNUM_411_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_162", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in main.
        /// </summary>
        public static string FILEPNUM_411_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_163", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in main.
        /// </summary>
        public static string FILEPNUM_411_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_164", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to array bounds exceeded in prepstream.
        /// </summary>
        public static string FILEPNUM_411_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_165", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to data not returned from main molar decomposition stoichiometry thread.
        /// </summary>
        public static string FILEPNUM_411_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_166", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in packed heights thread.
        /// </summary>
        public static string FILEPNUM_411_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_167", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in homogeneous pressure thread.
        /// </summary>
        public static string FILEPNUM_411_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_168", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in porosity thread.
        /// </summary>
        public static string FILEPNUM_411_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_169", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Model does not define pressure variable. {0} .
        /// </summary>
        public static string FILEPNUM_411_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in reactr thread.
        /// </summary>
        public static string FILEPNUM_411_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in equilibrium thread.
        /// </summary>
        public static string FILEPNUM_411_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_171", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in capacities thread.
        /// </summary>
        public static string FILEPNUM_411_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_172", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unable to integrate with fifth order correction. poor velocity data with small residue time and bad constraint on flow assumption.
        /// </summary>
        public static string FILEPNUM_411_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_173", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to key conversions not supported by init subroutine.
        /// </summary>
        public static string FILEPNUM_411_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_174", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in bed void vol.
        /// </summary>
        public static string FILEPNUM_411_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_175", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bad trouble in Bed Interior Radiational Losses.
        /// </summary>
        public static string FILEPNUM_411_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_176", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bed stage minimum fluidization velocitycould not be calculated {0}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_177", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integration failed to converge at stage {0} initial residue time {1} .
        /// </summary>
        public static string FILEPNUM_411_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_178", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Major error-more feed components specified than present.
        /// </summary>
        public static string FILEPNUM_411_Prompt_179 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_179", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [DUPLSTRID] Duplicate decant names other: {0}, {1}.
        /// </summary>
        public static string FILEPNUM_411_Prompt_18 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_18", resourceCulture);
            }
        }
        
        public static string FILEPNUM_411_Prompt_180 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_180", resourceCulture);
            }
        }
        
        public static string FILEPNUM_411_Prompt_181 {
            get {
                return ResourceManager.GetString("FILEPNUM_411_Prompt_181", resourceCulture);
            }
        }
    }
}
