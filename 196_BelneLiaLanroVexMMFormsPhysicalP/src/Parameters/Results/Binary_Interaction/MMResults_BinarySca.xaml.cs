/*
 * Code-behind for a results tab page: it sets the page's view model type, loads the markup, then
 * gives each of the two binary-parameter grids a read-only data retriever.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_Interaction
{
    [ProgId("MMResultsBinary.MMResults_BinarySca")]
    public partial class MMResults_BinarySca : MMTabPage
    {
        public MMResults_BinarySca()
        {
            ViewModelType = typeof(MMResults_BinarySca_ViewModel);
            InitializeComponent();
            grdBinaryParametersStatus.DataRetriever = new ReadOnlyViewModelDataRetriever();
            grdBinaryParametersValue.DataRetriever = new ReadOnlyViewModelDataRetriever();
        }
    }
}
