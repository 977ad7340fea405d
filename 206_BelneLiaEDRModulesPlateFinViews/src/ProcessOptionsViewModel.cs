/*
 * Builds an input grid with one record per stream and eight rows of per-stream settings: name,
 * type, flow direction, design pressure, simulation type, pressure calculation, minimum pressure
 * and solution method. InitViewModel stores the app, watches the Exch_NumStreams scalar through an
 * EDRScalarNotifyViewModel and builds the grid. Each time that scalar changes, the grid is
 * disposed and rebuilt so its record count follows the stream count. UnRegisterEvents detaches the
 * watcher's handler and disposes the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class ProcessOptionsViewModel : FormTabViewModelBase
    {
        public ProcessOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Process Options";
        }
        #region Grid ViewModels
        /// <summary>
        /// Kept in a field so the ItemChanged handler can be removed in UnRegisterEvents.
        /// </summary>
        private EDRScalarNotifyViewModel _numStreams;
        private EDRInputRowDataGridViewModel _ATVSpread11;
        #endregion
        #region Grid Properties
        /// <summary>
        /// The private setter raises ATVSpread11 change notification, so the view rebinds each time
        /// the grid is rebuilt.
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread11
        {
            get { return _ATVSpread11; }
            private set
            {
                _ATVSpread11 = value;
                NotifyPropertyChanged("ATVSpread11");
            }
        }
        #endregion
        #region Veiw Model Object Initializing
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App must be set before CreateATVSpread11, which reads this.App.Scalars and this.App
            // captions.
            this.App = pApp;
            var _Bag = new EDRPropertyBag();
            _Bag.WriteProperty("Variable", "Exch_NumStreams");
            _numStreams = new EDRScalarNotifyViewModel(pApp, _Bag);
            // Hooked before the first build, so any later change to the stream count triggers a
            // rebuild.
            _numStreams.ItemChanged += new EventHandler<EventArgs>(_numStreams_ItemChanged);
            CreateATVSpread11();
        }
        #endregion
        #region Events Handers
        private void _numStreams_ItemChanged(object sender, EventArgs e)
        {
            CreateATVSpread11();
        }
        #endregion
        #region Create Grid ViewModel
        private void CreateATVSpread11()
        {
            // The previous grid is disposed before its replacement is built. The property keeps
            // pointing at the disposed grid until the assignment at the end.
            if (ATVSpread11 != null)
                ATVSpread11.Dispose();
            var numStreamsObject = this.App.Scalars["Exch_NumStreams"];
            var _args = new EDRRowDataGridViewModelArgs();
            _args.TabViewModel = this;
            _args.App = this.App;
            // The stream count is converted through float to int, which truncates any fraction. A
            // value of 4.0 gives 4 records, and 3.9 would give 3.
            _args.TotalRecords = (int)(float)numStreamsObject.ValuePureSI;
            _args.ColumnHeaderHeight = 25;
            _args.HeaderCaptionWidth = 200;
            // 125 converts to a pixel DataGridLength. The twenty column headers that follow are
            // fixed, whatever TotalRecords is.
            _args.Width = (DataGridLength)125;
            //properties
            _args.ColumnHeaders.AddRange("Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10,Stream 11,Stream 12,Stream 13,Stream 14,Stream 15,Stream 16,Stream 17,Stream 18,Stream 19,Stream 20".Split(','));

            //Row info
            var dsnInfo1 = new RowDataInfo() { Key = "Strm_Name", Header = (string)this.App.GetCaptionByValue("Strm_Name", false), DataType = ArrayDataType.Scalar, ValueType = CellValueType.Text };
            // Combo rows use ComboBoxWithEvent. The two pressure rows set CreateUOM instead, and
            // name is plain text. Every header comes from GetCaptionByValue with false.
            var dsnInfo2 = new RowDataInfo() { Key = "StrSpec_StreamType", Header = (string)this.App.GetCaptionByValue("StrSpec_StreamType", false), DataType = ArrayDataType.Scalar, ValueType = CellValueType.ComboBoxWithEvent };
            var dsnInfo3 = new RowDataInfo() { Key = "StrSpec_FlowDirection", Header = (string)this.App.GetCaptionByValue("StrSpec_FlowDirection", false), DataType = ArrayDataType.Scalar, ValueType = CellValueType.ComboBoxWithEvent };
            var dsnInfo4 = new RowDataInfo() { Key = "StrSpec_DesignPressure", Header = (string)this.App.GetCaptionByValue("StrSpec_DesignPressure", false), DataType = ArrayDataType.Scalar, CreateUOM = true };
            var dsnInfo5 = new RowDataInfo() { Key = "StrSpec_SimulationType", Header = (string)this.App.GetCaptionByValue("StrSpec_SimulationType", false), DataType = ArrayDataType.Scalar, ValueType = CellValueType.ComboBoxWithEvent };
            var dsnInfo6 = new RowDataInfo() { Key = "StrSpec_PressureCalc", Header = (string)this.App.GetCaptionByValue("StrSpec_PressureCalc", false), DataType = ArrayDataType.Scalar, ValueType = CellValueType.ComboBoxWithEvent };
            var dsnInfo7 = new RowDataInfo() { Key = "StrCalc_MinimumPressure", Header = (string)this.App.GetCaptionByValue("StrCalc_MinimumPressure", false), DataType = ArrayDataType.Scalar, CreateUOM = true };
            var dsnInfo8 = new RowDataInfo() { Key = "StrCalc_SolutionMethod", Header = (string)this.App.GetCaptionByValue("StrCalc_SolutionMethod", false), DataType = ArrayDataType.Scalar, ValueType = CellValueType.ComboBoxWithEvent };
            // The eight row definitions are added in numbering order, Strm_Name first and
            // StrCalc_SolutionMethod last.
            _args.Info.Add(dsnInfo1);
            _args.Info.Add(dsnInfo2);
            _args.Info.Add(dsnInfo3);
            _args.Info.Add(dsnInfo4);
            _args.Info.Add(dsnInfo5);
            _args.Info.Add(dsnInfo6);
            _args.Info.Add(dsnInfo7);
            _args.Info.Add(dsnInfo8);

            // Assigning through the property raises change notification for the rebuilt grid.
            ATVSpread11 = new EDRInputRowDataGridViewModel(_args);
        }
        #endregion
        #region Unregister Events
        public override void UnRegisterEvents()
        {
            if (_numStreams != null)
            {
                // Removing a newly created delegate works, because delegate equality compares
                // target and method.
                _numStreams.ItemChanged -= new EventHandler<EventArgs>(_numStreams_ItemChanged);
            }
            // The grid is disposed, but the property is not cleared, so it still refers to the
            // disposed instance.
            if (ATVSpread11 != null)
                ATVSpread11.Dispose();
            // Base cleanup runs last, after this tab's own handler and grid are released.
            base.UnRegisterEvents();
        }
        #endregion
    }
}
