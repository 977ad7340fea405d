/*
 * Builds a WPF tab page whose view model binds a single input, LIQFRAC, through the same pattern
 * as the other pages. It pairs a registered declaration with a read-only property that calls
 * GetValue.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    [ProgId("MMRcstr.MMRcstr_Dynam_Init")]
    public partial class MMRcstr_Dynam_Init : MMTabPage
    {
        public MMRcstr_Dynam_Init()
        {
            // The view model type is set before the page's markup loads.
            this.ViewModelType = typeof(MMRcstr_Dynam_Init_ViewModel);
            InitializeComponent();
        }
    }

    public class MMRcstr_Dynam_Init_ViewModel : MMTabPageViewModel
    {
        #region Properties
        public static readonly CxvPropertyDeclaration lbtuDynInitLiqfrac_liqfrac_Property = CxvPropertyDeclaration.Register("lbtuDynInitLiqfrac_liqfrac", typeof(MMRcstr_Dynam_Init_ViewModel), new CxvVariableProperty
        {
    DataPath = "@main.Input.LIQFRAC",
    IsEnabledCondition = new CxvLogicalTest
        {
            DataPath = "@main.CC Nodes.SHT2F1"}
        });
        /// <summary>
        /// The name here matches the string registered in the declaration above.
        /// </summary>
        public object lbtuDynInitLiqfrac_liqfrac
        {
            get
            {
                return this.GetValue(lbtuDynInitLiqfrac_liqfrac_Property);
            }
        }
        #endregion
    }
}
