/*
 * Shows hot-stream composition results as a read-only row grid on a report tab. InitViewModel
 * stores the application, builds the grid and subscribes to run-completed events. After each run
 * of the same application, UpdateGrids rebuilds the grid only when the record count of the
 * "FracMassStreamHS" result array differs from the one the grid was built with. UnRegisterEvents
 * reverses that setup by unsubscribing, then disposing the current grid.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using Events = BelneLia.EDR.Infrastructure.Events;

namespace BelneLia.EDR.Modules.TascViews
{
    public class HotStreamCompositionViewModel : FixedReportViewModel
    {
        #region Variable

        /// <summary>
        /// The grid currently shown; it is replaced as a whole, never edited in place, and the old
        /// instance is disposed before a new one is built.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdbHSStreamCompositions;

        #endregion

        #region Constructor
        public HotStreamCompositionViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Default caption for the tab that hosts this report.
            this.TabCaptionDefault = "Hot Stream Composition";
        }


        #endregion


        #region Public Properties



        /// <summary>
        /// The setter raises change notification so a bound view switches to the new grid instance
        /// each time the grid is rebuilt.
        /// </summary>
        public EDRResultsRowDataGridViewModel grdbHSStreamCompositions
        {
            get
            {
                return _grdbHSStreamCompositions;
            }
            set
            {
                _grdbHSStreamCompositions = value;
                NotifyPropertyChanged("grdbHSStreamCompositions");
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// App must be assigned before the grid is built, because building reads captions and
        /// result arrays from it.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;


            Create_grdbHSStreamCompositions();


            // UpdateGrids runs for every completed run; UnRegisterEvents removes this same
            // handler.
            EventAggregator.GetEvent<Events.RunCompletedEvent>().Subscribe(UpdateGrids);
        }

        /// <summary>
        /// Rebuilds the grid only when the results changed shape; otherwise the existing grid
        /// instance is kept.
        /// </summary>
        private void UpdateGrids(string appName)
        {
            // Run events for other applications are ignored, so only runs of this tab's
            // application can trigger a rebuild.
            if (appName != App.Name)
                return;
            if (grdbHSStreamCompositions != null)
            {
                // Uses the same expression as the TotalRecords assignment in
                // Create_grdbHSStreamCompositions, so the two must stay in sync. Example: a grid
                // built for 3 records is rebuilt after a run that yields 5; a run that still
                // yields 3 leaves it untouched.
                if(grdbHSStreamCompositions.TotalRecords != App.ResultArrays["FracMassStreamHS"].GetNonEmptySize())
                {
                    // The old grid is disposed before the new one is assigned, so only one
                    // instance is live at a time.
                    grdbHSStreamCompositions.Dispose();
                    Create_grdbHSStreamCompositions();
                }
            }
        }

        /// <summary>
        /// Builds the grid arguments as an ordered list of row definitions. Each row pairs a result
        /// key with a caption fetched from App and a unit view model taken from this object's
        /// indexer, keyed as "Uom" + key + "|true|true". The order of the Add calls is the order of
        /// entries in Info.
        /// </summary>
        private void Create_grdbHSStreamCompositions()
        {
            var rowDataInfos = new EDRRowDataGridViewModelArgs();

            // Passed to GetCaption for every row, so every header is requested in its read-only
            // form.
            bool IsReadOnly = true;
            // The mass-fraction and mole-fraction rows set HideUOM to true.
            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMassStreamHS",
                Header = App.GetCaption("FracMassStreamHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMassStreamHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMassLiqInHS",
                Header = App.GetCaption("FracMassLiqInHS", IsReadOnly) as string,
                UOMViewModel =  this["UomFracMassLiqInHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMassLiqOutHS",
                Header = App.GetCaption("FracMassLiqOutHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMassLiqOutHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMassVapInHS",
                Header = App.GetCaption("FracMassVapInHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMassVapInHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMassVapOutHS",
                Header = App.GetCaption("FracMassVapOutHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMassVapOutHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMassLiq2InHS",
                Header = App.GetCaption("FracMassLiq2InHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMassLiq2InHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMassLiq2OutHS",
                Header = App.GetCaption("FracMassLiq2OutHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMassLiq2OutHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMoleStreamHS",
                Header = App.GetCaption("FracMoleStreamHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMoleStreamHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMoleLiqInHS",
                Header = App.GetCaption("FracMoleLiqInHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMoleLiqInHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMoleLiqOutHS",
                Header = App.GetCaption("FracMoleLiqOutHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMoleLiqOutHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMoleVapInHS",
                Header = App.GetCaption("FracMoleVapInHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMoleVapInHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMoleVapOutHS",
                Header = App.GetCaption("FracMoleVapOutHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMoleVapOutHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMoleLiq2InHS",
                Header = App.GetCaption("FracMoleLiq2InHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMoleLiq2InHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FracMoleLiq2OutHS",
                Header = App.GetCaption("FracMoleLiq2OutHS", IsReadOnly) as string,
                UOMViewModel = this["UomFracMoleLiq2OutHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
                HideUOM = true
            });

            // The flow rows do not set HideUOM, unlike the fraction rows above.
            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FlowMassStreamHS",
                Header = App.GetCaption("FlowMassStreamHS", IsReadOnly) as string,
                UOMViewModel = this["UomFlowMassStreamHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FlowMassLiqInHS",
                Header = App.GetCaption("FlowMassLiqInHS", IsReadOnly) as string,
                UOMViewModel = this["UomFlowMassLiqInHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FlowMassLiqOutHS",
                Header = App.GetCaption("FlowMassLiqOutHS", IsReadOnly) as string,
                UOMViewModel = this["UomFlowMassLiqOutHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FlowMassVapInHS",
                Header = App.GetCaption("FlowMassVapInHS", IsReadOnly) as string,
                UOMViewModel = this["UomFlowMassVapInHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FlowMassVapOutHS",
                Header = App.GetCaption("FlowMassVapOutHS", IsReadOnly) as string,
                UOMViewModel = this["UomFlowMassVapOutHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FlowMassLiq2InHS",
                Header = App.GetCaption("FlowMassLiq2InHS", IsReadOnly) as string,
                UOMViewModel = this["UomFlowMassLiq2InHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel,
            });

            rowDataInfos.Info.Add(new RowDataInfo()
            {
                Key = "FlowMassLiq2OutHS",
                Header = App.GetCaption("FlowMassLiq2OutHS", IsReadOnly) as string,
                UOMViewModel = this["UomFlowMassLiq2OutHS|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel
            });

            // Screen-Specific parameters
            rowDataInfos.App = App;
            // The record count is taken from the "FracMassStreamHS" array alone, and all rows
            // share that count.
            rowDataInfos.TotalRecords = App.ResultArrays["FracMassStreamHS"].GetNonEmptySize();
            // Fixed layout values for this screen: the widths of the data columns and of the
            // caption column, and the header height.
            rowDataInfos.Width = 80;
            rowDataInfos.HeaderCaptionWidth = 200;
            // Gives the grid a reference back to this tab.
            rowDataInfos.TabViewModel = this;
            rowDataInfos.ColumnHeaderHeight = 20;

            // Column headers are added only when there is more than one record. With 3 records the
            // headers are "Total", "Comp 1", "Comp 2" and "Comp 3", which is one more header than
            // records. With 0 or 1 record no headers are added.
            if (rowDataInfos.TotalRecords > 1)
            {
                rowDataInfos.ColumnHeaders.Add("Total");
                for (var i = 1; i <= rowDataInfos.TotalRecords; i++)
                    rowDataInfos.ColumnHeaders.Add("Comp " + i);
            }

            // Assigned through the property rather than the field, so the change notification
            // fires on both the first build and every rebuild.
            grdbHSStreamCompositions = new EDRResultsRowDataGridViewModel(rowDataInfos);
        }

        /// <summary>
        /// Tears down in reverse order of setup. Unsubscribing first means no rebuild can follow
        /// the dispose, and the base teardown runs last.
        /// </summary>
        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<Events.RunCompletedEvent>().Unsubscribe(UpdateGrids);
            // The grid is null if InitViewModel never ran.
            if (grdbHSStreamCompositions != null)
                grdbHSStreamCompositions.Dispose();
            base.UnRegisterEvents();
        }
        #endregion
    }
}
