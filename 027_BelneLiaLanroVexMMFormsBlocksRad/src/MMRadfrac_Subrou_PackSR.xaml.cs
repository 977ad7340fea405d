/*
 * Code-behind for a WPF tab page that sets `ViewModelType` to `MMRadfrac_Subrou_PackSR_ViewModel`,
 * then builds the page from its XAML markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Windows;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using System.Windows.Controls;
    using BelneLia.CydaRa.CxsViewModel.Converters;
    using System.Windows.Interop;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using System.Runtime.InteropServices;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Markup;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Interaction logic for MMRadfrac_Subrou_PackSR.xaml
    /// </summary>
	[ProgId("MMRadfrac.MMRadfrac_Subrou_PackSR")]
    public partial class MMRadfrac_Subrou_PackSR : MMTabPage
    {
        public MMRadfrac_Subrou_PackSR()
        {
            // The view model type is assigned before `InitializeComponent` loads the markup, so it
            // is already set while the XAML content is built.
            ViewModelType = typeof(MMRadfrac_Subrou_PackSR_ViewModel);
            InitializeComponent();
        }
    }
}
