#pragma warning disable 1591

namespace BelneLia.LanroVex.Localization {
    public partial class PromptResources {

        /// <summary>
        ///   Looks up a localized string similar to Bad Pdrop Method for Burnetax Lee Chilton Reba Dukler Schack Soepneil
        ///Generalized Gas/Liquid and Slurry Pressure Drop Correlation
        ///Calibrated General Mechanistic Model for Multiphase Flow
        ///Homogeneous-No Slip Flow
        ///Duns Ross Tools .
        /// </summary>
        public static string FILEPNUM_413_Prompt_260 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_260", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatal errors: Check Hold file for further details: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_261 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_261", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Part:.
        /// </summary>
        public static string FILEPNUM_413_Prompt_262 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_262", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  tower .
        /// </summary>
        public static string FILEPNUM_413_Prompt_263 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_263", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -LUMP-term: LUMP cannot be placed on the section with real-stage-inputs:.
        /// </summary>
        public static string FILEPNUM_413_Prompt_264 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_264", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  result say : .
        /// </summary>
        public static string FILEPNUM_413_Prompt_265 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_265", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -CAUTION- The problem might take much longer to run than you might expect: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_266 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_266", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -CAUTION- RIGOROUS RATE-BASED CALCULATION DONE: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_267 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_267", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -Warning- The rate-based options are overspecified: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_268 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_268", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -Note- First and last stages on the rate-based section: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_269 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_269", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length:.
        /// </summary>
        public static string FILEPNUM_413_Prompt_27 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_27", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  packing  packing .
        /// </summary>
        public static string FILEPNUM_413_Prompt_270 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_270", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -Note- Location of tray %d/ packing %d : .
        /// </summary>
        public static string FILEPNUM_413_Prompt_271 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_271", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -Warning- Part: %d .
        /// </summary>
        public static string FILEPNUM_413_Prompt_272 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_272", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to     RIGOROUS RATE-BASED CALCULATION DONE: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_273 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_273", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to     For the rate-based model, KINFAC setting is independent of the property-set reactions. The KINFAC of the property-set reactions is: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_274 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_274", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input data check OK .
        /// </summary>
        public static string FILEPNUM_413_Prompt_275 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_275", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DESIGN COMPLETE, OPERATIONS AFFECTED: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_276 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_276", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage:.
        /// </summary>
        public static string FILEPNUM_413_Prompt_28 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper limit:.
        /// </summary>
        public static string FILEPNUM_413_Prompt_29 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_29", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CANNOT OPEN FILE: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_3 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note, where packing vendor data is:.
        /// </summary>
        public static string FILEPNUM_413_Prompt_30 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Void Fraction:.
        /// </summary>
        public static string FILEPNUM_413_Prompt_31 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Surface Area (1/M):.
        /// </summary>
        public static string FILEPNUM_413_Prompt_32 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Part:.
        /// </summary>
        public static string FILEPNUM_413_Prompt_33 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SUBROUTINE: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_34 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JOBSTAT=0 WARN=0 FATAL=0 DWARN.
        /// </summary>
        public static string FILEPNUM_413_Prompt_35 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NVOL=: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_36 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  AND NS=: (beyond internal distr segs) .
        /// </summary>
        public static string FILEPNUM_413_Prompt_37 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INP1 : .
        /// </summary>
        public static string FILEPNUM_413_Prompt_38 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INP2 : .
        /// </summary>
        public static string FILEPNUM_413_Prompt_39 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERRORS IN READING FILE: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_4 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OUT1 : .
        /// </summary>
        public static string FILEPNUM_413_Prompt_40 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OUT2 : .
        /// </summary>
        public static string FILEPNUM_413_Prompt_41 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OUT3 : .
        /// </summary>
        public static string FILEPNUM_413_Prompt_42 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OUT4 : .
        /// </summary>
        public static string FILEPNUM_413_Prompt_43 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -Note- Overall material efficiency in the rate-based section: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_44 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOISE=: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_45 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  NOISELL=: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_46 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  TOL=: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_47 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_47", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARN: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_48 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  FATAL: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_49 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_49", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INTERNAL OPENERROR STATUS=: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_5 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad Trouble Code for Glitch Koch KG-2 KG-N KG-X KGGHX.
        /// </summary>
        public static string FILEPNUM_413_Prompt_50 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Glitsch Ballast B-1 B-1A B-2 B-3 B-4 Tenney Method 
        ///Koch Flex T T-4 ST-1 T-10 
        ///Nutter Float-V-Grid Type A (N-1) Type AX (N-1X) Type B (N-2) 
        ///Type BX (N-2X) Type C (N-3) Type CX (N-3X) .
        /// </summary>
        public static string FILEPNUM_413_Prompt_51 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_51", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Flood  Percent  on average is:.
        /// </summary>
        public static string FILEPNUM_413_Prompt_52 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to   occurred at section:.
        /// </summary>
        public static string FILEPNUM_413_Prompt_53 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_53", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -Note- First and last stages on the rate-based section: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_54 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to     None of the elements follow Henry's Law. However, if there are some, the assumption that all elements follow Henry's Law in the liquid phase might lead to lower accuracy in vapor and liquid mole fractions..
        /// </summary>
        public static string FILEPNUM_413_Prompt_55 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_55", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to    RATEBASED OPTION ON, RATECOR AND INDICF 
        ///PROPERTY CALLS TURNED OFF.  GAMMAHEX  AND LOGH PARAM 
        ///ARE NOT COMPUTED .
        /// </summary>
        public static string FILEPNUM_413_Prompt_56 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FORMAT SERIOUS ERROR CHECK FILE: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_57 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_57", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to    Warning: ICEAPI program returned the  error code fro PARAM call: 
        ///         Database descriptor: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_58 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FAIL TO LOAD FILE: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_59 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_59", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RESTRICT COMP: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_6 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -Note- Check the system to see if a closer HETP value of the section for %d%d%d %d%d% d%d%d%d%d%d %d%d%d%d system might be be found .
        /// </summary>
        public static string FILEPNUM_413_Prompt_60 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to keyword index: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_61 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_61", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none .
        /// </summary>
        public static string FILEPNUM_413_Prompt_62 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_62", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFO-FILE 13 STATUS CODE= .
        /// </summary>
        public static string FILEPNUM_413_Prompt_63 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_63", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  had been set to equal .
        /// </summary>
        public static string FILEPNUM_413_Prompt_64 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FORMAT ERROR CAUSED BY: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_65 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFO -  0 is integer variable .
        /// </summary>
        public static string FILEPNUM_413_Prompt_66 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_66", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFO- -  0 when it is integer variable .
        /// </summary>
        public static string FILEPNUM_413_Prompt_67 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_67", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFO - COLD- Missing  VALUE FOR REAL  VARIABLE .
        /// </summary>
        public static string FILEPNUM_413_Prompt_68 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_68", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFO-MISSING  INTEGER VALUE .
        /// </summary>
        public static string FILEPNUM_413_Prompt_69 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section Data.
        /// </summary>
        public static string FILEPNUM_413_Prompt_7 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFO=COLD ERRORINFO MISSING  INTEGER VALUE .
        /// </summary>
        public static string FILEPNUM_413_Prompt_70 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_70", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFO=COLD ERROR INFO MISSING  REAL VALUE .
        /// </summary>
        public static string FILEPNUM_413_Prompt_71 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_71", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAN NOT FIND AN UNIT SUBROUTINE THAT CONTAINS THE JOB LINE.
        /// </summary>
        public static string FILEPNUM_413_Prompt_72 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        public static string FILEPNUM_413_Prompt_73 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_73", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GLOBAL FAILURE($UAGENERCK   .
        /// </summary>
        public static string FILEPNUM_413_Prompt_74 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_74", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: supplied K-value model calculations are not used for  LIGUID .
        /// </summary>
        public static string FILEPNUM_413_Prompt_75 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please adjust decanter and/or reduce spec of single light liquid phase .
        /// </summary>
        public static string FILEPNUM_413_Prompt_76 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_76", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation has failed to proceed to convergence using FLOWSPERT..
        /// </summary>
        public static string FILEPNUM_413_Prompt_77 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_77", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process heat flow checksum: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_78 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_78", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Garbled dumped ratefrac input in NRENFRCK 30 50 70 232 1 .
        /// </summary>
        public static string FILEPNUM_413_Prompt_79 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_79", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to     Number of Feed Streams on the Section is: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_8 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to wont converge .
        /// </summary>
        public static string FILEPNUM_413_Prompt_80 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to     Process heat flow at design spec B: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_81 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_81", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total number of tray sections set %d%d%d %d .
        /// </summary>
        public static string FILEPNUM_413_Prompt_82 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_82", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad liquid heat flow in GETCOOL %d .
        /// </summary>
        public static string FILEPNUM_413_Prompt_83 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_83", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INTERNAL OPENERROR STATUS= .
        /// </summary>
        public static string FILEPNUM_413_Prompt_84 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SOURCE FILE NAME CONTAINS                                   UNREADABLE CHARACTERS.
        /// </summary>
        public static string FILEPNUM_413_Prompt_85 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FILE ALREADY EXISTS.
        /// </summary>
        public static string FILEPNUM_413_Prompt_86 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to        Use Lewis-Matheson for Multicomponent Quick column design estimates only. Use RADFRAC or SCFrac for rigorous simulations..
        /// </summary>
        public static string FILEPNUM_413_Prompt_87 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SRCCK PROPERTY SET SOURCE ERROR .
        /// </summary>
        public static string FILEPNUM_413_Prompt_88 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Section.
        /// </summary>
        public static string FILEPNUM_413_Prompt_89 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to   (Radfrac).
        /// </summary>
        public static string FILEPNUM_413_Prompt_9 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  bad ending to hydraulics calculation .
        /// </summary>
        public static string FILEPNUM_413_Prompt_90 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad Ending to Hydraulics Calculations .
        /// </summary>
        public static string FILEPNUM_413_Prompt_91 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFO - Sampling rates for design specifications are off-grid ( occurs  times) .
        /// </summary>
        public static string FILEPNUM_413_Prompt_92 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PACKING:.
        /// </summary>
        public static string FILEPNUM_413_Prompt_93 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SYMBOL DENOTES LOCATION OF REBOILER.
        /// </summary>
        public static string FILEPNUM_413_Prompt_94 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to     Vapor rate during pre-flash: .
        /// </summary>
        public static string FILEPNUM_413_Prompt_95 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INFO- Glitsch Standard half-straight segmented downcomer is used by Radfrac program by default .
        /// </summary>
        public static string FILEPNUM_413_Prompt_96 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to     ETAV PREFERRED (device numbering)     .
        /// </summary>
        public static string FILEPNUM_413_Prompt_97 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_97", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to     USER SUPPLIED   .
        /// </summary>
        public static string FILEPNUM_413_Prompt_98 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_98", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  HOLD.
        /// </summary>
        public static string FILEPNUM_413_Prompt_99 {
            get {
                return ResourceManager.GetString("FILEPNUM_413_Prompt_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string FILEPNUM_415_Prompt_1 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to   .
        /// </summary>
        public static string FILEPNUM_415_Prompt_10 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimated  by Use Method.
        /// </summary>
        public static string FILEPNUM_415_Prompt_100 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bad Pdrop Method for Burnetax Lee Chilton Reba Dukler Schack Soepneil
        ///Generalized Gas/Liquid and Slurry Pressure Drop Correlation
        ///Calibrated General Mechanistic Model for Multiphase Flow
        ///Homogeneous-No Slip Flow
        ///Duns Ross Tools .
        /// </summary>
        public static string FILEPNUM_415_Prompt_101 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  - Last error message. Please check the Control Panel History for details. .
        /// </summary>
        public static string FILEPNUM_415_Prompt_102 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  - Possible cause. .
        /// </summary>
        public static string FILEPNUM_415_Prompt_103 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatal errors: Check Hold file for further details: .
        /// </summary>
        public static string FILEPNUM_415_Prompt_104 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Part:.
        /// </summary>
        public static string FILEPNUM_415_Prompt_105 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  tower .
        /// </summary>
        public static string FILEPNUM_415_Prompt_106 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -LUMP-term: LUMP cannot be placed on the section with real-stage-inputs:.
        /// </summary>
        public static string FILEPNUM_415_Prompt_107 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  result say : .
        /// </summary>
        public static string FILEPNUM_415_Prompt_108 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -CAUTION- The problem might take much longer to run than you might expect: .
        /// </summary>
        public static string FILEPNUM_415_Prompt_109 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CANNOT OPEN FILE: .
        /// </summary>
        public static string FILEPNUM_415_Prompt_11 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -CAUTION- RIGOROUS RATE-BASED CALCULATION DONE: .
        /// </summary>
        public static string FILEPNUM_415_Prompt_110 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -Warning- The rate-based options are overspecified: .
        /// </summary>
        public static string FILEPNUM_415_Prompt_111 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_111", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -Note- First and last stages on the rate-based section: .
        /// </summary>
        public static string FILEPNUM_415_Prompt_112 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length:.
        /// </summary>
        public static string FILEPNUM_415_Prompt_113 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_113", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  packing  packing .
        /// </summary>
        public static string FILEPNUM_415_Prompt_114 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_114", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -Note- Location of tray %d/ packing %d : .
        /// </summary>
        public static string FILEPNUM_415_Prompt_115 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_115", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -Warning- Part: %d .
        /// </summary>
        public static string FILEPNUM_415_Prompt_116 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_116", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to     RIGOROUS RATE-BASED CALCULATION DONE: .
        /// </summary>
        public static string FILEPNUM_415_Prompt_117 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_117", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to     For the rate-based model, KINFAC setting is independent of the property-set reactions. The KINFAC of the property-set reactions is: .
        /// </summary>
        public static string FILEPNUM_415_Prompt_118 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_118", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input data check OK .
        /// </summary>
        public static string FILEPNUM_415_Prompt_119 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_119", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage:.
        /// </summary>
        public static string FILEPNUM_415_Prompt_12 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DESIGN COMPLETE, OPERATIONS AFFECTED: .
        /// </summary>
        public static string FILEPNUM_415_Prompt_120 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_120", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_121 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_121", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_122 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_122", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_123 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_123", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_124 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_124", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_125 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_125", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_126 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_126", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_127 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_127", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_128 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_128", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_129 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper limit:.
        /// </summary>
        public static string FILEPNUM_415_Prompt_13 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_13", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_130 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_130", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_131 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_131", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_132 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_132", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_133 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_133", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_134 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_134", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_135 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_135", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_136 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_136", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_137 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_137", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_138 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_138", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_139 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_139", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please consult technical support for assistance.  .
        /// </summary>
        public static string FILEPNUM_415_Prompt_14 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_14", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_140 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_140", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_141 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_141", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_142 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_142", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_143 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_143", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_144 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_144", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_145 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_145", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_146 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_146", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_147 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_147", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_148 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_148", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_149 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_149", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note, where packing vendor data is:.
        /// </summary>
        public static string FILEPNUM_415_Prompt_15 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_15", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_150 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_150", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_151 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_151", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_152 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_152", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_153 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_153", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_154 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_154", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_155 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_155", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_156 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_156", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_157 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_157", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_158 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_158", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_159 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_159", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status code= .
        /// </summary>
        public static string FILEPNUM_415_Prompt_16 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_16", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_160 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_160", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_161 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_161", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_162 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_162", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_163 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_163", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_164 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_164", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_165 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_165", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_166 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_166", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_167 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_167", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_168 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_168", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_169 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_169", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check simulation results to see if inputs/results are acceptable .
        /// </summary>
        public static string FILEPNUM_415_Prompt_17 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_17", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_170 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_170", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_171 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_171", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_172 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_172", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_173 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_173", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_174 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_174", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_175 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_175", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_176 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_176", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_177 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_177", resourceCulture);
            }
        }
        
        public static string FILEPNUM_415_Prompt_178 {
            get {
                return ResourceManager.GetString("FILEPNUM_415_Prompt_178", resourceCulture);
            }
        }
    }
}
