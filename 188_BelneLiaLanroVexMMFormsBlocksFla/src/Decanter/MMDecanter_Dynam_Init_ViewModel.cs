/*
 * View model with two variable fields, LIQ1FRAC and LIQFRAC from the main input node, each exposed
 * as an object through GetValue on its static declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    public class MMDecanter_Dynam_Init_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Neither field has an enable condition or a default, unlike the boolean declarations on
        /// the other pages.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynInitLiq1frac_liq1frac_Property = CxvPropertyDeclaration.Register(
            nameof(lbtuDynInitLiq1frac_liq1frac),
            typeof(MMDecanter_Dynam_Init_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Input.LIQ1FRAC"});
        
        public object lbtuDynInitLiq1frac_liq1frac => GetValue(lbtuDynInitLiq1frac_liq1frac_Property);

        public static readonly CxvPropertyDeclaration lbtuDynInitLiqfrac_liqfrac_Property = CxvPropertyDeclaration.Register(
            nameof(lbtuDynInitLiqfrac_liqfrac),
            typeof(MMDecanter_Dynam_Init_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Input.LIQFRAC"});

        public object lbtuDynInitLiqfrac_liqfrac => GetValue(lbtuDynInitLiqfrac_liqfrac_Property);
    }
}
