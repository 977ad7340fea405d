/*
 * Tab page exposed to COM through its ProgId, whose constructor names its view model type and then
 * builds its XAML-defined controls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// MMRadfrac_Profil_Hydana interaction logic
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Profil_Hydana")]
    public partial class MMRadfrac_Profil_Hydana : MMTabPage
    {
        public MMRadfrac_Profil_Hydana ()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // markup controls are created.
            this.ViewModelType = typeof (MMRadfrac_Profil_Hydana_ViewModel); 
            this.InitializeComponent();

        }
    }
}
