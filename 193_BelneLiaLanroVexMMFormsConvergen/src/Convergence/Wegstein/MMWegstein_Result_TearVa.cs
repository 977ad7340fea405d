/*
 * Declares a result tab page registered under a COM ProgId. Its constructor assigns
 * MMWegstein_Result_TearVa_ViewModel as the view model type and then initializes its components.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein
{
    [ProgId("MMWegstein.MMWegstein_Result_TearVa")]
    public partial class MMWegstein_Result_TearVa : MMTabPage
    {
        public MMWegstein_Result_TearVa()
        {
            this.ViewModelType = typeof(MMWegstein_Result_TearVa_ViewModel);
            InitializeComponent();
        }
    }
}
