/*
 * Shows a read-only geometry results grid with one heading per stream. The grid is built when the
 * tab initialises and checked again each time the application raises RunFinished.
 * MakeGrdStreamGeometry asks PlateFinHelper for the current variable list, built from the four
 * constant lists. It reuses the existing grid when both the record count and the variable list are
 * unchanged; otherwise it disposes the old grid and creates a new one. UnRegisterEvents removes
 * the RunFinished subscription.
 */
using System.Windows.Forms;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Helper;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class StreamGeometryViewModel : FixedReportViewModel
    {
        private EDRResultsRowDataGridViewModel _grdStreamGeometry;

        /// <summary>
        /// Holds the variable list used for the current grid, so a later run can tell whether the
        /// rows changed.
        /// </summary>
        private string _OldVariables = string.Empty;

        /// <summary>
        /// These four comma-separated lists are passed, in this order, to
        /// PlateFinHelper.CreateFinVariableList to form the row variables.
        /// </summary>
        const string CommonVariables = "StrSpec_StreamType,StrSpec_FlowDirection,StrGeom_NumLayers,StrGeom_SurfaceArea,StrGeom_SurfaceAreaPrimary,StrGeom_SurfaceAreaSecondary,StrGeom_LengthBefore,StrGeom_LengthDistA,StrGeom_LengthMainFin,StrGeom_LengthDistB,StrGeom_LengthAfter,DistIn_Type,DistOut_Type,DistIn_HeaderLocation,DistOut_HeaderLocation,StrGeom_Redistributed,StrGeom_FinCodeNo,StrGeom_LayerInternals";
        const string StandardFinVariables = "StrGeom_FinType,StrGeom_FinHeight,StrGeom_FinThickness,StrGeom_FinFrequency";
        const string GenericFinVariables = "StrGeom_LayerHeight,StrGeom_Subchannels,StrGeom_SubchannelHDiam,StrGeom_FlowAreaSub";
        const string CommonVariables2 = "StrGeom_Volume";

        public StreamGeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Stream Geometry";
        }

        /// <summary>
        /// For Meta database path
        /// </summary>
        public string MetaDBPath { get; private set; }

        public EDRResultsRowDataGridViewModel grdStreamGeometry
        {
            get
            {
                return _grdStreamGeometry;
            }
            set
            {
                _grdStreamGeometry = value;
                NotifyPropertyChanged("grdStreamGeometry");
            }
        }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {

            string navigatorName = "PlateFin";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + navigatorName + ".mdb";
            // App is set before MakeGrdStreamGeometry runs because that method reads this.App.
            this.App = pApp;
            MakeGrdStreamGeometry();
            // The same method rebuilds the grid after every finished run, so newly computed
            // results can change its shape.
            this.App.RunFinished += new IATVApp.RunFinishedEventHandler(MakeGrdStreamGeometry);
        }

        private void MakeGrdStreamGeometry()
        {
            try
            {
                string vars = PlateFinHelper.CreateFinVariableList(this.App, CommonVariables, StandardFinVariables, GenericFinVariables, CommonVariables2);

                EDRPropertyBag p = new EDRPropertyBag();
                p.WriteProperty("Variable", vars);
                p.WriteProperty("GridHeading", "Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10,Stream 11,Stream 12,Stream 13,Stream 14,Stream 15, Stream 16, Stream 17, Stream 18, Stream 19, Stream 20");
                p.WriteProperty("IsResult", true);
                p.WriteProperty("AllowColumnHidden", true);
                p.WriteProperty("HeaderCaptionWidth", 200);
                EDRRowDataGridViewModelArgs args = this.GetRowDataGridViewModelArgs(p);
                if (grdStreamGeometry != null)
                {
                    // The grid is kept when both the record count and the variable string match
                    // the previous build, which avoids needless rebuilds after a run.
                    if ((args.TotalRecords == grdStreamGeometry.TotalRecords)
                        && (vars == _OldVariables))
                        return;
                    grdStreamGeometry.Dispose();
                }
                args.TabViewModel = this;
                grdStreamGeometry = new EDRResultsRowDataGridViewModel(args);

                // Updated only after a grid has been created, so the next comparison uses the list
                // that grid was built from.
                _OldVariables = vars;
            }
            catch
            { 
            }
        }

        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (this.App != null)
            {
                // A new delegate for the same instance method compares equal to the subscribed
                // one, so this unsubscribes it.
                this.App.RunFinished -= new IATVApp.RunFinishedEventHandler(MakeGrdStreamGeometry);
            }
        }
    }
}
