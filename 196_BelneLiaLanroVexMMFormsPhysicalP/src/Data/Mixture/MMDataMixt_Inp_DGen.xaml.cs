/*
 * Code-behind for a tab page. It sets MMDataMixt_Inp_DGen_ViewModel as the view model type before
 * building the XAML layout.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture
{
    [ProgId("MMDataMixt.MMDataMixt_Inp_DGen")]
    public partial class MMDataMixt_Inp_DGen : MMTabPage
    {
        public MMDataMixt_Inp_DGen()
        {
            ViewModelType = typeof(MMDataMixt_Inp_DGen_ViewModel);
            InitializeComponent();
        }
    }
}
