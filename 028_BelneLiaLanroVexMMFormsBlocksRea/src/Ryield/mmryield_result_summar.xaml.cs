/*
 * Defines a results summary tab page whose view model exposes six single values, each bound to a
 * fixed path under @main.Output. There is no grid and no index variable, so each property reads
 * one value for the whole block. The page class sets its view model type and then loads its
 * markup. Every property is a getter over GetValue, and there is no setter to write a value back.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    public class MMRYield_Result_Summar_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuTemp_temp_Property = CxvPropertyDeclaration.Register("lbtuTemp_temp", typeof(MMRYield_Result_Summar_ViewModel), new CxvVariableProperty() {DataPath="@main.Output.B_TEMP"});
        public static readonly CxvPropertyDeclaration lbtuPres_pres_Property = CxvPropertyDeclaration.Register("lbtuPres_pres", typeof(MMRYield_Result_Summar_ViewModel), new CxvVariableProperty() {DataPath="@main.Output.B_PRES"});
        /// <summary>
        /// Duty and net duty read from two separate outputs, QCALC and QNET, and neither is
        /// computed from the other here.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDuty_duty_Property = CxvPropertyDeclaration.Register("lbtuDuty_duty", typeof(MMRYield_Result_Summar_ViewModel), new CxvVariableProperty() {DataPath="@main.Output.QCALC"});
        public static readonly CxvPropertyDeclaration lbtuNetQ_netduty_Property = CxvPropertyDeclaration.Register("lbtuNetQ_netduty", typeof(MMRYield_Result_Summar_ViewModel), new CxvVariableProperty() {DataPath="@main.Output.QNET"});
        public static readonly CxvPropertyDeclaration lbtuVfrac_vfrac_Property = CxvPropertyDeclaration.Register("lbtuVfrac_vfrac", typeof(MMRYield_Result_Summar_ViewModel), new CxvVariableProperty() {DataPath="@main.Output.B_VFRAC"});
        public static readonly CxvPropertyDeclaration lbtuLiqRatio_liqratio_Property = CxvPropertyDeclaration.Register("lbtuLiqRatio_liqratio", typeof(MMRYield_Result_Summar_ViewModel), new CxvVariableProperty() {DataPath="@main.Output.LIQ_RATIO"});

        
        /// <summary>
        /// This property only has a getter, so changing the shown value means changing the output
        /// it is bound to, not this property.
        /// </summary>
        public object lbtuTemp_temp
        {
        	get 
        	{ 
        		return GetValue(lbtuTemp_temp_Property); 
        	} 
        } 

        
        public object lbtuPres_pres
        {
        	get 
        	{ 
        		return GetValue(lbtuPres_pres_Property); 
        	} 
        } 

        
        public object lbtuDuty_duty
        {
        	get 
        	{ 
        		return GetValue(lbtuDuty_duty_Property); 
        	} 
        } 

        
        public object lbtuNetQ_netduty
        {
        	get 
        	{ 
        		return GetValue(lbtuNetQ_netduty_Property); 
        	} 
        } 

        
        public object lbtuVfrac_vfrac
        {
        	get 
        	{ 
        		return GetValue(lbtuVfrac_vfrac_Property); 
        	} 
        } 

        
        public object lbtuLiqRatio_liqratio
        {
        	get 
        	{ 
        		return GetValue(lbtuLiqRatio_liqratio_Property); 
        	} 
        } 

	}

	[System.Runtime.InteropServices.ProgId("MMRYield.MMRYield_Result_Summar")]
	public partial class MMRYield_Result_Summar : MMTabPage
    {
        public MMRYield_Result_Summar()
		{
			// ViewModelType is assigned before InitializeComponent runs, the same order used on
			// the other result pages.
			this.ViewModelType = typeof(MMRYield_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
	
	
}
