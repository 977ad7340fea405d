/*
 * Builds the geometry results tab as two read-only row grids, one for the HS nozzles and one for
 * the CS nozzles, each with Inlet and Outlet columns and six rows keyed by application array
 * names. InitViewModel stores the application, builds both grids, then subscribes UpdateGrids to
 * RunCompletedEvent. After a completed run for this application, a grid whose record count no
 * longer matches the current non-empty size of its array is disposed and rebuilt. UnRegisterEvents
 * ends the subscription and disposes both grids before calling the base class.
 */
using BelneLia.EDR.Infrastructure;
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class GeometryViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Backing fields for the two grid properties; they stay null until InitViewModel runs,
        /// which is why UpdateGrids and UnRegisterEvents test for null.
        /// </summary>
        EDRResultsInputRowDataGridViewModel _grdNozzlesHS = null;
        EDRResultsInputRowDataGridViewModel _grdNozzlesCS = null;

        public GeometryViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Geometry";  
        }

        /// <summary>
        /// Setting a grid raises a change notification under its own property name, so a view bound
        /// to it picks up the replacement grid after UpdateGrids rebuilds one.
        /// </summary>
        public EDRResultsInputRowDataGridViewModel grdNozzlesHS
        {
            get 
            {
                return _grdNozzlesHS;
            }
            set
            {
                _grdNozzlesHS = value;
                NotifyPropertyChanged("grdNozzlesHS");
            }
        }

        public EDRResultsInputRowDataGridViewModel grdNozzlesCS
        {
            get
            {
                return _grdNozzlesCS;
            }
            set
            {
                _grdNozzlesCS = value;
                NotifyPropertyChanged("grdNozzlesCS");
            }
        }

        /// <summary>
        /// App is assigned first because both Create_ methods read captions, units and array sizes
        /// through it; subscribing last means UpdateGrids is attached only after both grids have
        /// been assigned.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            Create_grdNozzlesHS();
            Create_grdNozzlesCS();

            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrids);
        }

        /// <summary>
        /// Collects one RowDataInfo per HS nozzle quantity into the args, sizes the grid from the
        /// NozLengthHS array, and assigns the result through the grdNozzlesHS setter so the view is
        /// notified.
        /// </summary>
        private void Create_grdNozzlesHS()
        {
            // Passed by ref to every GetCaption call below; the value it comes back with is not
            // read here.
            bool isSectionBreak = false;
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            // Two column headers, Inlet and Outlet, shared by all six rows added below.
            args.ColumnHeaders.AddRange(new string[] { "Inlet", "Outlet" });
            
            RowDataInfo NozNomSizeHS = new RowDataInfo();
            NozNomSizeHS.Key = "NozNomSizeHS";
            NozNomSizeHS.DataType = ArrayDataType.STR;
            // Only the nominal size row sets ValueType to STR_NPS, and it is also the only row
            // without a unit view model.
            NozNomSizeHS.ValueType = CellValueType.STR_NPS;
            // Key is set before this call because it is passed by ref as the caption lookup key;
            // the as cast leaves Header null if the returned caption is not a string.
            NozNomSizeHS.Header = App.GetCaption(ref NozNomSizeHS.Key, ref isSectionBreak) as string;
            args.Info.Add(NozNomSizeHS);

            RowDataInfo NozNomDiaHS = new RowDataInfo();
            NozNomDiaHS.Key = "NozNomDiaHS";
            NozNomDiaHS.DataType = ArrayDataType.STR;
            NozNomDiaHS.Header = App.GetCaption(ref NozNomDiaHS.Key, ref isSectionBreak) as string;
            // The unit view model comes from the base indexer with a pipe-separated key; the as
            // cast yields null when that entry is not an EDRReadOnlyUOMViewModel.
            NozNomDiaHS.UOMViewModel = this["UomNozNomDiaHS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(NozNomDiaHS);

            RowDataInfo NozActODHS = new RowDataInfo();
            NozActODHS.Key = "NozActODHS";
            NozActODHS.DataType = ArrayDataType.STR;
            NozActODHS.Header = App.GetCaption(ref NozActODHS.Key, ref isSectionBreak) as string;
            NozActODHS.UOMViewModel = this["UomNozActODHS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(NozActODHS);

            RowDataInfo NozActIDHS = new RowDataInfo();
            NozActIDHS.Key = "NozActIDHS";
            NozActIDHS.DataType = ArrayDataType.STR;
            NozActIDHS.Header = App.GetCaption(ref NozActIDHS.Key, ref isSectionBreak) as string;
            NozActIDHS.UOMViewModel = this["UomNozActIDHS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(NozActIDHS);

            RowDataInfo NozWallThkHS = new RowDataInfo();
            NozWallThkHS.Key = "NozWallThkHS";
            NozWallThkHS.DataType = ArrayDataType.STR;
            NozWallThkHS.Header = App.GetCaption(ref NozWallThkHS.Key, ref isSectionBreak) as string;
            NozWallThkHS.UOMViewModel = this["UomNozWallThkHS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(NozWallThkHS);

            RowDataInfo NozLengthHS = new RowDataInfo();
            NozLengthHS.Key = "NozLengthHS";
            NozLengthHS.DataType = ArrayDataType.STR;
            NozLengthHS.Header = App.GetCaption(ref NozLengthHS.Key, ref isSectionBreak) as string;
            NozLengthHS.UOMViewModel = this["UomNozLengthHS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(NozLengthHS);

            args.App = App;
            // The record count comes from the NozLengthHS array alone; for example, two non-empty
            // entries give TotalRecords 2.
            args.TotalRecords = App.Arrays[NozLengthHS.Key].GetNonEmptySize();

            args.Width = 100.0;
            args.HeaderCaptionWidth = 200.0;
            args.TabViewModel = this;

            grdNozzlesHS = new EDRResultsInputRowDataGridViewModel(args);
        }

        /// <summary>
        /// Same construction as Create_grdNozzlesHS with the CS keys, the CS unit lookups and the
        /// NozLengthCS array for the record count.
        /// </summary>
        private void Create_grdNozzlesCS()
        {
            bool isSectionBreak = false;
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs();
            args.ColumnHeaders.AddRange(new string[] { "Inlet", "Outlet" });
            
            RowDataInfo NozNomSizeCS = new RowDataInfo();
            NozNomSizeCS.Key = "NozNomSizeCS";
            NozNomSizeCS.DataType = ArrayDataType.STR;
            NozNomSizeCS.ValueType = CellValueType.STR_NPS;
            NozNomSizeCS.Header = App.GetCaption(ref NozNomSizeCS.Key, ref isSectionBreak) as string;
            args.Info.Add(NozNomSizeCS);

            RowDataInfo NozNomDiaCS = new RowDataInfo();
            NozNomDiaCS.Key = "NozNomDiaCS";
            NozNomDiaCS.DataType = ArrayDataType.STR;
            NozNomDiaCS.Header = App.GetCaption(ref NozNomDiaCS.Key, ref isSectionBreak) as string;
            NozNomDiaCS.UOMViewModel = this["UomNozNomDiaCS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(NozNomDiaCS);

            RowDataInfo NozActODCS = new RowDataInfo();
            NozActODCS.Key = "NozActODCS";
            NozActODCS.DataType = ArrayDataType.STR;
            NozActODCS.Header = App.GetCaption(ref NozActODCS.Key, ref isSectionBreak) as string;
            NozActODCS.UOMViewModel = this["UomNozActODCS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(NozActODCS);

            RowDataInfo NozActIDCS = new RowDataInfo();
            NozActIDCS.Key = "NozActIDCS";
            NozActIDCS.DataType = ArrayDataType.STR;
            NozActIDCS.Header = App.GetCaption(ref NozActIDCS.Key, ref isSectionBreak) as string;
            NozActIDCS.UOMViewModel = this["UomNozActIDCS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(NozActIDCS);

            RowDataInfo NozWallThkCS = new RowDataInfo();
            NozWallThkCS.Key = "NozWallThkCS";
            NozWallThkCS.DataType = ArrayDataType.STR;
            NozWallThkCS.Header = App.GetCaption(ref NozWallThkCS.Key, ref isSectionBreak) as string;
            NozWallThkCS.UOMViewModel = this["UomNozWallThkCS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(NozWallThkCS);

            RowDataInfo NozLengthCS = new RowDataInfo();
            NozLengthCS.Key = "NozLengthCS";
            NozLengthCS.DataType = ArrayDataType.STR;
            NozLengthCS.Header = App.GetCaption(ref NozLengthCS.Key, ref isSectionBreak) as string;
            NozLengthCS.UOMViewModel = this["UomNozLengthCS|false|true"] as EDRReadOnlyUOMViewModel;
            args.Info.Add(NozLengthCS);

            args.App = App;
            args.TotalRecords = App.Arrays[NozLengthCS.Key].GetNonEmptySize();

            args.Width = 100.0;
            args.HeaderCaptionWidth = 200.0;
            args.TabViewModel = this;

            grdNozzlesCS = new EDRResultsInputRowDataGridViewModel(args);
        }

        /// <summary>
        /// Handler for RunCompletedEvent; it receives the name of the application whose run
        /// finished.
        /// </summary>
        void UpdateGrids(string appName)
        {
            // An event for any other application name returns without touching either grid.
            if (appName != App.Name) 
                return;
            
            // The grid's TotalRecords is compared with the non-empty size of NozActIDHS; for
            // example, a grid built with 2 records is rebuilt when NozActIDHS now has 3 non-empty
            // entries, and kept when it still has 2.
            if (grdNozzlesHS != null && 
                grdNozzlesHS.TotalRecords != App.Arrays["NozActIDHS"].GetNonEmptySize())
            {
                // The old grid is disposed before Create_grdNozzlesHS replaces it, so it is
                // released once the property points at the new one.
                grdNozzlesHS.Dispose();
                Create_grdNozzlesHS();
            }

            if (grdNozzlesCS != null &&
                grdNozzlesCS.TotalRecords != App.Arrays["NozActIDCS"].GetNonEmptySize())
            {
                grdNozzlesCS.Dispose();
                Create_grdNozzlesCS();
            }
        }

        /// <summary>
        /// Unsubscribing comes first so no later run completion can rebuild a grid after it has
        /// been disposed; the base implementation runs last.
        /// </summary>
        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrids);

            // The null checks cover the case where InitViewModel never assigned the grids.
            if (grdNozzlesHS != null) grdNozzlesHS.Dispose();
            if (grdNozzlesCS != null) grdNozzlesCS.Dispose();
            
            base.UnRegisterEvents();
        }
    }
}
