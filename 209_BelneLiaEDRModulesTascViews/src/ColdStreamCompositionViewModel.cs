/*
 * Builds and keeps one row-oriented results grid of cold-stream mass fractions, mole fractions and
 * mass flows. InitViewModel stores the app, builds the grid, then subscribes UpdateGrids to
 * run-completed events. The app must be set first because grid construction reads captions and
 * result arrays from it. After a run for the same app, the grid is thrown away and rebuilt only
 * when the record count of the first result array no longer matches the grid. UnRegisterEvents
 * ends the subscription and disposes the grid.
 */
namespace BelneLia.EDR.Modules.TascViews
{
    #region Using directives.
    using Microsoft.Practices.Unity;
    using System.IO;
    using ATVInterfacesVB;
    using System.Windows.Input;

    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.Events;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using System;
    #endregion

    public class ColdStreamCompositionViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Holds the single grid instance. When the record count changes it is disposed and
        /// replaced rather than resized.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdbCSStreamCompositions;

        # region "Constructor"
        public ColdStreamCompositionViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Cold Stream Composition";
        }

        /// <summary>
        /// Raises a change notification on every set, so a bound view picks up the new instance
        /// after UpdateGrids rebuilds the grid.
        /// </summary>
        public EDRResultsRowDataGridViewModel grdbCSStreamCompositions
        {
            get { return _grdbCSStreamCompositions; }
            set
            {
                _grdbCSStreamCompositions = value;
                NotifyPropertyChanged("grdbCSStreamCompositions");
            }
        }

        #endregion

        # region "Methods"

        /// <summary>
        /// App is assigned before Create_grdbCSStreamCompositions because that method calls
        /// App.GetCaption and reads App.ResultArrays. Subscribing last means the first run event
        /// can only arrive once the grid exists.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;

            Create_grdbCSStreamCompositions();

            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrids);
        }

        /// <summary>
        /// For example, if the grid was built with TotalRecords 3 and the new run leaves 4
        /// non-empty entries in FracMassStreamCS, the old grid is disposed and a new one is built
        /// with columns Total and Comp 1 to Comp 4. With an unchanged count, the existing grid is
        /// kept.
        /// </summary>
        private void UpdateGrids(string appName)
        {
            // Only update if the run's app's name matches this view model's app's name.
            if (appName != base.App.Name) { return; }

            // Without a grid there is nothing to compare or dispose, so the event is ignored.
            if (grdbCSStreamCompositions != null)
            {
                // This must use the same key as firstDataInfo in Create_grdbCSStreamCompositions,
                // which sets TotalRecords. If the two keys differed, the counts could never match
                // and every run would force a rebuild.
                if (grdbCSStreamCompositions.TotalRecords != App.ResultArrays["FracMassStreamCS"].GetNonEmptySize())
                {
                    // The old grid is disposed before the replacement is assigned through the
                    // property. After this, nothing here holds a reference to the old grid.
                    grdbCSStreamCompositions.Dispose();
                    Create_grdbCSStreamCompositions();
                }
            }
            
        }

        /// <summary>
        /// Adds 21 rows to args.Info in a fixed order: seven mass fractions, seven mole fractions
        /// and seven mass flows. Each row covers the stream plus liquid, vapour and second-liquid
        /// inlet and outlet. Each row's header comes from App.GetCaption and its unit view model
        /// comes from this tab's indexer.
        /// </summary>
        private void Create_grdbCSStreamCompositions()
        {
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();

            // The same variable is passed by ref to every GetCaption call, so any value one call
            // writes back carries into the calls after it.
            var dataInfoHeaderDefaultCaption = true;

            RowDataInfo dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMassStreamCS";
            // Key is also passed by ref, so the row's Key holds whatever GetCaption leaves in it.
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            // The indexer key follows the pattern "Uom" + key + "|true|true". The `as` cast leaves
            // UOMViewModel null if the returned object is not an EDRReadOnlyUOMViewModel.
            dataInfo.UOMViewModel = this["UomFracMassStreamCS|true|true"] as EDRReadOnlyUOMViewModel;
            // Every fraction row hides its unit. The flow rows from FlowMassStreamCS onward do not
            // set HideUOM.
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);
            // This row is remembered so that the grid's record count comes from its key further
            // down.
            RowDataInfo firstDataInfo = dataInfo;

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMassLiqInCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMassLiqInCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMassLiqOutCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMassLiqOutCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMassVapInCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMassVapInCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMassVapOutCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMassVapOutCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMassLiq2InCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMassLiq2InCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMassLiq2OutCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMassLiq2OutCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            //second group
            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMoleStreamCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMoleStreamCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMoleLiqInCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMoleLiqInCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMoleLiqOutCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMoleLiqOutCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMoleVapInCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMoleVapInCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMoleVapOutCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMoleVapOutCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMoleLiq2InCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMoleLiq2InCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FracMoleLiq2OutCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFracMoleLiq2OutCS|true|true"] as EDRReadOnlyUOMViewModel;
            dataInfo.HideUOM = true;
            args.Info.Add(dataInfo);

            // The flow rows start here and leave HideUOM unset, unlike the fourteen fraction rows
            // above.
            dataInfo = new RowDataInfo();
            dataInfo.Key = "FlowMassStreamCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFlowMassStreamCS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FlowMassLiqInCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFlowMassLiqInCS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FlowMassLiqOutCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFlowMassLiqOutCS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FlowMassVapInCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFlowMassVapInCS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FlowMassVapOutCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFlowMassVapOutCS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FlowMassLiq2InCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFlowMassLiq2InCS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(dataInfo);

            dataInfo = new RowDataInfo();
            dataInfo.Key = "FlowMassLiq2OutCS";
            dataInfo.Header = (App.GetCaption(ref dataInfo.Key, ref dataInfoHeaderDefaultCaption) as string);
            dataInfo.UOMViewModel = this["UomFlowMassLiq2OutCS|true|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(dataInfo);

            args.App = App;

            // The record count is the number of non-empty entries in the FracMassStreamCS result
            // array. UpdateGrids compares against the same value.
            args.TotalRecords = App.ResultArrays[firstDataInfo.Key].GetNonEmptySize();
            args.Width = 80;
            args.HeaderCaptionWidth = 200;
            args.TabViewModel = this;
            args.ColumnHeaderHeight = 20;
            // Headers are added only when there are at least two records. With TotalRecords 3 they
            // are "Total", "Comp 1", "Comp 2", "Comp 3": a Total column comes first, then one
            // column per record. With 0 or 1 records, no column headers are added.
            if (args.TotalRecords > 1)
            {
                args.ColumnHeaders.Add("Total");
                // The loop is 1-based and inclusive, so it adds exactly TotalRecords component
                // headers.
                for (int i = 1; i <= args.TotalRecords; i++)
                {
                    args.ColumnHeaders.Add("Comp " + i);
                }
            }

            // Assigning through the property rather than the field raises the change notification
            // for the view.
            grdbCSStreamCompositions = new EDRResultsRowDataGridViewModel(args);
        }




        /// <summary>
        /// The event is unsubscribed before the grid is disposed, so a late run event cannot
        /// rebuild the grid during teardown. The base cleanup runs last.
        /// </summary>
        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrids);
            if (grdbCSStreamCompositions != null)
            {
                grdbCSStreamCompositions.Dispose();
            }
 
            base.UnRegisterEvents();
        }

        #endregion

    }
}
