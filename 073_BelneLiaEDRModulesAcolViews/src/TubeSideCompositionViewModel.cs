/*
 * Builds and maintains a read-only results grid of tube-side composition data for one application
 * instance. InitViewModel stores the application, builds the grid, and subscribes UpdateGrid to
 * RunCompletedEvent. CreateGrid turns a fixed list of result keys into row descriptors, attaches a
 * caption to each and, for flow rows, a unit-of-measure view model, then wraps them in an
 * EDRResultsRowDataGridViewModel. After each run, UpdateGrid rebuilds the grid only when the
 * record count has changed. UnRegisterEvents undoes the subscription and disposes the current
 * grid.
 */
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Unity;
using System;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// The tab caption is set in the constructor, but the grid cannot be built there because it
    /// needs App, which InitViewModel supplies later.
    /// </summary>
    class TubeSideCompositionViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Holds the grid currently bound to the view; UpdateGrid and UnRegisterEvents both dispose
        /// it, so it is replaced rather than reused after a size change.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdbTSStreamCompositions;
        public TubeSideCompositionViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Tube Side Composition";
        }
        /// <summary>
        /// Assigning through this property, not the field, raises change notification, so a rebuilt
        /// grid reaches the bound view without further wiring.
        /// </summary>
        public EDRResultsRowDataGridViewModel grdbTSStreamCompositions
        {
            get
            {
                return _grdbTSStreamCompositions;
            }
            set
            {
                _grdbTSStreamCompositions = value;
                NotifyPropertyChanged("grdbTSStreamCompositions");
            }
        }
        /// <summary>
        /// App must be assigned before CreateGrid, which reads captions, unit view models and
        /// result array sizes from it.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            App = pApp;
            CreateGrid();
            // The subscription comes after the first build, so UpdateGrid always has an existing
            // grid to compare sizes against.
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrid);
        }
        /// <summary>
        /// Produces 21 rows in three groups of seven, each group covering Stream, Liq In/Out, Vap
        /// In/Out and Liq2 In/Out. Each row's Key is also the lookup key for its caption. If
        /// GetCaptionByValue returns something that is not a string, the `as` cast leaves Header
        /// null.
        /// </summary>
        private void CreateGrid()
        {
            EDRRowDataGridViewModelArgs gridArgs = new EDRRowDataGridViewModelArgs();
            // Mass fraction rows get no UOMViewModel, unlike the flow rows further down.
            RowDataInfo FracMassStreamTS = new RowDataInfo { Key = "FracMassStreamTS" };
            FracMassStreamTS.Header = App.GetCaptionByValue(FracMassStreamTS.Key) as string;
            RowDataInfo FracMassLiqInTS = new RowDataInfo { Key = "FracMassLiqInTS" };
            FracMassLiqInTS.Header = App.GetCaptionByValue(FracMassLiqInTS.Key) as string;
            RowDataInfo FracMassLiqOutTS = new RowDataInfo { Key = "FracMassLiqOutTS" };
            FracMassLiqOutTS.Header = App.GetCaptionByValue(FracMassLiqOutTS.Key) as string;
            RowDataInfo FracMassVapInTS = new RowDataInfo { Key = "FracMassVapInTS" };
            FracMassVapInTS.Header = App.GetCaptionByValue(FracMassVapInTS.Key) as string;
            RowDataInfo FracMassVapOutTS = new RowDataInfo { Key = "FracMassVapOutTS" };
            FracMassVapOutTS.Header = App.GetCaptionByValue(FracMassVapOutTS.Key) as string;
            RowDataInfo FracMassLiq2InTS = new RowDataInfo { Key = "FracMassLiq2InTS" };
            FracMassLiq2InTS.Header = App.GetCaptionByValue(FracMassLiq2InTS.Key) as string;
            RowDataInfo FracMassLiq2OutTS = new RowDataInfo { Key = "FracMassLiq2OutTS" };
            FracMassLiq2OutTS.Header = App.GetCaptionByValue(FracMassLiq2OutTS.Key) as string;

            // Mole fraction rows mirror the mass fraction group key for key and also carry no unit
            // view model.
            RowDataInfo FracMoleStreamTS = new RowDataInfo { Key = "FracMoleStreamTS" };
            FracMoleStreamTS.Header = App.GetCaptionByValue(FracMoleStreamTS.Key) as string;
            RowDataInfo FracMoleLiqInTS = new RowDataInfo { Key = "FracMoleLiqInTS" };
            FracMoleLiqInTS.Header = App.GetCaptionByValue(FracMoleLiqInTS.Key) as string;
            RowDataInfo FracMoleLiqOutTS = new RowDataInfo { Key = "FracMoleLiqOutTS" };
            FracMoleLiqOutTS.Header = App.GetCaptionByValue(FracMoleLiqOutTS.Key) as string;
            RowDataInfo FracMoleVapInTS = new RowDataInfo { Key = "FracMoleVapInTS" };
            FracMoleVapInTS.Header = App.GetCaptionByValue(FracMoleVapInTS.Key) as string;
            RowDataInfo FracMoleVapOutTS = new RowDataInfo { Key = "FracMoleVapOutTS" };
            FracMoleVapOutTS.Header = App.GetCaptionByValue(FracMoleVapOutTS.Key) as string;
            RowDataInfo FracMoleLiq2InTS = new RowDataInfo { Key = "FracMoleLiq2InTS" };
            FracMoleLiq2InTS.Header = App.GetCaptionByValue(FracMoleLiq2InTS.Key) as string;
            RowDataInfo FracMoleLiq2OutTS = new RowDataInfo { Key = "FracMoleLiq2OutTS" };
            FracMoleLiq2OutTS.Header = App.GetCaptionByValue(FracMoleLiq2OutTS.Key) as string;

            // Only the flow rows get a unit view model. It is fetched through this view model's
            // indexer with a key built as "Uom" + row key + "|true|true". If the indexer returns
            // anything other than EDRReadOnlyUOMViewModel, the `as` cast leaves it null.
            RowDataInfo FlowMassStreamTS = new RowDataInfo { Key = "FlowMassStreamTS" };
            FlowMassStreamTS.Header = App.GetCaptionByValue(FlowMassStreamTS.Key) as string;
            FlowMassStreamTS.UOMViewModel = this["UomFlowMassStreamTS|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo FlowMassLiqInTS = new RowDataInfo { Key = "FlowMassLiqInTS" };
            FlowMassLiqInTS.Header = App.GetCaptionByValue(FlowMassLiqInTS.Key) as string;
            FlowMassLiqInTS.UOMViewModel = this["UomFlowMassLiqInTS|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo FlowMassLiqOutTS = new RowDataInfo { Key = "FlowMassLiqOutTS" };
            FlowMassLiqOutTS.Header = App.GetCaptionByValue(FlowMassLiqOutTS.Key) as string;
            FlowMassLiqOutTS.UOMViewModel = this["UomFlowMassLiqOutTS|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo FlowMassVapInTS = new RowDataInfo { Key = "FlowMassVapInTS" };
            FlowMassVapInTS.Header = App.GetCaptionByValue(FlowMassVapInTS.Key) as string;
            FlowMassVapInTS.UOMViewModel = this["UomFlowMassVapInTS|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo FlowMassVapOutTS = new RowDataInfo { Key = "FlowMassVapOutTS" };
            FlowMassVapOutTS.Header = App.GetCaptionByValue(FlowMassVapOutTS.Key) as string;
            FlowMassVapOutTS.UOMViewModel = this["UomFlowMassVapOutTS|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo FlowMassLiq2InTS = new RowDataInfo { Key = "FlowMassLiq2InTS" };
            FlowMassLiq2InTS.Header = App.GetCaptionByValue(FlowMassLiq2InTS.Key) as string;
            FlowMassLiq2InTS.UOMViewModel = this["UomFlowMassLiq2InTS|true|true"] as EDRReadOnlyUOMViewModel;
            RowDataInfo FlowMassLiq2OutTS = new RowDataInfo { Key = "FlowMassLiq2OutTS" };
            FlowMassLiq2OutTS.Header = App.GetCaptionByValue(FlowMassLiq2OutTS.Key) as string;
            FlowMassLiq2OutTS.UOMViewModel = this["UomFlowMassLiq2OutTS|true|true"] as EDRReadOnlyUOMViewModel;

            // Rows are added in the order they should appear: 7 mass fraction, then 7 mole
            // fraction, then 7 mass flow rows, 21 in total.
            gridArgs.App = App;
            gridArgs.Info.Add(FracMassStreamTS);
            gridArgs.Info.Add(FracMassLiqInTS);
            gridArgs.Info.Add(FracMassLiqOutTS);
            gridArgs.Info.Add(FracMassVapInTS);
            gridArgs.Info.Add(FracMassVapOutTS);
            gridArgs.Info.Add(FracMassLiq2InTS);
            gridArgs.Info.Add(FracMassLiq2OutTS);
            gridArgs.Info.Add(FracMoleStreamTS);
            gridArgs.Info.Add(FracMoleLiqInTS);
            gridArgs.Info.Add(FracMoleLiqOutTS);
            gridArgs.Info.Add(FracMoleVapInTS);
            gridArgs.Info.Add(FracMoleVapOutTS);
            gridArgs.Info.Add(FracMoleLiq2InTS);
            gridArgs.Info.Add(FracMoleLiq2OutTS);
            gridArgs.Info.Add(FlowMassStreamTS);
            gridArgs.Info.Add(FlowMassLiqInTS);
            gridArgs.Info.Add(FlowMassLiqOutTS);
            gridArgs.Info.Add(FlowMassVapInTS);
            gridArgs.Info.Add(FlowMassVapOutTS);
            gridArgs.Info.Add(FlowMassLiq2InTS);
            gridArgs.Info.Add(FlowMassLiq2OutTS);

            // There are 51 columns: "Total" first, then "Comp 1" through "Comp 50". The headers
            // are fixed labels and are not read from App.
            gridArgs.ColumnHeaders.Add("Total");
            gridArgs.ColumnHeaders.Add("Comp 1");
            gridArgs.ColumnHeaders.Add("Comp 2");
            gridArgs.ColumnHeaders.Add("Comp 3");
            gridArgs.ColumnHeaders.Add("Comp 4");
            gridArgs.ColumnHeaders.Add("Comp 5");
            gridArgs.ColumnHeaders.Add("Comp 6");
            gridArgs.ColumnHeaders.Add("Comp 7");
            gridArgs.ColumnHeaders.Add("Comp 8");
            gridArgs.ColumnHeaders.Add("Comp 9");
            gridArgs.ColumnHeaders.Add("Comp 10");
            gridArgs.ColumnHeaders.Add("Comp 11");
            gridArgs.ColumnHeaders.Add("Comp 12");
            gridArgs.ColumnHeaders.Add("Comp 13");
            gridArgs.ColumnHeaders.Add("Comp 14");
            gridArgs.ColumnHeaders.Add("Comp 15");
            gridArgs.ColumnHeaders.Add("Comp 16");
            gridArgs.ColumnHeaders.Add("Comp 17");
            gridArgs.ColumnHeaders.Add("Comp 18");
            gridArgs.ColumnHeaders.Add("Comp 19");
            gridArgs.ColumnHeaders.Add("Comp 20");
            gridArgs.ColumnHeaders.Add("Comp 21");
            gridArgs.ColumnHeaders.Add("Comp 22");
            gridArgs.ColumnHeaders.Add("Comp 23");
            gridArgs.ColumnHeaders.Add("Comp 24");
            gridArgs.ColumnHeaders.Add("Comp 25");
            gridArgs.ColumnHeaders.Add("Comp 26");
            gridArgs.ColumnHeaders.Add("Comp 27");
            gridArgs.ColumnHeaders.Add("Comp 28");
            gridArgs.ColumnHeaders.Add("Comp 29");
            gridArgs.ColumnHeaders.Add("Comp 30");
            gridArgs.ColumnHeaders.Add("Comp 31");
            gridArgs.ColumnHeaders.Add("Comp 32");
            gridArgs.ColumnHeaders.Add("Comp 33");
            gridArgs.ColumnHeaders.Add("Comp 34");
            gridArgs.ColumnHeaders.Add("Comp 35");
            gridArgs.ColumnHeaders.Add("Comp 36");
            gridArgs.ColumnHeaders.Add("Comp 37");
            gridArgs.ColumnHeaders.Add("Comp 38");
            gridArgs.ColumnHeaders.Add("Comp 39");
            gridArgs.ColumnHeaders.Add("Comp 40");
            gridArgs.ColumnHeaders.Add("Comp 41");
            gridArgs.ColumnHeaders.Add("Comp 42");
            gridArgs.ColumnHeaders.Add("Comp 43");
            gridArgs.ColumnHeaders.Add("Comp 44");
            gridArgs.ColumnHeaders.Add("Comp 45");
            gridArgs.ColumnHeaders.Add("Comp 46");
            gridArgs.ColumnHeaders.Add("Comp 47");
            gridArgs.ColumnHeaders.Add("Comp 48");
            gridArgs.ColumnHeaders.Add("Comp 49");
            gridArgs.ColumnHeaders.Add("Comp 50");
            // The layout is fixed: 25 for the column header height and 250 for the row caption
            // column width.
            gridArgs.ColumnHeaderHeight = 25;
            gridArgs.HeaderCaptionWidth = 250;
            // Only the FracMassStreamTS array sets TotalRecords, and UpdateGrid compares against
            // that same array. A run that changes the size of any other array alone does not
            // trigger a rebuild.
            gridArgs.TotalRecords = App.ResultArrays[FracMassStreamTS.Key].GetSize();
            // Passes this view model to the grid so it can reach this tab's context, such as the
            // indexer used above.
            gridArgs.TabViewModel = this;

            // Going through the property setter notifies the view, so every rebuild replaces what
            // it displays.
            grdbTSStreamCompositions = new EDRResultsRowDataGridViewModel(gridArgs);
        }
        /// <summary>
        /// Handler for RunCompletedEvent. appName identifies which application finished a run.
        /// </summary>
        private void UpdateGrid(string appName)
        {
            // Every instance of this view model receives the event, so runs from other
            // applications are ignored.
            if (appName != App.Name)
            {
                return;
            }
            // Rebuilds only when the stored record count differs from the current array size. For
            // example, a grid built with TotalRecords 3 followed by a run giving 5 is disposed and
            // recreated, while a run giving 3 again keeps the same grid. A null grid skips the
            // rebuild.
            if (grdbTSStreamCompositions != null && grdbTSStreamCompositions.TotalRecords != App.ResultArrays["FracMassStreamTS"].GetSize())
            {
                // The old grid is disposed before CreateGrid replaces it, so its resources are
                // released before the reference is overwritten.
                grdbTSStreamCompositions.Dispose();
                CreateGrid();
            }
        }
        /// <summary>
        /// Removes UpdateGrid from RunCompletedEvent first, so no rebuild can start once teardown
        /// has begun, and then disposes the grid.
        /// </summary>
        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrid);
            grdbTSStreamCompositions.Dispose();
            // Base teardown runs last, after this class has released its own subscription and
            // grid.
            base.UnRegisterEvents();
        }
    }
}
