/*
 * Hosts the pure-component temperature-dependent results page and ties it to
 * MMResults_PureTDep_ViewModel, giving both of its grids a read-only data retriever.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Pure_Components
{
    /// <summary>
    /// Results page for pure component temperature dependent parameters.
    /// </summary>
    [ProgId("MMResultsPure.MMResults_PureTDep")]
    public partial class MMResults_PureTDep : MMTabPage
    {
        public MMResults_PureTDep()
        {
            ViewModelType = typeof(MMResults_PureTDep_ViewModel);
            InitializeComponent();
            // The named grids exist only after InitializeComponent has run, so both retrievers
            // must be assigned after that call.
            grdStats.DataRetriever = new ReadOnlyViewModelDataRetriever();
            grdParameters.DataRetriever = new ReadOnlyViewModelDataRetriever();
        }
    }
}
