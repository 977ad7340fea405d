/*
 * Builds the Streams tab of operating limits as a single input grid with one column per stream and
 * seven limit rows. InitViewModel stores the application in App before anything else, because
 * every RowDataInfo header is resolved through App.GetCaptionByValue using the same string as its
 * Key. The rows are collected in the args object's Info list, and the grid is created from those
 * args in one step at the end. UnRegisterEvents disposes the grid when it is present and then runs
 * the base cleanup.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OperLimitsStreamsViewModel : FormTabViewModelBase
    {
        public OperLimitsStreamsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Default tab caption, set in the constructor before InitViewModel can run.
            base.TabCaptionDefault = "Streams";
        }

        /// <summary>
        /// Null until InitViewModel runs; the private setter keeps assignment inside this class.
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread0 { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            
            this.App = pApp;

            #region ATVSpread0 initialization
            EDRRowDataGridViewModelArgs argATVSpread0 = new EDRRowDataGridViewModelArgs
            {
                App = pApp,
                ColumnHeaderHeight = 25,
                TabViewModel = this,
                TotalRecords = 10,
                HeaderCaptionWidth = 200,
            };
            // Ten captions, Stream 1 to Stream 10, give TotalRecords of 10; no column Width is set
            // here, unlike grids that pass a DataGridLength.
            argATVSpread0.ColumnHeaders.AddRange("Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10".Split(','));

            RowDataInfo rowDataCaption11;
            rowDataCaption11 = new RowDataInfo();
            // Each row uses one identifier both as Key and as the argument to GetCaptionByValue,
            // so changing it means changing both.
            rowDataCaption11.Key = "OperLimStrmMaxP";
            rowDataCaption11.Header = App.GetCaptionByValue("OperLimStrmMaxP");
            rowDataCaption11.DataType = ArrayDataType.Caption;
            // CreateUOM is set on all seven rows, and none of them sets ValueType.
            rowDataCaption11.CreateUOM = true;

            RowDataInfo rowDataCaption12;
            rowDataCaption12 = new RowDataInfo();
            rowDataCaption12.Key = "OperLimStrmMaxT";
            rowDataCaption12.Header = App.GetCaptionByValue("OperLimStrmMaxT");
            rowDataCaption12.DataType = ArrayDataType.Caption;
            rowDataCaption12.CreateUOM = true;

            RowDataInfo rowDataCaption13;
            rowDataCaption13 = new RowDataInfo();
            rowDataCaption13.Key = "OperLimStrmMaxTw";
            rowDataCaption13.Header = App.GetCaptionByValue("OperLimStrmMaxTw");
            rowDataCaption13.DataType = ArrayDataType.Caption;
            rowDataCaption13.CreateUOM = true;

            RowDataInfo rowDataCaption14;
            rowDataCaption14 = new RowDataInfo();
            rowDataCaption14.Key = "OperLimStrmMaxMFlux";
            rowDataCaption14.Header = App.GetCaptionByValue("OperLimStrmMaxMFlux");
            rowDataCaption14.DataType = ArrayDataType.Caption;
            rowDataCaption14.CreateUOM = true;

            RowDataInfo rowDataCaption15;
            rowDataCaption15 = new RowDataInfo();
            rowDataCaption15.Key = "OperLimStrmMinMFlux";
            rowDataCaption15.Header = App.GetCaptionByValue("OperLimStrmMinMFlux");
            rowDataCaption15.DataType = ArrayDataType.Caption;
            rowDataCaption15.CreateUOM = true;

            RowDataInfo rowDataCaption16;
            rowDataCaption16 = new RowDataInfo();
            rowDataCaption16.Key = "OperLimStrmMaxV";
            rowDataCaption16.Header = App.GetCaptionByValue("OperLimStrmMaxV");
            rowDataCaption16.DataType = ArrayDataType.Caption;
            rowDataCaption16.CreateUOM = true;

            RowDataInfo rowDataCaption17;
            rowDataCaption17 = new RowDataInfo();
            rowDataCaption17.Key = "OperLimStrmMinV";
            rowDataCaption17.Header = App.GetCaptionByValue("OperLimStrmMinV");
            rowDataCaption17.DataType = ArrayDataType.Caption;
            rowDataCaption17.CreateUOM = true;


            // Seven rows are added, and the grid is built only after the last one.
            argATVSpread0.Info.Add(rowDataCaption11);
            argATVSpread0.Info.Add(rowDataCaption12);
            argATVSpread0.Info.Add(rowDataCaption13);
            argATVSpread0.Info.Add(rowDataCaption14);
            argATVSpread0.Info.Add(rowDataCaption15);
            argATVSpread0.Info.Add(rowDataCaption16);
            argATVSpread0.Info.Add(rowDataCaption17);
            
            ATVSpread0 = new EDRInputRowDataGridViewModel(argATVSpread0);
            #endregion

        }
        public override void UnRegisterEvents()
        {
            // The null check lets cleanup run even if InitViewModel was never called or failed
            // before the grid was assigned.
            if (ATVSpread0 != null)
            {
                ATVSpread0.Dispose();
            }
            base.UnRegisterEvents();
        }
    }

}
