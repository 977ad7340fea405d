/*
 * A tab-page view model exposes two values bound to input data paths and one bound to a named
 * parameter, whose text is set from the product code on the first data update.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    public class MMRegress_Inp_Diag_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each static declaration pairs a name with a source, and the getter below reads the
        /// current value through GetValue, with no setter.
        /// </summary>
        public static readonly CxvPropertyDeclaration sldSimulation_var1_Property = CxvPropertyDeclaration.Register("sldSimulation_var1", typeof(MMRegress_Inp_Diag_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SIM_LEVEL" });
        public object sldSimulation_var1 { get { return GetValue(sldSimulation_var1_Property); } }

        public static readonly CxvPropertyDeclaration sldProperty_var1_Property = CxvPropertyDeclaration.Register("sldProperty_var1", typeof(MMRegress_Inp_Diag_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PROP_LEVEL" });
        public object sldProperty_var1 { get { return GetValue(sldProperty_var1_Property); } }

        /// <summary>
        /// This property draws on the parameter named Simulation, which OnUpdateData resolves.
        /// </summary>
        public static readonly CxvPropertyDeclaration Simulation_Property = CxvPropertyDeclaration.Register("Simulation", typeof(MMRegress_Inp_Diag_ViewModel), new CxvParameterProperty() { Parameter = "Simulation" });
        public object Simulation { get { return GetValue(Simulation_Property); } }

        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // The parameter is resolved only on the initial update, after the base update.
            if (IsInitialUpdate)
            {
                // Product code 2 selects the calculation label, and any other code selects the
                // simulation label.
                if (GetProductCode() == 2)
                    ResolveUpdateParameter("Simulation", Resources.MMGegress_Inp_Diag_ViewModel__Simulation_Calculation);
                else
                    ResolveUpdateParameter("Simulation", Resources.MMGegress_Inp_Diag_ViewModel__Simulation_Simulation);
            }
        }
    }
}
