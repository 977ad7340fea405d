/*
 * Input tab showing a generic-geometry grid with one column per fin type. The column count comes
 * from the Exch_NumFinTypes scalar, and a notifier on that scalar rebuilds the grid whenever it
 * changes. Each rebuild disposes the previous grid before creating a new one; UnRegisterEvents
 * detaches the notifier and disposes the current grid.
 */
using System;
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
    public class GenericGeometryViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Notifier on Exch_NumFinTypes whose ItemChanged event triggers a grid rebuild.
        /// </summary>
        private EDRScalarNotifyViewModel _numFins;
        private EDRInputRowDataGridViewModel _GenericGeometry;


        public GenericGeometryViewModel(IUnityContainer unityContainer)
            :base(unityContainer)
        {
            TabCaptionDefault = "Generic Geometry";
        }

        public EDRInputRowDataGridViewModel GenericGeometry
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
            // App must be set before CreateGenericGeometryGrid, which reads the fin-type scalar
            // from it.
            App = pApp;

            EDRPropertyBag arguments = new EDRPropertyBag();
            arguments.WriteProperty("Variable", "Exch_NumFinTypes");

            _numFins = new EDRScalarNotifyViewModel(pApp, arguments);

            // Attached before the first grid is built, so a change to the fin-type count rebuilds
            // the grid.
            _numFins.ItemChanged += _numFins_ItemChanged;

            CreateGenericGeometryGrid();
            
        }

        void _numFins_ItemChanged(object sender, EventArgs e)
        {
            CreateGenericGeometryGrid();
        }

        private void CreateGenericGeometryGrid()
        {
            // Each rebuild disposes the old grid before replacing it.
            if (GenericGeometry != null)
            {
                GenericGeometry.Dispose();
            }

            EDRPropertyBag arguments = new EDRPropertyBag();
            
            arguments.WriteProperty("TabViewModel", this);
            // Twenty column headings; only the first TotalRecords columns correspond to records.
            arguments.WriteProperty("GridHeading", "Fin 1,Fin 2,Fin 3,Fin 4,Fin 5,Fin 6,Fin 7,Fin 8,Fin 9,Fin 10,Fin 11,Fin 12,Fin 13,Fin 14,Fin 15, Fin 16, Fin 17, Fin 18, Fin 19, Fin 20");
            // Fourteen row variables as one comma-separated string, two fin variables followed by
            // twelve generic-geometry variables.
            arguments.WriteProperty("Variable", "Fin_CodeNo,Fin_LayerInternals,"+
                                                "Generic_LayerHeight,Generic_HTSurface,Generic_FlowArea,Generic_Subchannels,Generic_SubchannelHDiam,Generic_WallThickness,Generic_FlowPathLength,"+
                                                "Generic_FracAreaFins,Generic_SecAreaThickness,Generic_SecAreaLength,Generic_FinEnds,Generic_PerformanceData");
            // Marks the grid as input rather than results.
            arguments.WriteProperty("IsResult", false);
            arguments.WriteProperty("HeaderCaptionWidth", 360);
            arguments.WriteProperty("Width", 125);

            EDRRowDataGridViewModelArgs args = GetRowDataGridViewModelArgs(arguments);

            IATVScalar scalar = App.Scalars[@"Exch_NumFinTypes"];
            // The scalar is cast through float to int, truncating any fraction, so 3.0 gives 3
            // records.
            args.TotalRecords = (int)(float)scalar.ValuePureSI;

            // Assigning through the property raises the GenericGeometry change notice so the view
            // picks up the new grid.
            GenericGeometry = new EDRInputRowDataGridViewModel(args);
        }

        /// <summary>
        /// Detaches the notifier first so no rebuild can run after the grid is disposed.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (_numFins != null)
            {
                _numFins.ItemChanged -= _numFins_ItemChanged;
            }

            if (GenericGeometry != null)
            {
                GenericGeometry.Dispose();
            }

            base.UnRegisterEvents();
        }
    }
}
