/*
 * Declares two static property declarations for the dynamic initialization tab and exposes each
 * through a read-only getter that passes it to GetValue. Both read from "@main.Input", but only
 * the LIQ1FRAC entry carries an enable test.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
    public class MMFlash2_Dynam_Init_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// The edit is enabled by the "FREE3" node, which is not named after LIQ1FRAC; the
        /// registered name equals the getter name below.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynInitLiq1frac_liq1frac_Property = 
            CxvPropertyDeclaration.Register("lbtuDynInitLiq1frac_liq1frac", 
            typeof(MMFlash2_Dynam_Init_ViewModel), 
            (CxvPropertyBase) new CxvVariableProperty()
        {
            DataPath = "@main.Input.LIQ1FRAC",
            IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.FREE3" }
        });
        /// <summary>
        /// With no IsEnabledCondition, this declaration adds no enable test of its own, unlike the
        /// LIQ1FRAC entry above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynInitLiqfrac_liqfrac_Property = CxvPropertyDeclaration.Register("lbtuDynInitLiqfrac_liqfrac", typeof(MMFlash2_Dynam_Init_ViewModel), (CxvPropertyBase)new CxvVariableProperty()
        {
            DataPath = "@main.Input.LIQFRAC"
        });

        /// <summary>
        /// The getter names the owning type explicitly, and it yields the same declaration as an
        /// unqualified reference would.
        /// </summary>
        public object lbtuDynInitLiq1frac_liq1frac
        {
            get
            {
                return this.GetValue(MMFlash2_Dynam_Init_ViewModel.lbtuDynInitLiq1frac_liq1frac_Property);
            }
        }

        public object lbtuDynInitLiqfrac_liqfrac
        {
            get
            {
                return this.GetValue(MMFlash2_Dynam_Init_ViewModel.lbtuDynInitLiqfrac_liqfrac_Property);
            }
        }
    }
}
