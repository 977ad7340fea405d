/*
 * Tab page, registered for COM under the ProgId attribute, that sets its view model type and then
 * builds its XAML-defined layout.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    [ProgId("MMBCryst.MMBCryst_Setup_Solub")]
    public partial class MMBCryst_Setup_Solub : MMTabPage
    {
        public MMBCryst_Setup_Solub()
        {
            ViewModelType = typeof(MMBCryst_Setup_Solub_ViewModel);
            InitializeComponent();
        }
    }
}
