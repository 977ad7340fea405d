/*
 * Builds and maintains the input grid for process streams. InitViewModel stores the application,
 * subscribes to changes of the scalar CalcType_NumProcStreams, and builds the grid once. Each
 * later change of that scalar rebuilds the grid from scratch and disposes the old one, so the
 * grid's record count follows the current number of streams. UnRegisterEvents removes the
 * subscription and disposes the grid. It needs InitViewModel to have run first, because it
 * dereferences _numStreams without a null check.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.FireViews
{
    public class StreamsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing field for the grid. Each change of the stream count replaces the grid with a new
        /// instance rather than changing the existing one.
        /// </summary>
        private EDRInputRowDataGridViewModel _ATVSpread1;
        public EDRInputRowDataGridViewModel ATVSpread1
        {
            get { return _ATVSpread1; }
            // The setter is private and raises the change notification, so anything bound to
            // ATVSpread1 switches to a rebuilt grid instead of keeping the disposed one.
            private set {  _ATVSpread1 = value; NotifyPropertyChanged("ATVSpread1"); }
        }

        public StreamsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Streams";
        }
        /// <summary>
        /// Used only to receive ItemChanged events for the stream-count scalar. CreateATVSpread1
        /// reads the count through App.Scalars, not through this object.
        /// </summary>
        private EDRScalarNotifyViewModel _numStreams;
        /// <summary>
        /// App must be set before CreateATVSpread1 runs, because that method reads App.Scalars and
        /// App captions. The handler is attached before the first build, so any later change to the
        /// stream count triggers a rebuild.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            EDRPropertyBag pbag = new EDRPropertyBag();
            pbag.WriteProperty("Variable", @"CalcType_NumProcStreams");
            _numStreams = new EDRScalarNotifyViewModel(pApp, pbag);
            _numStreams.ItemChanged += _numStreams_ItemChanged;
            CreateATVSpread1();
        }

        void _numStreams_ItemChanged(object sender, EventArgs e)
        {
            CreateATVSpread1();
        }

        private void CreateATVSpread1()
        {
            // The previous grid is disposed before a new one is assigned, which leaves at most one
            // live grid. On the first call from InitViewModel there is nothing to dispose yet.
            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
            }
            IATVScalar numStreams = App.Scalars[@"CalcType_NumProcStreams"];

            // The stream count is converted to float and then truncated to int, so a value of 4.0
            // gives TotalRecords 4.
            EDRRowDataGridViewModelArgs e = new EDRRowDataGridViewModelArgs { App = App, ColumnHeaderHeight = 25, TabViewModel = this, TotalRecords = (int)(float)numStreams.ValuePureSI, HeaderCaptionWidth = 200, Width = 150 };
            // Ten header captions are supplied whatever the count is. Only TotalRecords follows
            // the scalar.
            e.ColumnHeaders.AddRange("Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10".Split(','));

            // Each entry pairs a stream variable key with its caption taken from App, and every
            // entry uses the stream dimension. Entries with CreateUOM get a unit, and ValueType
            // marks the String and Boolean rows.
            RowDataInfo pInfo = new RowDataInfo { Key = "Strm_Name", Header = (string)App.GetCaptionByValue(@"Strm_Name", false), DataType = ArrayDataType.DimStream, ValueType = CellValueType.String };
            RowDataInfo tInfo = new RowDataInfo { Key = "Strm_FlowRate", Header = (string)App.GetCaptionByValue(@"Strm_FlowRate", false), DataType = ArrayDataType.DimStream, CreateUOM = true };
            RowDataInfo FInfo = new RowDataInfo { Key = "Strm_InletTemperature", Header = (string)App.GetCaptionByValue(@"Strm_InletTemperature", false), DataType = ArrayDataType.DimStream, CreateUOM = true };
            RowDataInfo cpInfo = new RowDataInfo { Key = "Strm_OutletTemperature", Header = (string)App.GetCaptionByValue(@"Strm_OutletTemperature", false), DataType = ArrayDataType.DimStream, CreateUOM = true };
            RowDataInfo rhovInfo = new RowDataInfo { Key = "Strm_InletMassQuality", Header = (string)App.GetCaptionByValue(@"Strm_InletMassQuality", false), DataType = ArrayDataType.DimStream };
            RowDataInfo respInfo = new RowDataInfo { Key = "Strm_OutletMassQuality", Header = (string)App.GetCaptionByValue(@"Strm_OutletMassQuality", false), DataType = ArrayDataType.DimStream };
            RowDataInfo uInfo = new RowDataInfo { Key = @"StrCalc_PressureCalc", Header = (string)App.GetCaptionByValue(@"StrCalc_PressureCalc", false), DataType = ArrayDataType.DimStream, ValueType = CellValueType.Boolean };
            RowDataInfo cpliqInfo = new RowDataInfo { Key = @"Strm_InletPressure", Header = (string)App.GetCaptionByValue(@"Strm_InletPressure", false), DataType = ArrayDataType.DimStream, CreateUOM = true };
            RowDataInfo kInfo = new RowDataInfo { Key = @"Strm_OutletPressure", Header = (string)App.GetCaptionByValue(@"Strm_OutletPressure", false), DataType = ArrayDataType.DimStream, CreateUOM = true };
            RowDataInfo muInfo = new RowDataInfo { Key = @"Strm_PressureLoss", Header = (string)App.GetCaptionByValue(@"Strm_PressureLoss", false), DataType = ArrayDataType.DimStream, CreateUOM = true };
            RowDataInfo sigmaInfo = new RowDataInfo { Key = @"Strm_MinPressure", Header = (string)App.GetCaptionByValue(@"Strm_MinPressure", false), DataType = ArrayDataType.DimStream, CreateUOM = true };
            RowDataInfo tpera = new RowDataInfo { Key = @"Strm_HeatLoad", Header = (string)App.GetCaptionByValue(@"Strm_HeatLoad", false), DataType = ArrayDataType.DimStream, CreateUOM = true };
            RowDataInfo tperi = new RowDataInfo { Key = @"Strm_FoulingResistance", Header = (string)App.GetCaptionByValue(@"Strm_FoulingResistance", false), DataType = ArrayDataType.DimStream, CreateUOM = true };



            // The order of these Add calls is the order of the thirteen entries in e.Info.
            e.Info.Add(pInfo);
            e.Info.Add(tInfo);
            e.Info.Add(FInfo);
            e.Info.Add(cpInfo);
            e.Info.Add(rhovInfo);
            e.Info.Add(respInfo);
            e.Info.Add(uInfo);
            e.Info.Add(cpliqInfo);
            e.Info.Add(kInfo);
            e.Info.Add(muInfo);
            e.Info.Add(sigmaInfo);
            e.Info.Add(tpera);
            e.Info.Add(tperi);

            // Assigning through the property raises the notification for the new grid.
            ATVSpread1 = new EDRInputRowDataGridViewModel(e);
        }
        /// <summary>
        /// The handler is detached first, so this object no longer rebuilds on stream-count
        /// changes. The current grid is then disposed before the base class cleanup runs.
        /// </summary>
        public override void UnRegisterEvents()
        {            
            _numStreams.ItemChanged -= _numStreams_ItemChanged;

            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
            }
            base.UnRegisterEvents();
        }
    }
}
