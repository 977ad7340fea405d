/*
 * Code-behind for a tab page exposed to COM under the given ProgId, which pairs the page with its
 * view model type before building its XAML content.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_UNIFAC_Groups
{
    using BelneLia.LanroVex.MMControls;
    using System.Windows.Controls;
    using System.Runtime.InteropServices;

    [ProgId("MMParam_PureUni.MMParam_PureUni_Input_Par")]
    public partial class MMParam_PureUni_In_Par : MMTabPage
    {
        public MMParam_PureUni_In_Par()
        {
            this.ViewModelType = typeof(MMParam_PureUni_In_Par_ViewModel);
            InitializeComponent();
        }
    }
}
