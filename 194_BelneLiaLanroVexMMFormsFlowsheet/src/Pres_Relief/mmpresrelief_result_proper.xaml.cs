/*
 * This code-behind is exposed to COM under a ProgId, and it sets its view-model type before
 * loading its XAML layout.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    [ProgId("MMPresRelief.MMPresRelief_Result_Proper")]
    public partial class MMPresRelief_Result_Proper : BelneLia.LanroVex.MMControls.MMTabPage 
    {
        public MMPresRelief_Result_Proper()
        {
            base.ViewModelType = typeof(MMPresRelief_Result_Proper_ViewModel);

            InitializeComponent();
        }
    }
}
