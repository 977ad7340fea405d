/*
 * WPF tab page for flow-section specification input; the constructor names its view model type on
 * the MMTabPage base, then loads the XAML layout.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications
{
    /// <summary>
    /// Interaction logic for MMProp_Spec_Input_FlowSect.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMProp_Spec.MMProp_Spec_Input_FlowSect")]
    public partial class MMProp_Spec_Input_FlowSect : MMTabPage
    {
        public MMProp_Spec_Input_FlowSect()
        {
            // The view model type is assigned before InitializeComponent runs.
            ViewModelType = typeof(MMProp_Spec_Input_FlowSect_ViewModel);
            InitializeComponent();
        }

    }
}
