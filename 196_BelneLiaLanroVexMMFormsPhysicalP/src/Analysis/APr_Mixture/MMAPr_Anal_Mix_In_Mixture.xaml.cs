using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Windows;
using Microsoft.Win32;
using BelneLia.LanroVex.MMControls;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_Mixture
{
	/// <summary>
	/// Analysis Spec Sheet Input Mixture
	/// </summary>
	[ProgId("MMAPr_Anal_Mix.MMAPr_Anal_Mix_In_Mixture")]
	public partial class MMAPr_Anal_Mix_In_Mixture : BelneLia.LanroVex.MMControls.MMTabPage
	{
		public MMAPr_Anal_Mix_In_Mixture()
		{
			this.ViewModelType = typeof (MMAPr_Anal_Mix_In_Mixture_ViewModel);
			InitializeComponent();
			// Loaded can fire more than once in WPF. The handler only sets the same brush again,
			// so repeats do no harm.
			this.Loaded += MMAPr_Anal_Mix_In_Mixture_Loaded;
		}
		private void MMAPr_Anal_Mix_In_Mixture_Loaded(object sender, RoutedEventArgs e)
		{
			// The inner PART_BUTTON exists only after the template is applied, so it is looked up
			// on Loaded. If it is not found, the pattern fails and the button keeps its default
			// look.
			if (Infragistics.Windows.Utilities.GetDescendantFromName(cmdRunAnalysis, "PART_BUTTON") is System.Windows.Controls.Button btn)
			{
				btn.Background = Brushes.LightGreen;
			}
		}
	}

	/// <summary>
	/// The ViewModel class that defines the bindings for the UI.
	/// </summary>
	public class MMAPr_Anal_Mix_Out_ViewModel : MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Register the mapping for the data binding from the model to UI.
		/// </summary>
		 public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration accres_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("accres",
				typeof(MMAPr_Anal_Mix_Out_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
				{ DataPath = "@main.Output.Prop Data.PROPTAB"});
		 public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var",
				typeof(MMAPr_Anal_Mix_Out_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty
				{AccessibleDataPaths = {"@accres"}});
		/// <summary>
		/// Property accessor.
		/// </summary>
		public object accres { get { return GetValue(accres_Property); }}
		/// <summary>
		/// Property accessor.
		/// </summary>
		public object tab0_var { get { return GetValue(tab0_var_Property); }}
	}

	/// <summary>
	/// Analysis Spec Sheet Output Mixture
	/// </summary>
	[ProgId("MMAPr_Anal_Mix.MMAPr_Anal_Mix_Out")]
	public partial class MMAPr_Anal_Mix_Out : BelneLia.LanroVex.MMControls.MMTabTemplate
	{
		public MMAPr_Anal_Mix_Out()
		{
			this.ViewModelType = typeof (MMAPr_Anal_Mix_Out_ViewModel);
			InitializeComponent();
		}
	}
}
