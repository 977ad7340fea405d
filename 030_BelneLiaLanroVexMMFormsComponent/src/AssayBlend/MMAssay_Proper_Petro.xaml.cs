/*
 * A tab page that names MMAssay_Proper_Petro_ViewModel as its view model type, setting it before
 * InitializeComponent runs.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    /// <summary>
    /// ProgID for MMAssay_Proper_Petro
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMAssay.MMAssay_Proper_Petro")]
    public partial class MMAssay_Proper_Petro : MMTabPage
    {
        public MMAssay_Proper_Petro()
        {
            ViewModelType = typeof(MMAssay_Proper_Petro_ViewModel);
            InitializeComponent();
        }
    }
}
