/*
 * Builds the flow maldistribution tab from a Calc_FlowDistribution combo, a fixed 20-stream grid
 * of flow specification rows, and a second grid backed by temporary arrays named "MalArray" plus a
 * stream number, each holding 11 elements. FlowMaldistribution copies Calc_RelativeLayerFlowS into
 * those temporaries in blocks of 11 per stream and disables any element that cannot be set. Edits
 * in the second grid are written back into Calc_RelativeLayerFlowS at the matching offset,
 * followed by an app data check and a fresh copy. Edits in the first grid rebuild the second grid,
 * refill it and push the data into it. needsRefresh and savedLFS_ValidSize record whether the
 * stream count or any copied value changed.
 */
using System;
using BelneLia.EDR.Infrastructure.StringConstants;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using ResultsDataGridEvents = BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Plate Fin Flow Maldistribution view
    /// </summary>
    public class FlowMaldistributionViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Set to true when the stream count changes, when an enabled element becomes disabled, or
        /// when a copied value differs from the one already held.
        /// </summary>
        private bool needsRefresh = false;
        /// <summary>
        /// Starts at 0, and the stream count used by FlowMaldistribution is never below 1, so the
        /// first call always sets needsRefresh.
        /// </summary>
        private int savedLFS_ValidSize = 0;

        public FlowMaldistributionViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Flow Maldistribution";
        }

        #region Flow Maldistribution 
        public EDRComboBoxViewModel Calc_FlowDistribution { get; private set; }

        /// <summary>
        /// ATVSpread1
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread1 { get; private set; }

        public Action UpdateATVSpreadLayerFlowStreamGrid = null;
        /// <summary>
        /// The order matters: the second grid must exist before UpdateData is called on it, and
        /// FlowMaldistribution must fill the temporaries first so the grid shows current values.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            //Calc_FlowDistribution
            var params0 = new EDRPropertyBag();
            try
            {
                params0.WriteProperty(EDRpb.TabViewModel, this);
                params0.WriteProperty(EDRpb.Variable, Variables.Calc_FlowDistribution);
                // Element 0 is used here, unlike the per-fin controls elsewhere, which start at
                // element 1.
                params0.WriteProperty(EDRpb.ElementInArray, 0);
                params0.WriteProperty(EDRpb.CaptionWidth, 3000);
                params0.WriteProperty(EDRpb.CaptionVisibility, CBCaptionStyle.Normal);
                params0.WriteProperty(EDRpb.ImageHeight, 0);
                params0.WriteProperty(EDRpb.ImageWidth, 0);

                Calc_FlowDistribution = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, params0);
            }
            catch { }

            // Flow Maldistribution Info Grid 1

            try
            {
                // TotalRecords of 20 matches the 20 stream headers added below.
                var params1 = new EDRRowDataGridViewModelArgs()
                {
                    App = this.App,
                    TabViewModel = this,
                    ColumnHeaderHeight = 25,
                    TotalRecords = 20,
                    HeaderCaptionWidth = 200
                };

                params1.ColumnHeaders.AddRange("Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10,Stream 11,Stream 12,Stream 13,Stream 14,Stream 15,Stream 16,Stream 17,Stream 18,Stream 19,Stream 20".Split(','));

                // Only the first two rows set ValueType to Editable; the three rows after them
                // leave ValueType at its default.
                RowDataInfo info1 = new RowDataInfo()
                {
                    Key = Variables.StrSpec_FlowSpec,
                    Header = App.GetCaptionByValue(Variables.StrSpec_FlowSpec),
                    DataType = ArrayDataType.Single,
                    ValueType = CellValueType.Editable
                };
                RowDataInfo info2 = new RowDataInfo()
                {
                    Key = Variables.StrSpec_FlowBalance,
                    Header = App.GetCaptionByValue(Variables.StrSpec_FlowBalance),
                    DataType = ArrayDataType.Single,
                    ValueType = CellValueType.Editable
                };
                RowDataInfo info3 = new RowDataInfo()
                {
                    Key = Variables.StrSpec_FlowExcessLayer1,
                    Header = App.GetCaptionByValue(Variables.StrSpec_FlowExcessLayer1),
                    DataType = ArrayDataType.Single
                };
                RowDataInfo info4 = new RowDataInfo()
                {
                    Key = Variables.StrSpec_FlowExcessLayerN,
                    Header = App.GetCaptionByValue(Variables.StrSpec_FlowExcessLayerN),
                    DataType = ArrayDataType.Single
                };
                RowDataInfo info5 = new RowDataInfo()
                {
                    Key = Variables.StrSpec_LayerFlowTotal,
                    Header = App.GetCaptionByValue(Variables.StrSpec_LayerFlowTotal),
                    DataType = ArrayDataType.Single
                };
                params1.Info.Add(info1);
                params1.Info.Add(info2);
                params1.Info.Add(info3);
                params1.Info.Add(info4);
                params1.Info.Add(info5);

                ATVSpread1 = new EDRInputRowDataGridViewModel(params1);
                // A change here can alter the stream count, so the handler rebuilds the second
                // grid instead of only refreshing it.
                ATVSpread1.DataChanged += ATVSpread1_DataChanged;
            }

            catch { }
            //ATVSpreadLayerFlowStream
            CreateATVSpreadLayerFlowStream();
            FlowMaldistribution();
            ATVSpreadLayerFlowStream.UpdateData();
        }

        void ATVSpread1_DataChanged(object sender, ResultsDataGridEvents.DataChangedEventArgs e)
        {
            CreateATVSpreadLayerFlowStream();
            FlowMaldistribution();
            ATVSpreadLayerFlowStream.UpdateData();
        }

        public void FlowMaldistribution()
        {
            int myLayer;
            IATVArray myArray;
            IATVArray CalcRelativeLayerFlow;
            IATVArray RelativeLayerFlowS;

            myArray = App.Arrays[Variables.Calc_LayerFlowStream];//Array2M
            CalcRelativeLayerFlow = App.Arrays[Variables.Calc_RelativeLayerFlow];

            RelativeLayerFlowS = App.Arrays[Variables.Calc_RelativeLayerFlowS];//Array1M
            short Stream;
            short iStream1;

            short ATVDefaultUnit = 480;

            // The number of non-empty elements in Calc_LayerFlowStream is taken as the stream
            // count, which decides how many temporary arrays are filled.
            Stream = myArray.GetNonEmptySize();
            CalcRelativeLayerFlow.GetNonEmptySize();

            // Zero streams is treated as one, so at least one temporary array is filled and shown.
            if (Stream == 0) Stream = 1;

            if (Stream != savedLFS_ValidSize)
            {
                needsRefresh = true;
                savedLFS_ValidSize = Stream;
            }

            //  Fill in arrays 
            for (myLayer = 1; myLayer <= Stream; myLayer++)
            {
                IATVArray myArrayTemp = App.TempArrays["MalArray" + myLayer];
                // The temporary array is created on demand with 11 elements and the units of
                // Calc_LayerFlowStream, under the same name CreateATVSpreadLayerFlowStream uses.
                if (myArrayTemp == null)
                    myArrayTemp = App.TempArrays.Add(App, "", 11, "MalArray" + myLayer, "", (short)ArrayDataType.SingleTemporary, myArray.Uom, false, ATVDefaultUnit);
                for (short i = 1; i <= 11; i++)
                {
                    // Flat index into the source arrays: stream 2, element 3 gives (2 - 1) * 11 +
                    // 3 = 14.
                    iStream1 = (short)(((myLayer - 1) * 11) + i);
                    // Because && binds tighter than ||, element 1 of each block is disabled only
                    // when RelativeLayerFlowS is shorter than the index. Other elements are also
                    // disabled when their Calc_RelativeLayerFlow value is null.
                    if (i != 1 && CalcRelativeLayerFlow.get_Values(iStream1) == null || RelativeLayerFlowS.GetSize() < iStream1)
                    {
                        //can no longer be set.
                        if (myArrayTemp.get_EnabledElement(i))
                        {
                            needsRefresh = true;
                        }
                        myArrayTemp.set_EnabledElement(i, false);

                        continue;
                    }

                    //reads from here
                    if (myArrayTemp.get_szValues(i) != RelativeLayerFlowS.get_szValues(iStream1))
                    {
                        needsRefresh = true;
                    }

                    myArrayTemp.set_szValues(i, RelativeLayerFlowS.get_szValues(iStream1));
                    myArrayTemp.set_Source(i, RelativeLayerFlowS.get_Source(iStream1));
                    myArrayTemp.set_ErrorElement(i, RelativeLayerFlowS.get_ErrorElement(iStream1));
                    myArrayTemp.set_EngineStatus(i, RelativeLayerFlowS.get_EngineStatus(iStream1));
                    myArrayTemp.set_EnabledElement(i, RelativeLayerFlowS.get_EnabledElement(iStream1));
                }
            }

        }

        /// <summary>
        /// ATVSpreadLayerFlowStream
        /// </summary>
        private EDRInputRowDataGridViewModel _ATVSpreadLayerFlowStream = null;
        public EDRInputRowDataGridViewModel ATVSpreadLayerFlowStream
        {
            get { return _ATVSpreadLayerFlowStream; }
            private set { _ATVSpreadLayerFlowStream = value; NotifyPropertyChanged("ATVSpreadLayerFlowStream"); }
        }
        /// <summary>
        /// Disposes the previous grid after unhooking it, then builds one row per stream. Each row
        /// is keyed by its temporary array's name and has 11 cells under a "Stream" header and ten
        /// "Flow" headers.
        /// </summary>
        private void CreateATVSpreadLayerFlowStream()
        {
            if (ATVSpreadLayerFlowStream != null)
            {
                ATVSpreadLayerFlowStream.DataChanged -= ATVSpreadLayerFlowStream_DataChanged;
                ATVSpreadLayerFlowStream.Dispose();
            }

            IATVArray Array2M = App.Arrays[Variables.Calc_LayerFlowStream];
            short Stream = Array2M.GetNonEmptySize();
            if (Stream == 0) Stream = 1;
            short ATVDefaultUnit = 480;
            var params2 = new EDRRowDataGridViewModelArgs()
            {
                App = this.App,
                TabViewModel = this,
                ColumnHeaderHeight = 25,
                TotalRecords = 11,
                HeaderCaptionWidth = 0
            };
            params2.ColumnHeaders.AddRange("Stream,Flow,Flow,Flow,Flow,Flow,Flow,Flow,Flow,Flow,Flow".Split(','));

            for (int q = 1; q <= Stream; q++)
            {
                var myArrayTemp = App.TempArrays["MalArray" + q];
                if (myArrayTemp == null)
                    myArrayTemp = App.TempArrays.Add(App, "", 11, "MalArray" + q, "", (short)ArrayDataType.SingleTemporary, Array2M.Uom, false, ATVDefaultUnit);
                RowDataInfo info3 = new RowDataInfo()
                {
                    Key = myArrayTemp.Name,
                    DataType = ArrayDataType.SingleTemporary
                };
                params2.Info.Add(info3);
            }
            //ATVSpreadLayerFlowStream
            ATVSpreadLayerFlowStream = new EDRInputRowDataGridViewModel(params2);
            ATVSpreadLayerFlowStream.DataChanged += ATVSpreadLayerFlowStream_DataChanged;
        }

        /// <summary>
        /// Writes an edited cell back into Calc_RelativeLayerFlowS. The column index is parsed from
        /// e.Key after its first 12 characters, and the edit is ignored if that text is not an
        /// integer.
        /// </summary>
        void ATVSpreadLayerFlowStream_DataChanged(object sender, DataChangedEventArgs e)
        {
            var RelativeLayerFlowS = App.Arrays[Variables.Calc_RelativeLayerFlowS];//Array1M
            int i;
            if (!int.TryParse(e.Key.Substring(12), out i))
            {
                return;
            }

            // Row position times 11 plus column plus one matches the flat index of
            // FlowMaldistribution: row 1 (stream 2) with column 2 gives 1 * 11 + 2 + 1 = 14, the
            // same as stream 2, element 3.
            short res = (short)(ATVSpreadLayerFlowStream.Source.IndexOf(e.Data as IOnPropertyChanged) * 11 + i + 1);
            var r = ATVSpreadLayerFlowStream.GetCellValue(e.Data, i);
            App.Arrays[Variables.Calc_RelativeLayerFlowS].set_Values(res, "", r);
            App.CheckData(false);
            // Re-copies the array after the data check, so the temporaries pick up the edit and
            // any enabled flags that changed.
            FlowMaldistribution();
        }

        /// <summary>
        /// Detaches the first grid's handler and disposes both grids before base cleanup.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (ATVSpread1 != null)
            {
                ATVSpread1.DataChanged -= ATVSpread1_DataChanged;
                ATVSpread1.Dispose();
            }
            if (ATVSpreadLayerFlowStream != null)
            {
                ATVSpreadLayerFlowStream.Dispose();
            }
            base.UnRegisterEvents();
        }


        #endregion

    }
}
