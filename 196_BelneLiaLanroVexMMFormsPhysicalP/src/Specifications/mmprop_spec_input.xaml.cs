/*
 * Code-behind for the input page, registered for COM under its ProgId. It sets ViewModelType
 * before InitializeComponent builds the XAML.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications
{
    [System.Runtime.InteropServices.ProgId("MMProp_Spec.MMProp_Spec_Input")]
    public partial class MMProp_Spec_Input
    {
        public MMProp_Spec_Input()
        {
            ViewModelType = typeof(MMProp_Spec_Input_ViewModel);
            InitializeComponent();
        }
    }
}
