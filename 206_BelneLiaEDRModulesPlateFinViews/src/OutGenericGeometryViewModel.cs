/*
 * Results tab showing the generic-geometry grid with one column per fin type. The grid is built at
 * initialisation and rebuilt on each RunFinished event from the application. Rebuilding reuses the
 * existing grid when the fin-type count is unchanged. Otherwise it disposes the old grid and
 * creates a new one. UnRegisterEvents detaches the handler and disposes the grid.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Infrastructure.Helper;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.Events;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class OutGenericGeometryViewModel : FixedReportViewModel
    {
        private EDRScalarNotifyViewModel _numFins;
        private EDRResultsRowDataGridViewModel _GenericGeometry;


        public OutGenericGeometryViewModel(IUnityContainer unityContainer)
            :base(unityContainer)
        {
            TabCaptionDefault = "Generic Geometry";
        }


        public EDRResultsRowDataGridViewModel GenericGeometry
        {
            get { return _GenericGeometry; }
            private set
            {
                _GenericGeometry = value;
                NotifyPropertyChanged("GenericGeometry");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // Must precede the first build, which reads the fin-type scalar from App.
            App = pApp;

            CreateGenericGeometryGrid();

            // The handler is the same method used for the first build, so every finished run
            // re-checks the column count.
            App.RunFinished += new IATVApp.RunFinishedEventHandler( CreateGenericGeometryGrid );
        }

        private void CreateGenericGeometryGrid()
        {
            EDRPropertyBag arguments = new EDRPropertyBag();

            arguments.WriteProperty("GridHeading", "Fin 1,Fin 2,Fin 3,Fin 4,Fin 5,Fin 6,Fin 7,Fin 8,Fin 9,Fin 10,Fin 11,Fin 12,Fin 13,Fin 14,Fin 15, Fin 16, Fin 17, Fin 18, Fin 19, Fin 20");
            // Eighteen variables: the fourteen of the input grid plus four results-only values.
            arguments.WriteProperty("Variable", "Fin_CodeNo,Fin_LayerInternals," +
                                                "Generic_LayerHeight,Generic_HTSurface,Generic_FlowArea,Generic_Subchannels,Generic_SubchannelHDiam,Generic_WallThickness,Generic_FlowPathLength,"+
                                                "Generic_FracAreaFins,Generic_SecAreaThickness,Generic_SecAreaLength,Generic_FinEnds,Generic_PerformanceData,Generic_ChannelAspectRatio,Generic_BlockageFraction,"+
                                                "Generic_PrimaryPerimPerUnitWidth,Generic_SecondaryPerimPerUnitWidth");
            // Lets the user hide columns in this results grid.
            arguments.WriteProperty("AllowColumnHidden", true);
            arguments.WriteProperty("HeaderCaptionWidth", 360);
            arguments.WriteProperty("Width", 125);

            EDRRowDataGridViewModelArgs args = GetRowDataGridViewModelArgs(arguments);

            IATVScalar scalar = App.Scalars[@"Exch_NumFinTypes"];
            // Truncated through float to int, so 4.0 gives 4 records.
            args.TotalRecords = (int)(float)scalar.ValuePureSI;

            if (GenericGeometry != null)
            {
                // Equal counts return early and keep the existing grid; the arguments built above
                // are then discarded.
                if (args.TotalRecords == GenericGeometry.TotalRecords)
                {
                    return;
                }
                else
                {
                    // A changed count disposes the old grid before a new one replaces it.
                    GenericGeometry.Dispose();
                }

            }

            // The owning tab is set on the args object instead of the property bag.
            args.TabViewModel = this;

            GenericGeometry = new EDRResultsRowDataGridViewModel(args);
        }

        public override void UnRegisterEvents()
        {
            if (this.App != null)
            {
                // A new delegate for the same method and target compares equal, so this removes
                // the handler added in InitViewModel.
                this.App.RunFinished -= new IATVApp.RunFinishedEventHandler( CreateGenericGeometryGrid );
            }

            if (GenericGeometry != null)
            {
                GenericGeometry.Dispose();
            }

            base.UnRegisterEvents();
        }
    }
}
