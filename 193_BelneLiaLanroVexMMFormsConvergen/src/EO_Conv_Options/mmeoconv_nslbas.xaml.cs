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
    /// Interaction logic for MMEOConv_NSLBas.xaml
    /// </summary>
    [ProgId("MMEOConv.MMEOConv_NSLBas")]
    public partial class MMEOConv_NSLBas : MMTabTemplate
    {
        /// <summary>
        /// This is a tab template, not a tab page, so it hosts the tab strip declared in its XAML.
        /// </summary>
        public MMEOConv_NSLBas()
        {
		    // The view model type is set before InitializeComponent so the single tab item binds
		    // to tab0_var as soon as the template is built.
		    ViewModelType = typeof(MMEOConv_NSLBas_ViewModel);
            this.InitializeComponent();
        }
    }
}
