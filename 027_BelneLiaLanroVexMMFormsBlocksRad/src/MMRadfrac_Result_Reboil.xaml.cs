/*
 * Code-behind for the Reboil results tab page, which ties the page to its view model type and then
 * builds the XAML-defined content.
 */
using System.Windows;
using setvar = System.Runtime.InteropServices.OptionalAttribute;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMForms.Blocks.Radfrac;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_Result_Reboil")]
    public partial class MMRadfrac_Result_Reboil : MMTabPage
    {
        public MMRadfrac_Result_Reboil()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set when the
            // XAML content is built.
            ViewModelType = typeof(MMRadfrac_Result_Reboil_ViewModel);
            InitializeComponent();
        }
    }
}
