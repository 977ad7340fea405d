/*
 * Wires the rules tab page to its view model: the constructor names
 * MMPresRelief_Setup_Rules_ViewModel as the page's view model type and then loads the page's XAML.
 */
using System.Runtime.CompilerServices;
using BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMPresRelief.MMPresRelief_Setup_Rules")]
    public partial class MMPresRelief_Setup_Rules : global::BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMPresRelief_Setup_Rules()
        {
            // Recorded on the base tab page before InitializeComponent runs, so the type is
            // already set when the XAML content is loaded.
            ViewModelType = typeof(MMPresRelief_Setup_Rules_ViewModel);
            this.InitializeComponent();
        }
    }
}
