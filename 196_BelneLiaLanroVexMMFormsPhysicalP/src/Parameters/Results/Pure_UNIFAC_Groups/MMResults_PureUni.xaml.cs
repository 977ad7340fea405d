/*
 * Code-behind for a tab template that sets MMResults_PureUni_ViewModel as its view model type
 * before loading its markup.
 */
using System.Windows;
using System.Windows.Controls;

using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Pure_UNIFAC_Groups
{
    [ProgId("MMResultsPureUni.MMResults_PureUni")]
    public partial class MMResults_PureUni : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        public MMResults_PureUni()
        {
            // The type is assigned before InitializeComponent, so it is already set when the
            // markup loads.
            ViewModelType = typeof(MMResults_PureUni_ViewModel);
            this.InitializeComponent();
        }
    }
}
