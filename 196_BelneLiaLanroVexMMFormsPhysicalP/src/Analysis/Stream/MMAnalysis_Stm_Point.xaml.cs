/*
 * Hosts the stream point analysis page. The constructor sets MMAnalysis_Stm_Point_ViewModel as the
 * view model type before the XAML content is built.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    /// <summary>
    /// Interaction logic for MMAnalysis_Stm.MMAnalysis_Stm_Point.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMAnalysis_Stm.MMAnalysis_Stm_Point")]
    public partial class MMAnalysis_Stm_Point : MMTabPage
    {
        public MMAnalysis_Stm_Point()
        {
            ViewModelType = typeof(MMAnalysis_Stm_Point_ViewModel);
            InitializeComponent();
        }
    }
}
