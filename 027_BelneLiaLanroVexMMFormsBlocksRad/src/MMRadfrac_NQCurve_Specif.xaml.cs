/*
 * Code-behind for a view that sets MMRadfrac_NQCurve_Specif_ViewModel as its view model type
 * before InitializeComponent loads the markup.
 */
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_NQCurve_Specif")]
    public partial class MMRadfrac_NQCurve_Specif
    {
        public MMRadfrac_NQCurve_Specif()
            : base()
        {
            ViewModelType = typeof(MMRadfrac_NQCurve_Specif_ViewModel);
            this.InitializeComponent();
        }
    }
}
