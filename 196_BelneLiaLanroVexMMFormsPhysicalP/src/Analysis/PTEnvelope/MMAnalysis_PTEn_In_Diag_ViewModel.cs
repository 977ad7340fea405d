/*
 * Exposes two input values from the main data and a "Simulation" parameter to a diagnostics tab
 * page. On the first update, the parameter's text is set from a localized resource chosen by
 * product code. After that, base updates run unchanged.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
    public class MMAnalysis_PTEn_In_Diag_ViewModel : MMTabPageViewModel
    {
		public object sldSimulation_var1
		{
			get
			{
				return this.GetValue(MMAnalysis_PTEn_In_Diag_ViewModel.sldSimulation_var1_Property);
			}
		}

		public static readonly CxvPropertyDeclaration sldSimulation_var1_Property = CxvPropertyDeclaration.Register("sldSimulation_var1", typeof(MMAnalysis_PTEn_In_Diag_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.SIM_LEVEL"
		});

        public object sldProperty_var1
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_Diag_ViewModel.sldProperty_var1_Property);
            }
        }

		public static readonly CxvPropertyDeclaration sldProperty_var1_Property = CxvPropertyDeclaration.Register("sldProperty_var1", typeof(MMAnalysis_PTEn_In_Diag_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.PROP_LEVEL"
		});

        /// <summary>
        /// Unlike the two data-path properties, this value has no data path. It is the "Simulation"
        /// parameter, which gets its value in OnUpdateData.
        /// </summary>
        public object Simulation
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_Diag_ViewModel.Simulation_Property);
            }
        }

		/// <summary>
		/// The base update runs first. The parameter is resolved only afterwards, and only when the
		/// update is the initial one.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			// Later updates skip this block, so the parameter keeps the text chosen on the first
			// pass.
			if (base.IsInitialUpdate)
			{
				// Product code 2 gets the Calculation resource string. Every other code, such as 1
				// or 3, gets the Simulation resource string.
				if (base.GetProductCode() == 2)
				{
					base.ResolveUpdateParameter("Simulation", Resources.MMAnalysis_PTEn_In_Diag_ViewModel__Simulation_Calculation);
				}
				else
				{
					base.ResolveUpdateParameter("Simulation", Resources.MMAnalysis_PTEn_In_Diag_ViewModel__Simulation_Simulation);
				}
			}
		}

		public MMAnalysis_PTEn_In_Diag_ViewModel()
		{
		}

        public static readonly CxvPropertyDeclaration Simulation_Property = CxvPropertyDeclaration.Register("Simulation", typeof(MMAnalysis_PTEn_In_Diag_ViewModel), new CxvParameterProperty
        {
            Parameter = "Simulation"
        });
    }
}
