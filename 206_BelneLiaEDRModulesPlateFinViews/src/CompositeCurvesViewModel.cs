/*
 * Sets up a composite curves results tab with one column grid showing three variables.
 * InitViewModel builds the metadata path and stores the app on the base class. It then fills a
 * property bag, which the base class converts into grid args for the grid constructor. The grid is
 * exposed read-only through grdCompositeCurves, which stays null if construction throws.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// ViewModel for the Composite Curves Tab.
    /// </summary>
    public class CompositeCurvesViewModel : FixedReportViewModel
    {
        private IATVApp mApp;

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositeCurvesViewModel" /> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        public CompositeCurvesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Composite Curves";
        }

        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Initializes the ViewModel.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            string metalayer = "PlateFin";
            // The service path must end in a backslash, because the file part is appended directly
            // after it.
            this.MetaDBPath = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_"+ metalayer + ".mdb";
            
            // App is stored on the base class before the grid args are built from the bag.
            base.App = pApp;
            try
            {
                var propertyBag = new EDRPropertyBag();
                // The concatenation yields
                // Composite_HeatLoad,Composite_HotTemp,Composite_ColdTemp, which is three
                // variables.
                propertyBag.WriteProperty("Variable", "Composite_HeatLoad" + "," + "Composite_HotTemp" + "," + "Composite_ColdTemp");
                propertyBag.WriteProperty("IsResult", true);
                propertyBag.WriteProperty("GridName", "grdCompositeCurves");
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("AllowColumnHidden", false);
                // 100,115,120 gives three width entries, matching the count of the three variables
                // above, in the same order.
                propertyBag.WriteProperty("DataWidth", "100" + "," + "115" + "," + "120");
                _grdCompositeCurves = new EDRResultsColumnDataGridViewModel(base.GetDataGridViewModelArgs(propertyBag), pApp);
            }
            catch { } // suppress any errors (e.g. an UnauthorizedAccessException)
        }

        /// <summary>
        /// Assigned only in InitViewModel and read only through the getter below.
        /// </summary>
        private EDRResultsColumnDataGridViewModel _grdCompositeCurves;
        #region "DataGrid Composite Curves data"
        /// <summary> Contains Composite Curves data </summary>
        public EDRResultsColumnDataGridViewModel grdCompositeCurves
        {
            get { return _grdCompositeCurves; }
        }
        #endregion
    }
}
