/*
 * Sets up the tab page for the inlet and outlet stream selection: the constructor names
 * MMMultifrac_ConStr_Heatst_ViewModel as the page's view model type and then loads the XAML
 * layout.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using CompositionEvent = Microsoft.Practices.Composite.Presentation.Events;
using IAggregator = Microsoft.Practices.Composite.Events;
using Unity = Microsoft.Practices.Unity;
using System.Windows;


namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    /// <summary>
    /// Interaction logic for MMMultifrac_ConStr_Heatst.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_ConStr_Heatst")]
    public partial class MMMultifrac_ConStr_Heatst : BelneLia.LanroVex.MMControls.MMTabPage {
        public MMMultifrac_ConStr_Heatst()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set when the
            // layout is loaded.
            this.ViewModelType = typeof(MMMultifrac_ConStr_Heatst_ViewModel);
            InitializeComponent();
        }

    }
}
