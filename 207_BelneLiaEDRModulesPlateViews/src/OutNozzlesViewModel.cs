using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Nozzles tab of the exchanger data results: one row per nozzle result, one column per
    /// nozzle (inlet and outlet of the hot side, then of the cold side).
    /// </summary>
    public class OutNozzlesViewModel : FixedReportViewModel
    {
        private EDRResultsRowDataGridViewModel _grdNozExchGeom;

        public OutNozzlesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Nozzles";
        }

        public EDRResultsRowDataGridViewModel grdNozExchGeom
        {
            get { return _grdNozExchGeom; }
            set
            {
                _grdNozExchGeom = value;
                NotifyPropertyChanged("grdNozExchGeom");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            var args = new EDRRowDataGridViewModelArgs { App = App, TabViewModel = this, TotalRecords = 4, Width = 90.0 };
            args.ColumnHeaders = new List<string> { "Inlet", "Outlet", "Inlet", "Outlet" };
            foreach (string key in new[] { "arNozNomSize", "arNozActOD", "arNozActID", "arNozWallThk", "arNozLength" })
            {
                args.Info.Add(new RowDataInfo
                {
                    Key = key,
                    Header = App.GetCaptionByValue(key, true),
                    DataType = ArrayDataType.Result,
                    UOMViewModel = this["Uom" + key + "|true|true"] as EDRReadOnlyUOMViewModel
                });
            }

            grdNozExchGeom = new EDRResultsRowDataGridViewModel(args);
        }

        public override void UnRegisterEvents()
        {
            if (grdNozExchGeom != null)
            {
                grdNozExchGeom.Dispose();
            }

            base.UnRegisterEvents();
        }
    }
}
