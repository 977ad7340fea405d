/*
 * Declares a COM-registered tab page whose constructor sets the page's view-model type and then
 * loads its XAML-defined layout.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{    
    [ProgId("MMRadfrac.MMRadfrac_Profil_Keydsp")]
    public partial class MMRadfrac_Profil_Keydsp : MMTabPage
    {
        public MMRadfrac_Profil_Keydsp()
        {
            ViewModelType = typeof(MMRadfrac_Profil_Keydsp_ViewModel);
            InitializeComponent();            
        }
    }    
}
