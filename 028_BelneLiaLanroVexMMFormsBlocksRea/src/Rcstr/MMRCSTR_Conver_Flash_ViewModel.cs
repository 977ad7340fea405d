/*
 * Supplies the MMRCSTR_Conver_Flash tab page with two flash settings. Each setting is declared
 * once as a static property bound to a node under @main.Input, and its getter reads the value back
 * through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    public class MMRCSTR_Conver_Flash_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Bound directly to FLASH_TOL with no IsEnabledCondition, so no node test affects whether
        /// it is enabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFlashTol_FlashTol_Property =
            CxvPropertyDeclaration.Register("lbtuFlashTol_FlashTol", typeof(MMRCSTR_Conver_Flash_ViewModel), new CxvVariableProperty
            {
                DataPath = @"@main.Input.FLASH_TOL"
            }
        );

        public object lbtuFlashTol_FlashTol
        {
            get { return this.GetValue(MMRCSTR_Conver_Flash_ViewModel.lbtuFlashTol_FlashTol_Property); }
        }

        /// <summary>
        /// Bound to FLASH_MAXIT in the same way, also with no enable test.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnFlMaxit_FlMaxit_Property =
            CxvPropertyDeclaration.Register("spnFlMaxit_FlMaxit", typeof(MMRCSTR_Conver_Flash_ViewModel), new CxvVariableProperty
            {
                DataPath = @"@main.Input.FLASH_MAXIT"
            }
        );

        public object spnFlMaxit_FlMaxit
        {
            get { return this.GetValue(MMRCSTR_Conver_Flash_ViewModel.spnFlMaxit_FlMaxit_Property); }
        }

    }
}
