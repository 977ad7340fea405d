/*
 * Drives the results page of a ternary analysis. A view model binds three outputs under
 * "@main.Output.Prop Data" (TERN, TIEN and AZET) to the properties accres, accrestie and accreaze.
 * It also declares three tab items, and each tab refers to one of those properties by its
 * registered name with a leading "@". The view class only sets its view model type and builds its
 * XAML.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.TernaryMap
{
	using System.Windows;
	using System.Windows.Controls;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMControls.CompositeEvents;
	using BelneLia.LanroVex.MMControls.ViewModelExtensions;

		public class MMAnalysis_Ter_Out_ViewModel : MMTabPageViewModel
		{
		#region varTern Property

		/// <summary>
		/// The property is registered as "accres", and tab 0 refers to it by that name, so renaming
		/// it means changing that reference as well.
		/// </summary>
		public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres", typeof (MMAnalysis_Ter_Out_ViewModel), new CxvVariableProperty{DataPath="@main.Output.Prop Data.TERN", });

		public object accres
		{
			get { return this.GetValue(accres_Property); }
		}
		#endregion
		#region varTie Property

		public static readonly CxvPropertyDeclaration accrestie_Property = CxvPropertyDeclaration.Register("accrestie", typeof (MMAnalysis_Ter_Out_ViewModel), new CxvVariableProperty{DataPath="@main.Output.Prop Data.TIEN", });

		public object accrestie
		{
			get { return this.GetValue(accrestie_Property); }
		}
		#endregion
		#region varAze Property

		public static readonly CxvPropertyDeclaration accreaze_Property = CxvPropertyDeclaration.Register("accreaze", typeof (MMAnalysis_Ter_Out_ViewModel), new CxvVariableProperty{DataPath="@main.Output.Prop Data.AZET", });

		public object accreaze
		{
			get { return this.GetValue(accreaze_Property); }
		}
		#endregion
		#region tab0_var Property

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMAnalysis_Ter_Out_ViewModel), new CxvTabItemProperty{AccessibleDataPaths = {"@accres"}});

		public object tab0_var
		{
			get { return this.GetValue(tab0_var_Property); }
		}
		#endregion
		#region tab1_var Property

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof (MMAnalysis_Ter_Out_ViewModel), new CxvTabItemProperty{AccessibleDataPaths = {"@accrestie"}});

		public object tab1_var
		{
			get { return this.GetValue(tab1_var_Property); }
		}
		#endregion
		#region tab2_var Property

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof (MMAnalysis_Ter_Out_ViewModel), new CxvTabItemProperty{AccessibleDataPaths = {"@accreaze"}});

		public object tab2_var
		{
			get { return this.GetValue(tab2_var_Property); }
		}
		#endregion
		}

	[System.Runtime.InteropServices.ProgId("MMAnalysis_Ter.MMAnalysis_Ter_Out")]
	public partial class MMAnalysis_Ter_Out
	{
		#region Contructor

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		public MMAnalysis_Ter_Out()
		{
			// As on the input page, the view model type is set before InitializeComponent builds
			// the XAML content.
			this.ViewModelType = typeof (MMAnalysis_Ter_Out_ViewModel);
			this.InitializeComponent();
		}
		#endregion
	}
}

#pragma warning restore 1591
