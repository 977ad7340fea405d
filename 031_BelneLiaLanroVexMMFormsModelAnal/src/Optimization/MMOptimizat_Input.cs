/*
 * Builds the view model for an optimization input tab page and ties it to its page template. Each
 * property is a registered declaration paired with a read-only getter. Some declarations read a
 * parameter and others read a node under @main.CC Nodes. Five tab-item declarations then list
 * those variable declarations by @name. The template class below names this view model type as its
 * ViewModelType before its markup is initialized.
 */
using System.Runtime.InteropServices;
using System.Windows;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Optimization
{
	/// <summary>
	/// Every property here has the same shape: a static declaration registered under the property's
	/// own name with this type as owner, and an object getter that returns GetValue for that
	/// declaration, so the class stores no values of its own.
	/// </summary>
	public class MMOptimizat_Input_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// row0 through row7 and varid are parameter-backed: each declaration's Parameter string
		/// equals its registered name, and it gives no data path.
		/// </summary>
		public static readonly CxvPropertyDeclaration row0_Property = CxvPropertyDeclaration.Register("row0", typeof(MMOptimizat_Input_ViewModel), new CxvParameterProperty() { Parameter = "row0" });
		public object row0		 		{ get { return GetValue(row0_Property); } }

		public static readonly CxvPropertyDeclaration row1_Property = CxvPropertyDeclaration.Register("row1", typeof(MMOptimizat_Input_ViewModel), new CxvParameterProperty() { Parameter = "row1" });
		public object row1		 		{ get { return GetValue(row1_Property); } }

		public static readonly CxvPropertyDeclaration row2_Property = CxvPropertyDeclaration.Register("row2", typeof(MMOptimizat_Input_ViewModel), new CxvParameterProperty() { Parameter = "row2" });
		public object row2		 		{ get { return GetValue(row2_Property); } }

		public static readonly CxvPropertyDeclaration row3_Property = CxvPropertyDeclaration.Register("row3", typeof(MMOptimizat_Input_ViewModel), new CxvParameterProperty() { Parameter = "row3" });
		public object row3		 		{ get { return GetValue(row3_Property); } }

		public static readonly CxvPropertyDeclaration row4_Property = CxvPropertyDeclaration.Register("row4", typeof(MMOptimizat_Input_ViewModel), new CxvParameterProperty() { Parameter = "row4" });
		public object row4		 		{ get { return GetValue(row4_Property); } }

		public static readonly CxvPropertyDeclaration row5_Property = CxvPropertyDeclaration.Register("row5", typeof(MMOptimizat_Input_ViewModel), new CxvParameterProperty() { Parameter = "row5" });
		public object row5		 		{ get { return GetValue(row5_Property); } }

		public static readonly CxvPropertyDeclaration row6_Property = CxvPropertyDeclaration.Register("row6", typeof(MMOptimizat_Input_ViewModel), new CxvParameterProperty() { Parameter = "row6" });
		public object row6		 		{ get { return GetValue(row6_Property); } }

		public static readonly CxvPropertyDeclaration def1_Property = CxvPropertyDeclaration.Register("def1", typeof(MMOptimizat_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.DEF1" });
		public object def1		 		{ get { return GetValue(def1_Property); } }

		public static readonly CxvPropertyDeclaration def2_Property = CxvPropertyDeclaration.Register("def2", typeof(MMOptimizat_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.DEF2" });
		public object def2		 		{ get { return GetValue(def2_Property); } }

		public static readonly CxvPropertyDeclaration decl_Property = CxvPropertyDeclaration.Register("decl", typeof(MMOptimizat_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.DECL" });
		public object decl		 		{ get { return GetValue(decl_Property); } }

		public static readonly CxvPropertyDeclaration execut_Property = CxvPropertyDeclaration.Register("execut", typeof(MMOptimizat_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.EXECUT" });
		public object execut		 		{ get { return GetValue(execut_Property); } }

		public static readonly CxvPropertyDeclaration vry1_Property = CxvPropertyDeclaration.Register("vry1", typeof(MMOptimizat_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.VRY1" });
		public object vry1		 		{ get { return GetValue(vry1_Property); } }

		public static readonly CxvPropertyDeclaration vry2_Property = CxvPropertyDeclaration.Register("vry2", typeof(MMOptimizat_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.VRY2" });
		public object vry2		 		{ get { return GetValue(vry2_Property); } }

		public static readonly CxvPropertyDeclaration obj_Property = CxvPropertyDeclaration.Register("obj", typeof(MMOptimizat_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.OBJ" });
		public object obj		 		{ get { return GetValue(obj_Property); } }

		public static readonly CxvPropertyDeclaration fore_Property = CxvPropertyDeclaration.Register("fore", typeof(MMOptimizat_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.FORE" });
		public object fore		 		{ get { return GetValue(fore_Property); } }

		public static readonly CxvPropertyDeclaration dece_Property = CxvPropertyDeclaration.Register("dece", typeof(MMOptimizat_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.DECE" });
		public object dece		 		{ get { return GetValue(dece_Property); } }

		public static readonly CxvPropertyDeclaration varid_Property = CxvPropertyDeclaration.Register("varid", typeof(MMOptimizat_Input_ViewModel), new CxvParameterProperty() { Parameter = "varid" });
		public object varid		 		{ get { return GetValue(varid_Property); } }

		public static readonly CxvPropertyDeclaration def3_Property = CxvPropertyDeclaration.Register("def3", typeof(MMOptimizat_Input_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.DEF1.@varid" });
		public object def3		 		{ get { return GetValue(def3_Property); } }

		/// <summary>
		/// row7 is parameter-backed like row0 to row6, though it is declared after varid and def3.
		/// </summary>
		public static readonly CxvPropertyDeclaration row7_Property = CxvPropertyDeclaration.Register("row7", typeof(MMOptimizat_Input_ViewModel), new CxvParameterProperty() { Parameter = "row7" });
		public object row7		 		{ get { return GetValue(row7_Property); } }

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMOptimizat_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@def1", "@def2" } });
		public object tab0_var		 		{ get { return GetValue(tab0_var_Property); } }

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMOptimizat_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@obj" } });
		public object tab1_var		 		{ get { return GetValue(tab1_var_Property); } }

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMOptimizat_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@vry1", "@vry2" } });
		public object tab2_var		 		{ get { return GetValue(tab2_var_Property); } }

		/// <summary>
		/// Only tab3 and tab4 also fill EnteredDataPaths: tab3 pairs execut with fore, and tab4
		/// pairs decl with dece.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMOptimizat_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@execut" }, EnteredDataPaths = { "@fore" } });
		public object tab3_var		 		{ get { return GetValue(tab3_var_Property); } }

		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMOptimizat_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@decl" }, EnteredDataPaths = { "@dece" } });
		public object tab4_var		 		{ get { return GetValue(tab4_var_Property); } }

		/// <summary>
		/// The base update runs first, then the extra resolution step runs only when
		/// IsInitialUpdate is set, so later updates do not repeat it.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();

			if (IsInitialUpdate)
			{
				ResolveUpdateParameter("NotNeedType", "NotNull");
			}
		}

	}

	[ProgId("MMOptimization.MMOptimizat_Input")]
	public partial class MMOptimizat_Input : MMTabTemplate
	{
		/// <summary>
		/// ViewModelType is assigned before InitializeComponent, so the type is already in place
		/// while the component initializes; swapping the two lines would run initialization before
		/// it is set.
		/// </summary>
		public MMOptimizat_Input()
		{
			ViewModelType = typeof(MMOptimizat_Input_ViewModel);
			InitializeComponent();
		}
	}
}
