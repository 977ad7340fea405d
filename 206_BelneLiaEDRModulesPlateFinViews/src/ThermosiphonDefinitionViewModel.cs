/*
 * Builds an input grid of thermosiphon specifications whose record count follows the scalar
 * Exch_NumThSiphStreams. InitViewModel wraps that scalar in a notify view model and builds the
 * grid once. Each ItemChanged on the scalar disposes the current grid and builds a new one with
 * the updated count. Rows are declared as RowDataInfo entries keyed by TSspec_ variable names,
 * with captions looked up from the app. UnRegisterEvents detaches the scalar handler, disposes the
 * grid and then calls the base.
 */
using System;
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class ThermosiphonDefinitionViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Kept as a field so UnRegisterEvents can detach the ItemChanged handler later.
        /// </summary>
        private EDRScalarNotifyViewModel _numStreams;
        private EDRInputRowDataGridViewModel _spreadThermosiphons;

        public ThermosiphonDefinitionViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Thermosiphon Definition";
        }


        public EDRInputRowDataGridViewModel spreadThermosiphons
        {
            get { return _spreadThermosiphons; }
            // The private setter raises change notification, so the view picks up each rebuilt
            // grid.
            private set { _spreadThermosiphons = value; NotifyPropertyChanged("spreadThermosiphons"); }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // App must be set before CreateSpreadThermosiphon, which reads App.Scalars.
            this.App = pApp;

            //////counter
            EDRPropertyBag bg = new EDRPropertyBag();
            bg.WriteProperty("Variable", "Exch_NumThSiphStreams");
            this._numStreams = new EDRScalarNotifyViewModel(pApp, bg);
            // Each change to the stream count rebuilds the whole grid through the same method used
            // for the first build.
            this._numStreams.ItemChanged += this._numStreams_ItemChanged;
            this.CreateSpreadThermosiphon();
        }

        void _numStreams_ItemChanged(object sender, EventArgs e)
        {
            this.CreateSpreadThermosiphon();
        }

        private void CreateSpreadThermosiphon()
        {
            // The previous grid is disposed before a replacement is built, so two grids never
            // coexist.
            if (this.spreadThermosiphons != null)
            {
                this.spreadThermosiphons.Dispose();
            }
            // The scalar is cast to float and then truncated to int; for example, 2.9 gives 2.
            int threesphonStreams =(int)(float)this.App.Scalars["Exch_NumThSiphStreams"].ValuePureSI;
            // Counts of zero or below become 1, so the grid always has at least one record.
            if (threesphonStreams < 1)
            {
                threesphonStreams = 1;
            }

            // TotalRecords is the thermosiphon count found above; the other values set layout
            // sizes.
            EDRRowDataGridViewModelArgs args = new EDRRowDataGridViewModelArgs()
            {
                App = this.App,
                TotalRecords = threesphonStreams,
                TabViewModel = this,
                ColumnHeaderHeight =25,
                HeaderCaptionWidth = 200,
                Width = 150,
            };
            // Exactly three headers are added, whatever TotalRecords is.
            args.ColumnHeaders.AddRange("Thermosiphon 1,Thermosiphon 2,Thermosiphon 3".Split(','));
            //stream selection
            var strmSelStream = new RowDataInfo
            {
                Key = "TSspec_Stream",
                Header = this.App.GetCaptionByValue("TSspec_Stream"),
                DataType = ArrayDataType.TotalNumberOfStreams
                
            };

            // Type and Calc are the only rows with the List value type; the other rows keep the
            // default.
            var strmSelType = new RowDataInfo
            {
                Key = "TSspec_Type",
                Header = this.App.GetCaptionByValue("TSspec_Type"),
                DataType = ArrayDataType.TotalNumberOfStreams,
                ValueType = CellValueType.List
                
            };
            var strmSelCalc = new RowDataInfo
            {
                Key = "TSspec_Calc",
                Header = this.App.GetCaptionByValue("TSspec_Calc"),
                DataType = ArrayDataType.TotalNumberOfStreams,
                ValueType = CellValueType.List
            };
            // The three height rows and the column-pressure row set CreateUOM; the head-loss rows
            // do not.
            var strmSeLiqHeight = new RowDataInfo
            {
                Key = "TSspec_LiquidHeight",
                Header = this.App.GetCaptionByValue("TSspec_LiquidHeight"),
                DataType = ArrayDataType.TotalNumberOfStreams,
                CreateUOM = true
            };

            var strmSelInletHeight = new RowDataInfo
            {
                Key = "TSspec_InletHeight",
                Header = this.App.GetCaptionByValue("TSspec_InletHeight"),
                DataType = ArrayDataType.TotalNumberOfStreams,
                CreateUOM = true
            };

            var strmSelReturnHeight = new RowDataInfo
            {
                Key = "TSspec_ReturnHeight",
                Header =this.App.GetCaptionByValue("TSspec_ReturnHeight"),
                DataType = ArrayDataType.TotalNumberOfStreams,
                CreateUOM = true
            };
            // The same key string, including its space, is used both as Key and for the caption
            // lookup.
            var strmtspec_column_pressure = new RowDataInfo
            {
                Key = "TSspec_Column pressure",
                Header = this.App.GetCaptionByValue("TSspec_Column pressure"),
                DataType = ArrayDataType.TotalNumberOfStreams,
                CreateUOM = true
            };
            var strmSelHeadLossIn = new RowDataInfo
            {
                Key = "TSspec_HeadLossIn",
                Header = this.App.GetCaptionByValue("TSspec_HeadLossIn"),
                DataType = ArrayDataType.TotalNumberOfStreams
            };

            var strmSelHeadLossOut = new RowDataInfo
            {
                Key = "TSspec_HeadLossOut",
                Header = this.App.GetCaptionByValue("TSspec_HeadLossOut"),
                DataType = ArrayDataType.TotalNumberOfStreams

            };

            // Rows are added in this order, from stream selection down to outlet head loss.
            args.Info.Add(strmSelStream);
            args.Info.Add(strmSelType);
            args.Info.Add(strmSelCalc);
            args.Info.Add(strmSeLiqHeight);
            args.Info.Add(strmSelInletHeight);
            args.Info.Add(strmSelReturnHeight);
            args.Info.Add(strmtspec_column_pressure);
            args.Info.Add(strmSelHeadLossIn);
            args.Info.Add(strmSelHeadLossOut);


            // Assigning through the property raises change notification for the new grid.
            this.spreadThermosiphons = new EDRInputRowDataGridViewModel(args);

        }

        public override void UnRegisterEvents()
        {
            // Detaching first stops a late ItemChanged from rebuilding a grid during teardown.
            if (this._numStreams != null)
                this._numStreams.ItemChanged -= this._numStreams_ItemChanged;
            if (this.spreadThermosiphons != null)
            {
                this.spreadThermosiphons.Dispose();
            }
            base.UnRegisterEvents();
        }
    }
}
