/*
 * Code-behind for a results tab page. It records which view model type the page uses, builds the
 * XAML-defined controls, and then gives each of the two parameter grids its own
 * ReadOnlyViewModelDataRetriever.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_UNIFAC_Group
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Interaction logic for MMResults_BinScaUni.xaml
    /// </summary>
    [ProgId("MMResultsBinUni.MMResults_BinScaUni")]
    public partial class MMResults_BinScaUni : MMTabPage
    {
        public MMResults_BinScaUni()
            : base()
        {
            // The view model type is assigned ahead of InitializeComponent, so it is already set
            // when the markup's controls are created.
            this.ViewModelType = typeof(MMResults_BinScaUni_ViewModel);

            this.InitializeComponent();

            // The grid fields are filled in by InitializeComponent, so these assignments must come
            // after it; each grid gets a separate retriever instance.
            this.grdBinaryParametersStatus.DataRetriever = new ReadOnlyViewModelDataRetriever();
            this.grdBinaryParametersValue.DataRetriever = new ReadOnlyViewModelDataRetriever();
        }
    }
}
