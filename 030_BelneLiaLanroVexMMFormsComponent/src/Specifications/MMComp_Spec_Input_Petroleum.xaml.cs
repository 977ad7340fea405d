/*
 * Code-behind for a petroleum input tab page, which names its view model type and then builds the
 * XAML-defined content.
 */
namespace BelneLia.LanroVex.MMForms.Components.Specifications
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using System.Windows;

    /// <summary>
    /// Interaction logic for MMComp_Spec_Input_Petroleum.xaml
    /// </summary>
    [ProgId("MMComp_Spec.MMComp_Spec_Input_Petroleum")]
    public partial class MMComp_Spec_Input_Petroleum : MMTabPage
    {
        public MMComp_Spec_Input_Petroleum()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the XAML content is built.
            this.ViewModelType = typeof(MMComp_Spec_Input_Petroleum_ViewModel);
						this.InitializeComponent();
        }
    }
}
