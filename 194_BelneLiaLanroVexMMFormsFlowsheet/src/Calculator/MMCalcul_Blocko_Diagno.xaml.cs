/*
 * A tab page exposed to COM under the given ProgId, pairing its XAML content with a view model
 * type.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
    [ProgId(@"MMCalcul.MMCalcul_Blocko_Diagno")]
    public partial class MMCalcul_Blocko_Diagno : MMTabPage
    {
        public MMCalcul_Blocko_Diagno()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the page's markup is loaded.
            this.ViewModelType = typeof(MMCalcul_Blocko_Diagno_ViewModel);
            InitializeComponent();
        }
    }
}
