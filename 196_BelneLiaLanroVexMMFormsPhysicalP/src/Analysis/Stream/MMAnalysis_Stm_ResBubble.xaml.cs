/*
 * Defines a tab page, exposed to COM by its ProgId, that sets MMAnalysis_Stm_ResBubble_ViewModel
 * as its view model type before the XAML component is initialized.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    [ProgId("MMAnalysis_Stm.MMAnalysis_Stm_ResBubble")]
    public partial class MMAnalysis_Stm_ResBubble : MMTabPage
    {
        public MMAnalysis_Stm_ResBubble()
        {
            ViewModelType = typeof (MMAnalysis_Stm_ResBubble_ViewModel);
            InitializeComponent();
        }
    }
}
