namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.DataStore.Contract;
    using BelneLia.LanroVex.DataStore.Contract.Library;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.UIControls.Controls.Utilities.Converters;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using ComReference = LanroVex.ComReferences.ComReference;
    using WpfResource = BelneLia.LanroVex.UIControls.Properties.Resources;

    /// <summary>
    /// Interaction logic for MMEOConv_NSLAdv_Misc.xaml
    /// </summary>
    [ProgId("MMEOConv.MMEOConv_NSLAdv_Misc")]
    public partial class MMEOConv_NSLAdv_Misc : MMTabPage
    {
        public MMEOConv_NSLAdv_Misc()
        {
		    // The view model type is set before InitializeComponent so that the bindings created
		    // while the XAML loads resolve against this page's view model.
		    ViewModelType = typeof(MMEOConv_NSLAdv_Misc_ViewModel);
            this.InitializeComponent();
        }
    }
}
