namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    public partial class TormedorResources {

        /// <summary>
        ///   Looks up a localized string similar to ‘Multimedia’ file Name.
        ///
        ///Type:  Character. .
        /// </summary>
        public static string MMEOPort_EOPort_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Format.
        ///
        ///Type:  Character. 
        ///Entry:  C=comma-delimited, F=fixed width, L=line per entry
        ///Default: C  .
        /// </summary>
        public static string MMEOPort_EOPort_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Data.
        ///
        ///Type:  Block. .
        /// </summary>
        public static string MMEOPort_EOPort_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port-ID.
        ///
        ///Type:  Character. 
        ///Entry:  Alphanumeric 
        ///Default: No default  .
        /// </summary>
        public static string MMEOPort_EOPort_Setup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Setup_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        ///
        ///Type:  Character. 
        ///Entry:  Alphanumeric 
        ///Default: No default  .
        /// </summary>
        public static string MMEOPort_EOPort_Setup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Setup_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File to be created.
        ///
        ///Type:  Character. 
        ///Entry:  Alphanumeric 
        ///Default: No default  .
        /// </summary>
        public static string MMEOPort_EOPort_Setup_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Setup_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control character.
        ///
        ///Type:  Character. 
        ///Entry:  Alphanumeric 
        ///Default: &apos;C&apos;  .
        /// </summary>
        public static string MMEOPort_EOPort_Setup_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Setup_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable ID.
        ///
        ///Type:  Character. 
        ///Entry: ID 1, ID 2, ID 3, ID 4
        /// or blank.
        ///Default:  No default  .
        /// </summary>
        public static string MMEOPort_EOPort_Setup_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMEOPort_EOPort_Setup_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOScript_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOScript_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script Text.
        ///
        ///Type:  Character. 
        ///Entry:  Alphanumeric, up to  80 characters. 
        ///Default:   None  .
        /// </summary>
        public static string MMEOScript_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOScript_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to setup Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOScript_Setup_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOScript_Setup_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity Name.
        ///
        ///Type:  Character. 
        ///Entry:  Sensitivity block name.
        ///Default: None. 
        ///
        ///.
        /// </summary>
        public static string MMEOSensit_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOSensit_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSensit_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOSensit_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        ///
        ///Type:  Character. 
        ///Entry:  ‘NOT IN USE’, INPUT COMPLETE’, ‘ERROR’ .
        /// .
        /// </summary>
        public static string MMEOSensit_Setup_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOSensit_Setup_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications Defined.
        ///
        ///Type: Character.  
        ///Entry:  ‘YES’, ‘NO’. 
        ///Default:  None .
        /// </summary>
        public static string MMEOSensit_Setup_Setup_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOSensit_Setup_Setup_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variables Defined.
        ///
        ///Type: Character.  
        ///Entry:  ‘YES’, ‘NO’. 
        ///Default:  None .
        /// </summary>
        public static string MMEOSensit_Setup_Setup_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOSensit_Setup_Setup_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Complete.
        ///
        ///Type:  Character. 
        ///Entry:  ‘YES’, ‘NO’. 
        ///Default:  None .
        /// </summary>
        public static string MMEOSensit_Setup_Setup_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOSensit_Setup_Setup_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSensit_Setup_Setup_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOSensit_Setup_Setup_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity Setup.
        ///
        ///Type:  Block. .
        /// </summary>
        public static string MMEOSensit_Setup_Setup_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOSensit_Setup_Setup_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications Defined.
        ///
        ///Type:  Character. 
        ///Entry:  ‘YES’, ‘NO’ 
        ///Default: NO  .
        /// </summary>
        public static string MMEOSensit_Setup_Setup_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMEOSensit_Setup_Setup_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variables defined.
        ///
        ///Type:  Character. 
        ///Entry: YES, NO
        ///Default: NO  .
        /// </summary>
        public static string MMEOSensit_Setup_Setup_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMEOSensit_Setup_Setup_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSolve_Solve_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifiations.
        ///
        ///Type: Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSolve_Solve_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solve Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSolve_Solve_Specs_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSolve_Solve_Specs_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solve Status.
        ///
        ///Type:  Character. 
        ///Entry:  NOT IN USE
        /// INPUT COMPLETE
        /// OUTPUT CALCULATED
        /// OUTPUT MAY BE ERRONEOUS.
        ///Default:  To BE CALCULATED  .
        /// </summary>
        public static string MMEOSolve_Solve_Specs_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications Defined.
        ///
        ///Type:  Character. 
        ///Entry:  ‘YES’, ‘NO’ 
        ///Default: No .
        /// </summary>
        public static string MMEOSolve_Solve_Specs_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSolve_Solve_Specs_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solve Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSolve_Solve_Specs_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solve Center.
        ///
        ///Type:  Block. .
        /// </summary>
        public static string MMEOSolve_Solve_Specs_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solve Status.
        ///
        ///Type:  Character. 
        ///Entry:  NOT IN USE
        /// INPUT COMPLETE
        /// OUTPUT CALCULATED
        /// OUTPUT MAY BE ERRONEOUS.
        ///Default:  NOT IN USE  .
        /// </summary>
        public static string MMEOSolve_Solve_Specs_MMFText0 {
            get {
                return ResourceManager.GetString("MMEOSolve_Solve_Specs_MMFText0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications Block Name.
        ///
        ///Type:  Character. 
        ///Entry:  Alphanumeric.
        ///Default   None  .
        /// </summary>
        public static string MMEOSpec_Specgr_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Section.
        ///
        ///Type:  BLock.  
        ///
        ///.
        /// </summary>
        public static string MMEOSpec_Specgr_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Substream-Var Setup.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSpec_Specgr_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SpecGr Summary.
        ///
        ///Type:  Block. .
        /// </summary>
        public static string MMEOSpec_Specgr_MMFHeaderSummary {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_MMFHeaderSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications Defined.
        ///
        ///Type:  Character. 
        ///Entry:  YES,NO
        ///Default  NO  .
        /// </summary>
        public static string MMEOSpec_Specgr_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALLSTREAMS.
        ///
        ///Type:  Character. 
        ///Entry:  Any 6 Character Entry
        ///Temp, Pres, Vf, Liqflow, SolFlow, VaporFlow, ALLSTREAMS.
        ///Default  None  .
        /// </summary>
        public static string MMEOSpec_Specgr_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification Numbers.
        ///
        ///Type:  Character. .
        /// </summary>
        public static string MMEOSpec_Specgr_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification Status.
        ///
        ///Type:  Character. 
        ///Entry:  Not In Use, Input Complete, Output Calculated, Output May be Erroneous.
        ///Default  Not In Use  .
        /// </summary>
        public static string MMEOSpec_Specgr_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification Values: 
        ///
        ///Type:  Character. .
        /// </summary>
        public static string MMEOSpec_Specgr_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSpec_Specgr_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSpec_Specgr_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification Stream.
        ///
        ///Type:  Character. 
        ///Entry:  Alphanumeric
        ///Default:  None .
        /// </summary>
        public static string MMEOSpec_Specgr_Specif_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Specifications.
        ///
        ///Type:  Integer. 
        ///Entry:  1-9,999
        ///Default:  None .
        /// </summary>
        public static string MMEOSpec_Specgr_Specif_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification Status.
        ///
        ///Type:  Character. 
        ///Entry: NOT IN USE
        /// INPUT COMPLETE
        /// OUTPUT CALCULATED
        /// OUTPUT MAY BE ERRONEOUS.
        ///Default:  NOT IN USE  .
        /// </summary>
        public static string MMEOSpec_Specgr_Specif_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification Values.
        ///
        ///Type:  Character. 
        ///Entry:  Alphanumeric
        ///Default:  None   .
        /// </summary>
        public static string MMEOSpec_Specgr_Specif_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_Specif_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable Specified.
        ///
        ///Type:  Character. 
        ///Entry:  YES,NO
        ///Default  NO  .
        /// </summary>
        public static string MMEOSpec_Specgr_SubVar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications complete.
        ///
        ///Type:  Character. 
        ///Entry:  YES,NO
        ///Default:  NO  .
        /// </summary>
        public static string MMEOSpec_Specgr_SubVar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification Status.
        ///
        ///Type:  Character. 
        ///Entry:  NOT IN USE
        ///INPUT COMPLETE
        ///OUPUT CALCULATED
        ///OUTPUT MAY BE ERRONEOUS.
        ///Default: NOT IN USE.
        /// </summary>
        public static string MMEOSpec_Specgr_SubVar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSpec_Specgr_SubVar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMEOSpec_Specgr_SubVar_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable.
        ///
        ///Type:  Character. 
        ///Entry:   Temp, Pres, Vf, Liqflow, SolFlow, VaporFlow, ALLSTREAMS.
        ///Default:  None .
        /// </summary>
        public static string MMEOSpec_Specgr_SubVar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable Data.
        ///
        ///Type:  Dimensional.
        ///Entry:  Temp,Pres and VF: Any real value within simulation limits.
        /// All else: TOTAL or any stream in simulation.
        ///Default TOTAL.
        /// </summary>
        public static string MMEOSpec_Specgr_SubVar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMEOSpec_Specgr_SubVar_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dielectric Constant Setup.
        ///
        ///Type:  Block. .
        /// </summary>
        public static string MMESP_Input_Dielec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMESP_Input_Dielec_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Dielectric Constant.
        ///
        ///Type:  Real. 
        ///Entry:  Any positive real number.
        /// </summary>
        public static string MMESP_Input_Dielec_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMESP_Input_Dielec_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Dielectric Constant Temperature Dependence Flag.
        ///
        ///Type:  Integer. 
        ///Entry: inactive, linear, quadratic.
        /// .
        /// </summary>
        public static string MMESP_Input_Dielec_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMESP_Input_Dielec_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMESP_Input_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type Of Feed.
        ///
        ///Type:  Character. 
        ///Entry:  Default., "Liquid-Liquid", "Gas-Liquid"
        ///Default:  Default (Liquid-Liquid).
        /// </summary>
        public static string MMESP_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMESP_Input_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electrolyte System.
        ///
        ///Type:  Character. 
        ///Entry:  TRUE or FALSE 
        ///Default:  FALSE.
        /// </summary>
        public static string MMESP_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMESP_Input_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Specifiations.
        ///
        ///Type:  Block.   
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMESP_Input_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temp-dependence is present in binary permittivity.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Operat_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distribution ratio are calculated.
        ///
        ///Type:  Logical.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Operat_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum iterations in the K-value solution.
        ///
        ///Type:  Integer.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Operat_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upper pH limit in the electrolyte calculation.
        ///
        ///Type:  Real.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Operat_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lower pH limit in the electrolyte calculation.
        ///
        ///Type:  Real.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Operat_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature-dependence is present in dielectric constant..
        ///
        ///Type:  9.
        ///Entry:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Operat_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to user-provided constant value for specific drop volume.
        ///
        ///Type:  real.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Operat_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tolerance for the mass balance error check.
        ///
        ///Type:  real.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Operat_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Operat_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operational Settings.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Operat_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMESP_Input_Operat_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multimedia file to be printed.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file format.
        ///
        ///Type:  Character.   
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6. rewrite (format "f") data (C,F,L).
        ///
        ///Type:  Character.   
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter file to be read.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electrolyte handling method (Crawford,Svarovsky).
        ///
        ///Type:  Character. 
        ///Entry:  Crawford, Svarovsky.  
        ///Default: Crawford.
        /// </summary>
        public static string MMESP_Input_Specif_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification Status.
        ///
        ///Type:  Character. 
        ///Entry:   NOT IN USE
        /// INPUT COMPLETE
        /// OUTPUT CALCULATED
        /// OUTPUT MAY BE ERRONEOUS.
        ///Default:  NOT IN USE  .
        /// </summary>
        public static string MMESP_Input_Specif_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T-R-MAX  Maximum iteration for VCUBIC.
        ///
        ///Type:  Integer.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Specif_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T-R-PB-HI   Upper pH limit.
        ///
        ///Type:  Real.  
        ///Entry:   Initial value: 14. .
        /// </summary>
        public static string MMESP_Input_Specif_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T-R-PB-LO  Lower pH limit.
        ///
        ///Type:  Real.
        ///Entry:   Initial value: -1.
        /// </summary>
        public static string MMESP_Input_Specif_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T-R-MIN      Minimum iteration for VCUBIC.
        ///
        ///Type:  Integer.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Specif_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Specification Numbers.
        ///
        ///Type:   Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Input_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_MMFHeader2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Crawford.
        ///
        ///Type:  Character. 
        ///Entry:  Crawford, Svarovsky.  
        ///Default: Crawford.
        /// </summary>
        public static string MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Crawford {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Crawford", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum-values.
        ///
        ///Type:  Character. 
        ///Entry:  Crawford, Svarovsky.  
        ///Default: Crawford.
        /// </summary>
        public static string MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deutsch {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Deutsch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Svarovsky.
        ///
        ///Type:  Character. 
        ///Entry:  Crawford, Svarovsky.  
        ///Default: Crawford.
        /// </summary>
        public static string MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Svarovsky {
            get {
                return ResourceManager.GetString("MMESP_Input_Specif_ViewModel__CxvMultiMapOption_Display_Svarovsky", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydrocyclone Efficiency - Global.
        ///
        ///Type:  Dimensional.
        ///Entry:  No entry.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_HycEff_MMgrdSepEff_Label3 {
            get {
                return ResourceManager.GetString("MMESP_Result_HycEff_MMgrdSepEff_Label3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMESP_Result_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMESP_Result_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component Mole fraction Split.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMESP_Result_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run Status.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The kinematic viscosity is greater than or iequal to .16 in ft**2 per hour (14.86 centistokes). sep2 is outside its operating range. Its recovery is set to 100 percent..
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heavy Carbonate Betts Efficiency Set to Zero.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic Viscosity less than Lower Limit.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content11 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic Viscosity greater than Upper Limit.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content12 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Mass for each component is zero.  Mass of Tot is set to zero.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content13 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Part Concentration Cent out of Range.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content14 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Mixed Sediment for Heavy Carbonate.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content15 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iterations for HyCyn not completing  PC reset to 1.E-5.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content16 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specific drop volume and surface area are calculated.
        ///
        ///Type:  character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drop diameter violates sedimentation criteria. recovery set to 100%..
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heavy Liquid cut point less than Minimum Cent.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cut Point Exceeds Max Cut Point of 100 micrometer.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heavy Carbonate Betts Efficiency Exceeds Minimun Betts Set to Minimum.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Basis of Mixed Sediment is zero.. 
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heavy Carbonate Used as Mixed Sediment Mass Fraction.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run Status.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMESP_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMESP_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multimedia File Name.
        ///
        ///Type:  Character. 
        ///Entry:  
        ///.
        /// </summary>
        public static string MMExtract_BlockO_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_BlockO_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content List.
        ///
        ///Type:  Character. 
        ///Entry:  String of integer values 1-12 (ID1)  1-30 (ID2, ID3)
        /// Integer ranges can be included( e.g. "4, 6-9, 2").
        ///Default:  None  .
        /// </summary>
        public static string MMExtract_BlockO_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_BlockO_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Handling of Conventional Results Messages.
        ///
        ///Type:  Character. 
        ///Entry:  Toss, Dependents, Copy.
        ///
        /// Default: Copy .
        /// </summary>
        public static string MMExtract_BlockO_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_BlockO_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Handling of SYSTEM diagnostics Messages.
        ///
        ///Type:  Character. 
        ///Entry: BLOCKID SEVERITY SENTENCE FIELD1 FIELD2     1   998     999.
        ///
        /// Toss, Copy.
        /// Default: Copy .
        /// </summary>
        public static string MMExtract_BlockO_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMExtract_BlockO_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Control Information .
        ///
        ///Type:  Block. .
        /// </summary>
        public static string MMExtract_BlockO_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMExtract_BlockO_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_BlockO_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMExtract_BlockO_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  -NOT IN USE-.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Diagno_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Diagno_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toss.
        ///
        ///Type:  Character. 
        ///Entry:  Toss, Copy
        ///Default: Copy.
        /// </summary>
        public static string MMExtract_Conver_Diagno_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Diagno_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation option warning. Use SIM-OPTIONS.
        ///
        ///Type:  Character. .
        /// </summary>
        public static string MMExtract_Conver_Diagno_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Diagno_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toss.
        ///
        ///Type:  Character. 
        ///Entry:  Toss, Copy
        ///Default: Copy.
        /// </summary>
        public static string MMExtract_Conver_Diagno_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Diagno_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simulation Options Limited.
        ///
        ///Type:  Character. .
        /// </summary>
        public static string MMExtract_Conver_Diagno_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Diagno_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toss.
        ///
        ///Type:  Character. 
        ///Entry:  Toss, Copy
        ///Default: Copy.
        /// </summary>
        public static string MMExtract_Conver_Diagno_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Diagno_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence Parameter Exceeded.
        ///
        ///Type:  Character. 
        ///Entry:  Error - Initial T invalid.
        /// .
        /// </summary>
        public static string MMExtract_Conver_Diagno_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Diagno_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toss.
        ///
        ///Type:  Character. 
        ///Entry:  Toss, Copy
        ///Default: Copy.
        /// </summary>
        public static string MMExtract_Conver_Diagno_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Diagno_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Possible Convergence Problem.
        ///
        ///Type:  Character. .
        /// </summary>
        public static string MMExtract_Conver_Diagno_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Diagno_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  -NOT IN USE-.
        ///
        ///Type:  Character.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Diagno_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Diagno_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic Message Handling.
        ///
        ///Type:  Block. .
        /// </summary>
        public static string MMExtract_Conver_Diagno_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Diagno_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculator Block Variables Set.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Inside_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Inside_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculator Block Subroutine Executed.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Inside_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Inside_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Section Text.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Inside_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Inside_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Spec Variables Set.
        ///
        ///Type:  Integer. .
        /// </summary>
        public static string MMExtract_Conver_Inside_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Inside_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity Variables Set.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Inside_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Inside_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fortran Statements Executed.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Inside_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Inside_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Subroutine Calls.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Inside_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Inside_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated Operating Results.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Inside_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Inside_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results Section Inside Stream Conditions.
        ///
        ///Type:  character. .
        /// </summary>
        public static string MMExtract_Conver_Inside_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Inside_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cumulative Integer Overflow.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cumulative Convergence Error.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cumulative Diagnostic Messages.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Stream Temperature (Tout).
        ///
        ///Type:  Real.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Outsid_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Outsid_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Stream Pressure (Pout).
        ///
        ///Type:  Real.   
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Outsid_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Outsid_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor Fraction.
        ///
        ///
        ///Type:  Real.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Outsid_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Outsid_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Molar Vapor Fraction.
        ///
        ///Type:  Real.   
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Outsid_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Outsid_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor Flow Rate.
        ///
        ///
        ///Type:  Real.   
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Outsid_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Outsid_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Liquid Flow Rate.
        ///
        ///
        ///Type:  Real.   
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Outsid_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Outsid_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Liquid Flow Rate.
        ///
        ///
        ///Type:  Real. 
        ///
        ///
        ///
        ///Type:  Real.   
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Outsid_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Outsid_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solid Flow Rate.
        ///
        ///
        ///Type:  Real.   
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Outsid_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Outsid_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outside Stream Conditions.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Outsid_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Outsid_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cumulative Outside Stream Variable Was Overflowed.
        ///
        ///Type:  integer.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Conver_Outsid_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Outsid_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results Section Outside Stream Conditions.
        ///
        ///Type:  character. .
        /// </summary>
        public static string MMExtract_Conver_Outsid_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_Conver_Outsid_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic Performance Section.
        ///
        ///Type:  Block.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Dynam_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Dynam_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Required Liquid Holdup.
        ///
        ///Type:  Real.  
        ///
        ///.
        /// </summary>
        public static string MMExtract_Dynam_StgVol_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Dynam_StgVol_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dynamic Stage Volume.
        ///
        ///Type:  Block. 
        ///Entry:  None.
        /// .
        /// </summary>
        public static string MMExtract_Dynam_StgVol_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Dynam_StgVol_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Number  .
        ///
        ///Type:  Integer. 
        ///Entry:  Integer
        ///Default  .
        /// </summary>
        public static string MMExtract_Dynam_StgVol_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Dynam_StgVol_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vapor Holdup.
        ///
        ///Type:  Real. 
        ///Entry: None Required .
        /// </summary>
        public static string MMExtract_Dynam_StgVol_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMExtract_Dynam_StgVol_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating Efficiency.
        ///
        ///
        ///Type:  Dimensional entry:Fraction. 
        ///Special Value.
        /// </summary>
        public static string MMExtract_Effici_Compon_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Compon_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fractional Efficiency.
        ///
        ///Type:  Real.     .
        /// </summary>
        public static string MMExtract_Effici_Compon_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Compon_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Separation Efficiency.
        ///
        ///Type:  Block.     .
        /// </summary>
        public static string MMExtract_Effici_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating Condition.
        ///
        ///Type:  Block. 
        ///
        ///.
        /// </summary>
        public static string MMExtract_Effici_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hydrocyclone Efficiency.
        ///
        ///Type:  Block. 
        ///
        ///.
        /// </summary>
        public static string MMExtract_Effici_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gas Holdup.
        ///
        ///Type:  Real.     .
        /// </summary>
        public static string MMExtract_Effici_Option_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Option_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Separation Efficiency Option.
        ///
        ///Type:  Integer.     .
        /// </summary>
        public static string MMExtract_Effici_Option_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Option_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operating Condition.
        ///
        ///Type:  Block. .
        /// </summary>
        public static string MMExtract_Effici_Option_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Option_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stage Efficiency.
        ///
        ///Type:  Block     .
        /// </summary>
        public static string MMExtract_Effici_Stage_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Stage_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component ID.
        ///
        ///Type:  Character.     .
        /// </summary>
        public static string MMExtract_Effici_Stage_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMExtract_Effici_Stage_MMFLabel0", resourceCulture);
            }
        }
    }
}
