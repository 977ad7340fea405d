/*
 * Provides the integration tab of the pipeline convergence dialog, together with the view model
 * that binds its eight controls to input variables under @main.Input. The page constructor names
 * the view model type, and the view model's static constructor registers one declaration per
 * control. Each declaration sets a data path, combo box option mappings, or an enabling condition,
 * and is stored in a static readonly field. The read-only instance properties hand each
 * declaration to GetValue. Because the static constructor runs before the type is first used,
 * every field is set before any getter reads it.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
    ///  MMPipeline Integration Control for dialog Convergence
    /// </summary>
    [ProgId("MMPipeline.MMPipeline_Conver_Integr")]
    public partial class MMPipeline_Conver_Integr : MMTabPage
	{
 		#region " Public constructors "
		public MMPipeline_Conver_Integr()
		{
            // Links this page to the view model class below, whose registered declarations back
            // the controls in the XAML layout.
            this.ViewModelType = typeof(MMPipeline_Conver_Integr_ViewModel);
			InitializeComponent();
		}
 		#endregion
	}

    /// <summary>
    /// Carries no instance state of its own: every bound value comes from GetValue, keyed by a
    /// static declaration registered once for the whole type.
    /// </summary>
    public class MMPipeline_Conver_Integr_ViewModel : MMTabPageViewModel
	{
 		#region " Public constructors "
		/// <summary>
		/// Each Register call names the property, gives this class as its owner, and supplies the
		/// property description. The returned declaration goes into the matching static readonly
		/// field, which the language only allows inside this static constructor or a field
		/// initializer.
		/// </summary>
		static MMPipeline_Conver_Integr_ViewModel()
		{
        #region cboP_Recov_MultiMap
            // A multi-map property joins the combo box to one or more named variables, and each
            // option lists the value it assigns to each variable. Here option 1 sets
            // cboP_Recov_P_RECOV, bound to @main.Input.P_RECOV, to "YES", and option 2 sets it to
            // "NO".
            cboP_Recov_MultiMap_Property = CxvPropertyDeclaration.Register("cboP_Recov_MultiMap", typeof(MMPipeline_Conver_Integr_ViewModel), new CxvMultiMapProperty()
            {
              Variables =
               {
 	            new CxvMultiMapVariable()
                  {
                    // The option Values below refer to this variable by this Name, so the two
                    // strings must match exactly.
                    Name = "cboP_Recov_P_RECOV", 
                    DataPath = "@main.Input.P_RECOV"
                  }
               }, 
              Options =
               {
 	            new CxvMultiMapOption()
                  {
                    // Display is the fallback text, DisplayResourceKey names the localized text,
                    // and Value identifies the option within this property.
                    Display = "Calculate pressure change", 
                    DisplayResourceKey = "MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Calculate_pressure_change",
                    Value = "cboP_Recov_MultiMapOption_1", 
                    Values =
                     {
 	                  new CxvMultiMapValue()
                        {
                          // Must be the variable Name declared above; the Value string is what
                          // reaches P_RECOV.
                          Variable = "cboP_Recov_P_RECOV", 
                          Value = "YES"
                        }
                     }
                  }
               ,
 	            new CxvMultiMapOption()
                  {
                    Display = "Set pressure change to zero", 
                    DisplayResourceKey = "MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Set_pressure_change_to_zero",
                    Value = "cboP_Recov_MultiMapOption_2", 
                    Values =
                     {
 	                  new CxvMultiMapValue()
                        {
                          Variable = "cboP_Recov_P_RECOV", 
                          Value = "NO"
                        }
                     }
                  }
               }
            });
        #endregion
        #region lbtuDownhill_Max_DOWNHILL_MAX
            // A plain variable property binds one control straight to a data path; it sets no
            // IsEnabledCondition here.
            lbtuDownhill_Max_DOWNHILL_MAX_Property = CxvPropertyDeclaration.Register("lbtuDownhill_Max_DOWNHILL_MAX", typeof(MMPipeline_Conver_Integr_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.DOWNHILL_MAX"
            });
        #endregion
        #region lbtuDownhill_Min_DOWNHILL_MIN
            lbtuDownhill_Min_DOWNHILL_MIN_Property = CxvPropertyDeclaration.Register("lbtuDownhill_Min_DOWNHILL_MIN", typeof(MMPipeline_Conver_Integr_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.DOWNHILL_MIN"
            });
        #endregion
        #region cboCorr_Method_MultiMap
            // Follows the same pattern as the P_RECOV combo box, mapping "NEWTON" or "DIRECT" onto
            // CORR_METHOD. It also adds an enabling condition: a logical test on @main.CC
            // Nodes.GEARPARMS.
            cboCorr_Method_MultiMap_Property = CxvPropertyDeclaration.Register("cboCorr_Method_MultiMap", typeof(MMPipeline_Conver_Integr_ViewModel), new CxvMultiMapProperty()
            {
              Variables =
               {
 	            new CxvMultiMapVariable()
                  {
                    Name = "cboCorr_Method_CORR_METHOD", 
                    DataPath = "@main.Input.CORR_METHOD"
                  }
               }, 
              Options =
               {
 	            new CxvMultiMapOption()
                  {
                    Display = "Newton method", 
                    DisplayResourceKey = "MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Newton_method",
                    Value = "cboCorr_Method_MultiMapOption_1", 
                    Values =
                     {
 	                  new CxvMultiMapValue()
                        {
                          Variable = "cboCorr_Method_CORR_METHOD", 
                          Value = "NEWTON"
                        }
                     }
                  }
               ,
 	            new CxvMultiMapOption()
                  {
                    Display = "Direct method", 
                    DisplayResourceKey = "MMPipeline_Conver_Integr_ViewModel__CxvMultiMapOption_Display_Direct_method",
                    Value = "cboCorr_Method_MultiMapOption_2", 
                    Values =
                     {
 	                  new CxvMultiMapValue()
                        {
                          Variable = "cboCorr_Method_CORR_METHOD", 
                          Value = "DIRECT"
                        }
                     }
                  }
               }, 
               IsEnabledCondition = new CxvLogicalTest()
                  {
                    DataPath = "@main.CC Nodes.GEARPARMS"
                  }
            });
        #endregion
        #region lbtuCorr_Tol_Rat_CORR_TOL_RAT
            // Uses the same GEARPARMS test as the method combo box and the integration tolerance,
            // so these three controls share one enabled state.
            lbtuCorr_Tol_Rat_CORR_TOL_RAT_Property = CxvPropertyDeclaration.Register("lbtuCorr_Tol_Rat_CORR_TOL_RAT", typeof(MMPipeline_Conver_Integr_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.CORR_TOL_RAT", 
                IsEnabledCondition = new CxvLogicalTest()
                  {
                    DataPath = "@main.CC Nodes.GEARPARMS"
                  }
            });
        #endregion
        #region lbtuInterr_INTERR
            // Tests a different path, @main.CC Nodes.HAMERR, so this control's enabled state is
            // independent of the GEARPARMS group.
            lbtuInterr_INTERR_Property = CxvPropertyDeclaration.Register("lbtuInterr_INTERR", typeof(MMPipeline_Conver_Integr_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.INTERR", 
                IsEnabledCondition = new CxvLogicalTest()
                  {
                    DataPath = "@main.CC Nodes.HAMERR"
                  }
            });
        #endregion
        #region lbtuInt_Tol_INT_TOL
            lbtuInt_Tol_INT_TOL_Property = CxvPropertyDeclaration.Register("lbtuInt_Tol_INT_TOL", typeof(MMPipeline_Conver_Integr_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.INT_TOL", 
                IsEnabledCondition = new CxvLogicalTest()
                  {
                    DataPath = "@main.CC Nodes.GEARPARMS"
                  }
            });
        #endregion
        #region lbtuHinit_HINIT
            // Like both DOWNHILL properties, this declaration has no enabling condition.
            lbtuHinit_HINIT_Property = CxvPropertyDeclaration.Register("lbtuHinit_HINIT", typeof(MMPipeline_Conver_Integr_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Input.HINIT"
            });
        #endregion
		}
 		#endregion
		#region " Public properties "
		/// <summary>
		/// Every getter is read-only and typed object; the value comes from GetValue with the
		/// declaration that the static constructor registered under the same name.
		/// </summary>
		public object cboP_Recov_MultiMap
        {
            get { return this.GetValue(cboP_Recov_MultiMap_Property); }
        }
		public object lbtuDownhill_Max_DOWNHILL_MAX
        {
            get { return this.GetValue(lbtuDownhill_Max_DOWNHILL_MAX_Property); }
        }
		public object lbtuDownhill_Min_DOWNHILL_MIN
        {
            get { return this.GetValue(lbtuDownhill_Min_DOWNHILL_MIN_Property); }
        }
		public object cboCorr_Method_MultiMap
        {
            get { return this.GetValue(cboCorr_Method_MultiMap_Property); }
        }
		public object lbtuCorr_Tol_Rat_CORR_TOL_RAT
        {
            get { return this.GetValue(lbtuCorr_Tol_Rat_CORR_TOL_RAT_Property); }
        }
		public object lbtuInterr_INTERR
        {
            get { return this.GetValue(lbtuInterr_INTERR_Property); }
        }
		public object lbtuInt_Tol_INT_TOL
        {
            get { return this.GetValue(lbtuInt_Tol_INT_TOL_Property); }
        }
		public object lbtuHinit_HINIT
        {
            get { return this.GetValue(lbtuHinit_HINIT_Property); }
        }
 		#endregion
		#region " Public Fields "
        /// <summary>
        /// Public so that code outside the class can address each registered property through its
        /// declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboP_Recov_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuDownhill_Max_DOWNHILL_MAX_Property;
        public static readonly CxvPropertyDeclaration lbtuDownhill_Min_DOWNHILL_MIN_Property;
        public static readonly CxvPropertyDeclaration cboCorr_Method_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuCorr_Tol_Rat_CORR_TOL_RAT_Property;
        public static readonly CxvPropertyDeclaration lbtuInterr_INTERR_Property;
        public static readonly CxvPropertyDeclaration lbtuInt_Tol_INT_TOL_Property;
        public static readonly CxvPropertyDeclaration lbtuHinit_HINIT_Property;
 		#endregion
	}
}
