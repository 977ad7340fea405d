/*
 * Code-behind for a tab page that sets its view model type, loads its markup and then gives both
 * named grids a read-only data retriever.
 */
using System.Windows;
using System.Windows.Controls;

using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Pure_UNIFAC_Groups
{
    [ProgId("MMResultsPureUni.MMResults_PureScaUni")]
    public partial class MMResults_PureScaUni : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMResults_PureScaUni()
        {
            ViewModelType = typeof(MMResults_PureScaUni_ViewModel);
            this.InitializeComponent();

            // This runs after InitializeComponent because the named grid fields are assigned when
            // the markup loads; before that they would still be null.
            grdPureScaUniStatus.DataRetriever = new BelneLia.LanroVex.MMControls.ReadOnlyViewModelDataRetriever();
            grdPureScaUniValue.DataRetriever = new BelneLia.LanroVex.MMControls.ReadOnlyViewModelDataRetriever();
        }
    }
}
