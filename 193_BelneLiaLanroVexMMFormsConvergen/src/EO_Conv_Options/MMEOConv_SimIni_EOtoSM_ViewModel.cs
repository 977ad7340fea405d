/*
 * Tab-page view model with a single registered property, MMSpinBox1_var1, whose getter returns
 * through GetValue the value at the input path MAXFITER. That path has no @mode segment, and no
 * command is declared.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    public class MMEOConv_SimIni_EOtoSM_ViewModel : MMTabPageViewModel
    {
        #region Property

        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox1_var1", typeof(MMEOConv_SimIni_EOtoSM_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.MAXFITER",
            });

        public object MMSpinBox1_var1
        {
            get { return GetValue(MMSpinBox1_var1_Property); }
        }

        #endregion
    }
}
