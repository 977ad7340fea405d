/*
 * Backs the U-bend Schedule results tab. InitViewModel builds the metadata database path and one
 * result grid, TubeGeometry, from a single property bag.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    public class UbendScheduleViewModel : FixedReportViewModel
    {
        public UbendScheduleViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "U-bend Schedule";
        }

        /// <summary>
        /// The full path to the database
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Tube Geometry view model
        /// </summary>
        public EDRResultsColumnDataGridViewModel TubeGeometry { get; private set; }
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            string vsProgram = "Tasc";

            // Set the MetaDBPath field
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\" +
                         string.Format("Navigator_{0}.mdb", vsProgram);

            var edrPropertyBag = new EDRPropertyBag();
            // The Variable, GridHeading and DataWidth lists line up by position. For example,
            // arUTubeNumber is headed Number of U-tubes at width 110, and the other three columns
            // get 100, 95 and 95.
            edrPropertyBag.WriteProperty("Variable", "arUTubeNumber,arUBendDiameter,arUBendLength,arUTubeLength");
            edrPropertyBag.WriteProperty("GridHeading", "Number of U-tubes,U-bend diameter,U-bend length,U-tube length" );
            edrPropertyBag.WriteProperty("IsResult", true);
            edrPropertyBag.WriteProperty("AllowColumnHidden", true);
            edrPropertyBag.WriteProperty("TabViewModel", this);
            edrPropertyBag.WriteProperty("GridName", "TubeGeometry");
            // SizeKey names the variable of the first column.
            edrPropertyBag.WriteProperty("SizeKey", "arUTubeNumber");
            edrPropertyBag.WriteProperty("DataWidth", "110,100,95,95");

            // There is no try block here, so a failure propagates to whoever calls InitViewModel.
            TubeGeometry = new EDRResultsColumnDataGridViewModel(GetDataGridViewModelArgs(edrPropertyBag), pApp);
        }
    }
}
