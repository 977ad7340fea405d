/*
 * Backs an input tab with two values read from the SIM_LEVEL and PROP_LEVEL input paths and a
 * Simulation parameter whose text is chosen when the data is first updated. OnUpdateData runs the
 * base update first. Then, only on the initial update, it resolves Simulation to one of two
 * localized resource strings, depending on the product code.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

using Microsoft.Win32;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.Engineering.GridControls;
using Infragistics.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents
{
    public class MMAnalysis_PTEn_In_Diag_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration sldSimulation_var1_Property =
			CxvPropertyDeclaration.Register("sldSimulation_var1", typeof(MMAnalysis_PTEn_In_Diag_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SIM_LEVEL" });

		public object sldSimulation_var1
		{
			get
			{
				return GetValue(sldSimulation_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration sldProperty_var1_Property =
			CxvPropertyDeclaration.Register("sldProperty_var1", typeof(MMAnalysis_PTEn_In_Diag_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PROP_LEVEL" });

		public object sldProperty_var1
		{
			get
			{
				return GetValue(sldProperty_var1_Property);
			}
		}

		/// <summary>
		/// This has no data path, and its value is set by the ResolveUpdateParameter calls in
		/// OnUpdateData below.
		/// </summary>
		public static readonly CxvPropertyDeclaration Simulation_Property =
			CxvPropertyDeclaration.Register("Simulation", typeof(MMAnalysis_PTEn_In_Diag_ViewModel), new CxvParameterProperty { Parameter = "Simulation" });

		public object Simulation
		{
			get
			{
				return GetValue(Simulation_Property);
			}
		}

        protected override void OnUpdateData()
		{
			// The base update runs before the parameter is resolved.
			base.OnUpdateData();

			// Later updates skip this block, so the chosen text stays as first set.
			if (IsInitialUpdate)
			{
			    // Product code 2 selects the Calculation text. Every other code, including 0 or
			    // any unexpected value, falls through to the Simulation text.
			    if (GetProductCode() == 2)
			    {
			        ResolveUpdateParameter("Simulation", Resources.MMAnalysis_PTEn_In_Diag_ViewModel__Simulation_Calculation);
			    }
                else
			    {
                    ResolveUpdateParameter("Simulation", Resources.MMAnalysis_PTEn_In_Diag_ViewModel__Simulation_Simulation);
			    }
			}
		}
	}

	/// <summary>
	/// Interaction logic for MMAnalysis_PTEn_In_Diag.xaml
	/// </summary>
	[ProgId("MMAnalysis_Pure.MMAnalysis_PTEn_In_Diag")]
	public partial class MMAnalysis_PTEn_In_Diag : MMTabPage
	{
		public MMAnalysis_PTEn_In_Diag()
		{
			ViewModelType = typeof(MMAnalysis_PTEn_In_Diag_ViewModel);
			this.InitializeComponent();

		}
	}
}
