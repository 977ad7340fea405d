/*
 * A tab page exposed under a COM ProgId. Its constructor records MMAnalysis_Stm_Discur_ViewModel
 * as the view model type, then loads the XAML markup with InitializeComponent.
 */
#region Using directives


using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

#endregion

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    [System.Runtime.InteropServices.ProgId("MMAnalysis_Stm.MMAnalysis_Stm_Discur")]
    public partial class MMAnalysis_Stm_Discur : MMControls.MMTabPage
    {
        public MMAnalysis_Stm_Discur()
        {
            ViewModelType = typeof(MMAnalysis_Stm_Discur_ViewModel);
            this.InitializeComponent();
        }
    }
}
