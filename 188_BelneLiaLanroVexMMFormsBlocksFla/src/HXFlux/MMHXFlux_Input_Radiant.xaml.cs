/*
 * Code-behind for the radiant input tab page: it records which view model type the page uses, then
 * loads the page's XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Baml2006;
using System.Windows.Markup;
using Belnelia.ExchangerDesign.Infrastructure;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
    /// <summary>
    /// Interaction logic for MMHXFlux_Input_Radiant.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMHXFlux.MMHXFlux_Input_Radiant")]
    public partial class MMHXFlux_Input_Radiant: BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMHXFlux_Input_Radiant()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // when the markup-defined controls are built.
            this.ViewModelType = typeof(MMHXFlux_Input_Radiant_ViewModel);
            this.InitializeComponent();
        }
    }
}
