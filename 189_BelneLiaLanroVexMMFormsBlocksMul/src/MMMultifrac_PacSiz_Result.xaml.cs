/*
 * Code-behind for a result tab page exposed to COM under a ProgId, with its view-model type named
 * before the markup loads.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [ProgId("MMMultifrac.MMMultifrac_PacSiz_Result")]
    public partial class MMMultifrac_PacSiz_Result : MMTabPage
    {
        public MMMultifrac_PacSiz_Result()
        {
            ViewModelType = typeof(MMMultifrac_PacSiz_Result_ViewModel);
            InitializeComponent();
        }
    }
}
