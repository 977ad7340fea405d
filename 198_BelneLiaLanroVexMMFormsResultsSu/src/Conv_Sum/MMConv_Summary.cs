/*
 * Defines a results tab and its view model, which bring four convergence summary outputs from the
 * @main.Conv-Sum data tree to screen. The tab class only names its view model type and loads its
 * markup. The view model registers static property declarations, each tying a name to a data path,
 * and exposes read-only getters that pass those declarations to GetValue. Four declarations point
 * at output fields. Four tab-item declarations each list one of those registered names, prefixed
 * with @, as the data their tab can reach.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Resources;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Conv_Sum
{
	#region MMConv_Summary tab template ---------------------------

	[ProgId("MMConv_Sum.MMConv_Summary")]	
	public partial class MMConv_Summary : MMTabTemplate
	{
		public MMConv_Summary()
		{
			// ViewModelType is assigned before InitializeComponent runs, so the view model type is
			// already set when the markup loads.
			ViewModelType = typeof(MMConv_Summary_ViewModel);
			InitializeComponent();
		}
	}
	#endregion

	#region MMConv_Summary ViewModel class ---------------------------

	/// <summary>
	/// Holds no instance fields of its own. Every value is read through GetValue with a static
	/// declaration, and no property has a setter, so the tab only shows data.
	/// </summary>
	public class MMConv_Summary_ViewModel : MMTabPageViewModel 
	{
		public object spec1 { 
			get { return GetValue(spec1_Property); }
		}

		public object tear1 { 
			get { return GetValue(tear1_Property); }
		}

		public object tvar1 { 
			get { return GetValue(tvar1_Property); }
		}

		public object eoconv1 { 
			get { return GetValue(eoconv1_Property); }
		}

		public object tab0_var { 
			get { return GetValue(tab0_var_Property); }
		}

		public object tab1_var { 
			get { return GetValue(tab1_var_Property); }
		}

		public object tab2_var { 
			get { return GetValue(tab2_var_Property); }
		}

		public object tab3_var { 
			get { return GetValue(tab3_var_Property); }
		}

		#region Property Declarations

		/// <summary>
		/// Each of the four variable paths reads one Output field from its own Conv-Sum summary
		/// block: SPEC, TEAR, TVAR and EOCV.
		/// </summary>
		public static readonly CxvPropertyDeclaration spec1_Property = 
			CxvPropertyDeclaration.Register("spec1", typeof(MMConv_Summary_ViewModel), new CxvVariableProperty() {DataPath = "@main.Conv-Sum.SPEC-SUMMARY.Output.DES_SPEC"});

		public static readonly CxvPropertyDeclaration tear1_Property = 
			CxvPropertyDeclaration.Register("tear1", typeof(MMConv_Summary_ViewModel), new CxvVariableProperty() {DataPath = "@main.Conv-Sum.TEAR-SUMMARY.Output.STREAMID"});

		public static readonly CxvPropertyDeclaration tvar1_Property = 
			CxvPropertyDeclaration.Register("tvar1", typeof(MMConv_Summary_ViewModel), new CxvVariableProperty() {DataPath = "@main.Conv-Sum.TVAR-SUMMARY.Output.DEFVID"});

		public static readonly CxvPropertyDeclaration eoconv1_Property = 
			CxvPropertyDeclaration.Register("eoconv1", typeof(MMConv_Summary_ViewModel), new CxvVariableProperty() {DataPath = "@main.Conv-Sum.EOCV-SUMMARY.Output.HBLKID"});

		/// <summary>
		/// The strings in AccessibleDataPaths match the names registered for the variables above,
		/// with an @ prefix, rather than the raw data paths. Renaming a variable in Register means
		/// changing the matching entry here too.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = 
			CxvPropertyDeclaration.Register("tab0_var", typeof(MMConv_Summary_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = {"@spec1"}});

		public static readonly CxvPropertyDeclaration tab1_var_Property = 
			CxvPropertyDeclaration.Register("tab1_var", typeof(MMConv_Summary_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = {"@tear1"}});

		/// <summary>
		/// Tab order differs from variable order here: tab2 is tied to eoconv1 and tab3 to tvar1.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = 
			CxvPropertyDeclaration.Register("tab2_var", typeof(MMConv_Summary_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = {"@eoconv1"}});

		public static readonly CxvPropertyDeclaration tab3_var_Property = 
			CxvPropertyDeclaration.Register("tab3_var", typeof(MMConv_Summary_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = {"@tvar1"}});
		#endregion Property Declarations
	}
	#endregion
}
