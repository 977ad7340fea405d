namespace BelneLia.LanroVex.Localization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TormedorResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Specification.
        /// </summary>
        public static string MMDecanter_Input_FlashO_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence.
        /// </summary>
        public static string MMDecanter_Input_FlashO_MMFText0 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_MMFText0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conv Options.
        /// </summary>
        public static string MMDecanter_Input_FlashO_MMFText1 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_FlashO_MMFText1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string MMDecanter_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tear Stream.
        /// </summary>
        public static string MMDecanter_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to REACTIONS.
        /// </summary>
        public static string MMDecanter_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASH OPTIONS.
        /// </summary>
        public static string MMDecanter_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        /// </summary>
        public static string MMDecanter_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flash OPtions.
        /// </summary>
        public static string MMDecanter_Input_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream:.
        /// </summary>
        public static string MMDecanter_Input_Specif_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate layers based on:.
        /// </summary>
        public static string MMDecanter_Input_Specif_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature: K.
        /// </summary>
        public static string MMDecanter_Input_Specif_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure: Pa.
        /// </summary>
        public static string MMDecanter_Input_Specif_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification.
        /// </summary>
        public static string MMDecanter_Input_Specif_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method.
        /// </summary>
        public static string MMDecanter_Input_Specif_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conditions.
        /// </summary>
        public static string MMDecanter_Input_Specif_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string MMDecanter_Input_Specif_MMFOptionsHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_MMFOptionsHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selection.
        /// </summary>
        public static string MMDecanter_Input_Specif_MMFSelectionHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Input_Specif_MMFSelectionHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INPUT - PHASE FRACTIONS.
        /// </summary>
        public static string MMDecanter_PhaseS_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation Options.
        /// </summary>
        public static string MMDecanter_PhaseS_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PHASE FRACTION CONVERGENCE.
        /// </summary>
        public static string MMDecanter_PhaseS_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For specified temperatures/pressures.
        /// </summary>
        public static string MMDecanter_PhaseS_Polyno_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For all chemiscal species.
        /// </summary>
        public static string MMDecanter_PhaseS_Polyno_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase Fractions.
        /// </summary>
        public static string MMDecanter_PhaseS_Polyno_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All species:.
        /// </summary>
        public static string MMDecanter_PhaseS_Polyno_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From index.
        /// </summary>
        public static string MMDecanter_PhaseS_Polyno_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To index.
        /// </summary>
        public static string MMDecanter_PhaseS_Polyno_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure
        ///$Pa .
        /// </summary>
        public static string MMDecanter_PhaseS_Polyno_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature
        ///$K .
        /// </summary>
        public static string MMDecanter_PhaseS_Polyno_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Polyno_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string MMDecanter_PhaseS_Proper_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream:.
        /// </summary>
        public static string MMDecanter_PhaseS_Proper_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate properties based on:.
        /// </summary>
        public static string MMDecanter_PhaseS_Proper_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature: K.
        /// </summary>
        public static string MMDecanter_PhaseS_Proper_MMFText0 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_MMFText0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pressure: Pa.
        /// </summary>
        public static string MMDecanter_PhaseS_Proper_MMFText1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_MMFText1", resourceCulture);
            }
        }
        
        public static string MMDecanter_PhaseS_Proper_MMFText2 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_MMFText2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation conditions.
        /// </summary>
        public static string MMDecanter_PhaseS_Proper_MMFText3 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_MMFText3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation options.
        /// </summary>
        public static string MMDecanter_PhaseS_Proper_MMFText4 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Proper_MMFText4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For the Subroutine.
        /// </summary>
        public static string MMDecanter_PhaseS_Subrou_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Subrou_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial estimate.
        /// </summary>
        public static string MMDecanter_PhaseS_Subrou_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Subrou_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FOR SPECIFIED TEMPERATURES/PRESSURES.
        /// </summary>
        public static string MMDecanter_PhaseS_Subrou_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Subrou_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subroutine Specifications.
        /// </summary>
        public static string MMDecanter_PhaseS_Subrou_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Subrou_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subroutine Options.
        /// </summary>
        public static string MMDecanter_PhaseS_Subrou_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Subrou_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Routine.
        /// </summary>
        public static string MMDecanter_PhaseS_Subrou_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Subrou_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Routine Name:.
        /// </summary>
        public static string MMDecanter_PhaseS_Subrou_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Subrou_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NRBOBJ Handle:.
        /// </summary>
        public static string MMDecanter_PhaseS_Subrou_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Subrou_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tolerance.
        /// </summary>
        public static string MMDecanter_PhaseS_Subrou_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Subrou_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tolerance.
        /// </summary>
        public static string MMDecanter_PhaseS_Subrou_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMDecanter_PhaseS_Subrou_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results.
        /// </summary>
        public static string MMDecanter_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string MMDecanter_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream Results.
        /// </summary>
        public static string MMDecanter_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flash Convergence.
        /// </summary>
        public static string MMDecanter_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase equilibrium results.
        /// </summary>
        public static string MMDecanter_Result_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLASH RESULTS.
        /// </summary>
        public static string MMDecanter_Result_PhaseE_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_PhaseE_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mole Fraction.
        /// </summary>
        public static string MMDecanter_Result_PhaseE_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_PhaseE_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mass Fraction.
        /// </summary>
        public static string MMDecanter_Result_PhaseE_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_PhaseE_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enthalpy [liquid only].
        /// </summary>
        public static string MMDecanter_Result_PhaseE_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_PhaseE_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enthalpy [liquid1 + liquid2 + liquid3].
        /// </summary>
        public static string MMDecanter_Result_PhaseE_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_PhaseE_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enthalpy [solid only].
        /// </summary>
        public static string MMDecanter_Result_PhaseE_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_PhaseE_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phase.
        /// </summary>
        public static string MMDecanter_Result_Summar_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_Summar_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mixed (Norm).
        /// </summary>
        public static string MMDecanter_Result_Summar_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_Summar_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True Comps (Norm).
        /// </summary>
        public static string MMDecanter_Result_Summar_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_Summar_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clarified Liquid.
        /// </summary>
        public static string MMDecanter_Result_Summar_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_Summar_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gas.
        /// </summary>
        public static string MMDecanter_Result_Summar_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_Summar_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Results Summary.
        /// </summary>
        public static string MMDecanter_Result_Summar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDecanter_Result_Summar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define.
        /// </summary>
        public static string MMDesignSpe_Input_Define_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string MMDesignSpe_Input_Define_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Streams.
        /// </summary>
        public static string MMDesignSpe_Input_Define_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component Prop:.
        /// </summary>
        public static string MMDesignSpe_Input_Define_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sub-stream:.
        /// </summary>
        public static string MMDesignSpe_Input_Define_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Components:.
        /// </summary>
        public static string MMDesignSpe_Input_Define_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blocks.
        /// </summary>
        public static string MMDesignSpe_Input_Define_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From stream:.
        /// </summary>
        public static string MMDesignSpe_Input_Define_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To stream:.
        /// </summary>
        public static string MMDesignSpe_Input_Define_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Define_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string MMDesignSpe_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        /// </summary>
        public static string MMDesignSpe_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variables/Limits.
        /// </summary>
        public static string MMDesignSpe_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable Wizard.
        /// </summary>
        public static string MMDesignSpe_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence.
        /// </summary>
        public static string MMDesignSpe_Input_MMFHeader4 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_MMFHeader4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spec Wizard.
        /// </summary>
        public static string MMDesignSpe_Input_MMFHeader5 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_MMFHeader5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Look Ahead.
        /// </summary>
        public static string MMDesignSpe_Input_MMFHeader6 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_MMFHeader6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block:.
        /// </summary>
        public static string MMDesignSpe_Input_Spec_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Spec_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sentence.
        /// </summary>
        public static string MMDesignSpe_Input_Spec_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Spec_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spec:.
        /// </summary>
        public static string MMDesignSpe_Input_Spec_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Spec_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specifications.
        /// </summary>
        public static string MMDesignSpe_Input_Spec_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Spec_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select spec:.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variables.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use component ID:.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMF_Content10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wizard.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From:.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To:.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feed.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block:.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use block ID:.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use substream ID:.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spec.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vary.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wizard Information.
        /// </summary>
        public static string MMDesignSpe_Input_VarWiz_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_VarWiz_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_Clear {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_Copy {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use this dialog box to select a manipulated variable..
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the feed stream to be varied..
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID1/ID2:.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMF_Content10 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMF_Content10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This info is not required for stream FLOW,STDVOL or NSTDVOL.
        ///
        ///If not entered, Design-spec will vary stream flow as a whole stream..
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMF_Content3 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMF_Content3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select one manipulated variable..
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMF_Content4 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMF_Content4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Components.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMF_Content5 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMF_Content5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Block:.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMF_Content6 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMF_Content6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use block ID:.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMF_Content7 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMF_Content7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max value:.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMF_Content8 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMF_Content8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use component ID:.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMF_Content9 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMF_Content9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sentence.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manipulated Variable.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste.
        /// </summary>
        public static string MMDesignSpe_Input_Vary_Paste {
            get {
                return ResourceManager.GetString("MMDesignSpe_Input_Vary_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defined Variables.
        /// </summary>
        public static string MMDesignSpe_Result_DefVar_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Result_DefVar_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expression for Sensitivity:.
        /// </summary>
        public static string MMDesignSpe_Result_DefVar_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Result_DefVar_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First derivative:.
        /// </summary>
        public static string MMDesignSpe_Result_DefVar_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Result_DefVar_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity block:.
        /// </summary>
        public static string MMDesignSpe_Result_DefVar_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Result_DefVar_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity variable:.
        /// </summary>
        public static string MMDesignSpe_Result_DefVar_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Result_DefVar_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Specification Convergence.
        /// </summary>
        public static string MMDesignSpe_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Result_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defined Variables.
        /// </summary>
        public static string MMDesignSpe_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDesignSpe_Result_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string MMDirect_Input_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDirect_Input_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tear Stream.
        /// </summary>
        public static string MMDirect_Input_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDirect_Input_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameters.
        /// </summary>
        public static string MMDirect_Input_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDirect_Input_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tolerance.
        /// </summary>
        public static string MMDirect_Input_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDirect_Input_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence.
        /// </summary>
        public static string MMDirect_Input_Parame_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDirect_Input_Parame_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string MMDirect_Input_Parame_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDirect_Input_Parame_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tear Tolerance:.
        /// </summary>
        public static string MMDirect_Input_Parame_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDirect_Input_Parame_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tear Streams.
        /// </summary>
        public static string MMDirect_Input_Parame_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDirect_Input_Parame_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tear Stream Options.
        /// </summary>
        public static string MMDirect_Input_TearSt_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDirect_Input_TearSt_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From:.
        /// </summary>
        public static string MMDirect_Input_TearSt_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDirect_Input_TearSt_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To:.
        /// </summary>
        public static string MMDirect_Input_TearSt_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDirect_Input_TearSt_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accelerate:.
        /// </summary>
        public static string MMDirect_Input_TearSt_MMFLabel2 {
            get {
                return ResourceManager.GetString("MMDirect_Input_TearSt_MMFLabel2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guessed Variables.
        /// </summary>
        public static string MMDirect_Input_TearSt_MMFLabel3 {
            get {
                return ResourceManager.GetString("MMDirect_Input_TearSt_MMFLabel3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select convergence method:.
        /// </summary>
        public static string MMDirect_Input_TearSt_MMFLabel4 {
            get {
                return ResourceManager.GetString("MMDirect_Input_TearSt_MMFLabel4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Convergence.
        /// </summary>
        public static string MMDirect_Result_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDirect_Result_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string MMDirect_Result_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDirect_Result_MMFHeader1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic Message.
        /// </summary>
        public static string MMDirect_Result_MMFHeader2 {
            get {
                return ResourceManager.GetString("MMDirect_Result_MMFHeader2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculated Tear Stream Variables.
        /// </summary>
        public static string MMDirect_Result_MMFHeader3 {
            get {
                return ResourceManager.GetString("MMDirect_Result_MMFHeader3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overall mass fractions.
        /// </summary>
        public static string MMDistcu_Result_Petro_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial:.
        /// </summary>
        public static string MMDistcu_Result_Petro_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current:.
        /// </summary>
        public static string MMDistcu_Result_Petro_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Petroleum composition.
        /// </summary>
        public static string MMDistcu_Result_Petro_MMFText0 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Petro_MMFText0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overall component mole fractions.
        /// </summary>
        public static string MMDistcu_Result_Volume_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off cut component mole fractions.
        /// </summary>
        public static string MMDistcu_Result_Volume_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume curve readback.
        /// </summary>
        public static string MMDistcu_Result_Volume_MMFText0 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Volume_MMFText0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feed mass setting from rigorous fractionator.
        /// </summary>
        public static string MMDistcu_Result_Weight_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_MMF_Content0", resourceCulture);
            }
        }
        
        public static string MMDistcu_Result_Weight_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initial feed rate:.
        /// </summary>
        public static string MMDistcu_Result_Weight_MMFLabel0 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_MMFLabel0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Final feed rate:.
        /// </summary>
        public static string MMDistcu_Result_Weight_MMFLabel1 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_MMFLabel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to - ----Weight recovery (%) -----.
        /// </summary>
        public static string MMDistcu_Result_Weight_MMFText0 {
            get {
                return ResourceManager.GetString("MMDistcu_Result_Weight_MMFText0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output.
        /// </summary>
        public static string MMDistl_Dynam_Lump_MMF_Content0 {
            get {
                return ResourceManager.GetString("MMDistl_Dynam_Lump_MMF_Content0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tabular Options.
        /// </summary>
        public static string MMDistl_Dynam_Lump_MMF_Content1 {
            get {
                return ResourceManager.GetString("MMDistl_Dynam_Lump_MMF_Content1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plot Options.
        /// </summary>
        public static string MMDistl_Dynam_Lump_MMF_Content2 {
            get {
                return ResourceManager.GetString("MMDistl_Dynam_Lump_MMF_Content2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DYNAMIC LUMPING RESULTS HISTORY.
        /// </summary>
        public static string MMDistl_Dynam_Lump_MMFHeader0 {
            get {
                return ResourceManager.GetString("MMDistl_Dynam_Lump_MMFHeader0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STEADY-STATE LUMPING RESULTS.
        /// </summary>
        public static string MMDistl_Dynam_Lump_MMFHeader1 {
            get {
                return ResourceManager.GetString("MMDistl_Dynam_Lump_MMFHeader1", resourceCulture);
            }
        }
    }
}
