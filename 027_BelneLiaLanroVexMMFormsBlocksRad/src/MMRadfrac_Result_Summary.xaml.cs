/*
 * Tab page that takes MMRadfrac_Result_Summar_ViewModel as its view model type before loading its
 * XAML layout, and is exposed to COM under a ProgID.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Result_Summar.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Result_Summar")]
    public partial class MMRadfrac_Result_Summar : MMTabPage
    {
        public MMRadfrac_Result_Summar()
        {
            ViewModelType = typeof(MMRadfrac_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}
