/*
 * Tab page registered under a COM ProgId; its constructor sets the base page's view model type
 * before InitializeComponent builds the XAML-declared controls.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_PakRat_Holdup")]
    public partial class MMRadfrac_PakRat_Holdup : MMTabPage
    {
        public MMRadfrac_PakRat_Holdup()
        {
            base.ViewModelType = typeof(MMRadfrac_PakRat_Holdup_ViewModel);
            InitializeComponent();
        }
    }
}
