/*
 * Defines a tab page, exposed to COM by its ProgId, that sets MMAnalysis_Stm_ResCompfl_ViewModel
 * as its view model type before the XAML component is initialized.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    [ProgId("MMAnalysis_Stm.MMAnalysis_Stm_ResCompfl")]
    public partial class MMAnalysis_Stm_ResCompfl : MMTabPage
    {
        public MMAnalysis_Stm_ResCompfl()
        {
            ViewModelType = typeof (MMAnalysis_Stm_ResCompfl_ViewModel);
            InitializeComponent();
        }
    }
}
