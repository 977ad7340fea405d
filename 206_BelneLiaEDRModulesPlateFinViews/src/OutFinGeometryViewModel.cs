/*
 * Builds the view model for a result tab showing plate-fin geometry, with two grids: a row grid of
 * per-fin variables under the headings "Fin 1" to "Fin 20", and a separate grid for Fin_Databank.
 * InitViewModel stores the app and builds both grids. It also subscribes MakeSpreadFin1 to
 * RunFinished, so after a run the fin grid is rebuilt if its record count changed. The databank
 * grid is built only once. UnRegisterEvents removes the RunFinished subscription.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PlateFinViews
{


    //This is a Tab Page class for Standard Geometry Grid
    public class OutFinGeometryViewModel : FixedReportViewModel
    {
        EDRResultsRowDataGridViewModel _spreadFin1;

        public OutFinGeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Standard Fin Geometry";
        }
        public string MetaDBPath { get; private set; }


        public EDRResultsRowDataGridViewModel SpreadFin1
        {
            get
            {
                return _spreadFin1;
            }
            set
            {
                _spreadFin1 = value;
                // The setter notifies under the name "SpreadFin1", so a bound view picks up the
                // replacement grid that is built after a run.
                NotifyPropertyChanged("SpreadFin1");
            }
        }

        public EDRResultsRowDataGridViewModel grdFinDatabank { get; private set; }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {

            string myPackageId = "PlateFin";

            // GetPath is joined directly to DAT\MDB\Navigator_PlateFin.mdb, so it must end with a
            // separator. For a service path of C:\X\ this gives
            // C:\X\DAT\MDB\Navigator_PlateFin.mdb.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + myPackageId + ".mdb";

            // App must be set before the RunFinished subscription below, because that line reads
            // it.
            App = pApp;
            MakeSpreadFin1();


            // If building the databank grid throws, the exception is dropped and grdFinDatabank
            // stays null.
            try
            {
                EDRPropertyBag myProps2 = new EDRPropertyBag();
                myProps2.WriteProperty("Variable", "Fin_Databank");
                myProps2.WriteProperty("IsResult", true);
                myProps2.WriteProperty("AllowColumnHidden", false);
                myProps2.WriteProperty("HeaderCaptionWidth", 200);
                myProps2.WriteProperty("TabViewModel", this);
                myProps2.WriteProperty("Width", "400");
                grdFinDatabank = new EDRResultsRowDataGridViewModel(GetRowDataGridViewModelArgs(myProps2));
            }
            catch { }

            App.RunFinished += MakeSpreadFin1;

        }

        /// <summary>
        /// Runs at init and after each run. It builds fresh args from the property bag and compares
        /// their TotalRecords with the current grid's count. Equal counts keep the existing grid;
        /// different counts dispose the old grid and replace it. For example, 12 records before a
        /// run and 12 after leaves the grid untouched, while 12 then 14 rebuilds it. On the first
        /// call there is no grid, so one is built unless something throws.
        /// </summary>
        private void MakeSpreadFin1()
        {
            try
            {
                EDRPropertyBag myProps1 = new EDRPropertyBag();
                myProps1.WriteProperty("GridHeading", "Fin 1,Fin 2,Fin 3,Fin 4,Fin 5,Fin 6,Fin 7,Fin 8,Fin 9,Fin 10,Fin 11,Fin 12,Fin 13,Fin 14,Fin 15,Fin 16,Fin 17,Fin 18,Fin 19,Fin 20");
                myProps1.WriteProperty("Variable", "Fin_CodeNo,Fin_Used,Fin_LayerInternals,Fin_Type,Fin_Height,Fin_Thickness,Fin_Frequency,Fin_Porosity,Fin_SerrationLength,Fin_ChannelAspectRatio,Fin_BlockageFraction,Fin_HydraulicDiameter,Fin_FlowAreaPerUnitWidth,Fin_PrimaryPerimrPerUnitWidth,Fin_SecondaryPerimPerUnitWidth,Fin_HydraulicDiameterHW,Fin_FlowAreaPerUnitWidthHW");
                myProps1.WriteProperty("IsResult", true);
                myProps1.WriteProperty("AllowColumnHidden", true);
                myProps1.WriteProperty("HeaderCaptionWidth", 200);


                EDRRowDataGridViewModelArgs args = GetRowDataGridViewModelArgs(myProps1);
                if (_spreadFin1 != null)
                {
                    if (args.TotalRecords == _spreadFin1.TotalRecords)
                        return;
                    _spreadFin1.Dispose();
                }
                args.TabViewModel = this;
                SpreadFin1 = new EDRResultsRowDataGridViewModel(args);
            }
            catch { }
        }

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (App != null)
            {
                // Detaching the handler stops the app's event from holding this view model and
                // rebuilding its grid after unregistration.
                App.RunFinished -= MakeSpreadFin1;
            }
        }
    }
}
