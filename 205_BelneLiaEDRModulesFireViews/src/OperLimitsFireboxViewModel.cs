/*
 * Builds the Firebox tab of operating limits as one input grid with a column per tube group and
 * three rows. InitViewModel sets App first, because row headers are fetched through it. It then
 * fills the grid args and creates the grid. UnRegisterEvents disposes that grid if it exists and
 * then defers to the base class.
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
    public class OperLimitsFireboxViewModel : FormTabViewModelBase
    {
        public OperLimitsFireboxViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            base.TabCaptionDefault = "Firebox";
        }

        /// <summary>
        /// Assigned only in InitViewModel and disposed in UnRegisterEvents.
        /// </summary>
        public EDRInputRowDataGridViewModel ATVSpread1 { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            
            this.App = pApp;

            #region ATVSpread1 initialization
            EDRRowDataGridViewModelArgs argATVSpread1 = new EDRRowDataGridViewModelArgs
            {
                App = pApp,
                ColumnHeaderHeight = 25,
                TabViewModel = this,
                TotalRecords = 25,
                HeaderCaptionWidth = 200,
                Width = new DataGridLength(125),
            };
            // The string splits into 25 captions, Tube group 1 to Tube group 25, which matches
            // TotalRecords of 25; each column gets the width of 125 set above.
            argATVSpread1.ColumnHeaders.AddRange("Tube group 1,Tube group 2,Tube group 3,Tube group 4,Tube group 5,Tube group 6,Tube group 7,Tube group 8,Tube group 9,Tube group 10,Tube group 11,Tube group 12,Tube group 13,Tube group 14,Tube group 15,Tube group 16,Tube group 17,Tube group 18,Tube group 19,Tube group 20,Tube group 21,Tube group 22,Tube group 23,Tube group 24,Tube group 25".Split(','));

            RowDataInfo rowDataCaption8;
            rowDataCaption8 = new RowDataInfo();
            rowDataCaption8.Key = "FBtube_Material";
            rowDataCaption8.Header = App.GetCaptionByValue("FBtube_Material");
            rowDataCaption8.DataType = ArrayDataType.Caption;
            // The first row is given Information as its value type, while the two rows after it
            // request CreateUOM instead.
            rowDataCaption8.ValueType = CellValueType.Information;

            RowDataInfo rowDataCaption9;
            rowDataCaption9 = new RowDataInfo();
            rowDataCaption9.Key = "OperLimFBMaxTtube";
            rowDataCaption9.Header = App.GetCaptionByValue("OperLimFBMaxTtube");
            rowDataCaption9.DataType = ArrayDataType.Caption;
            rowDataCaption9.CreateUOM = true;

            RowDataInfo rowDataCaption10;
            rowDataCaption10 = new RowDataInfo();
            rowDataCaption10.Key = "OperLimFBMaxQmean";
            rowDataCaption10.Header = App.GetCaptionByValue("OperLimFBMaxQmean");
            rowDataCaption10.DataType = ArrayDataType.Caption;
            rowDataCaption10.CreateUOM = true;


            argATVSpread1.Info.Add(rowDataCaption8);
            argATVSpread1.Info.Add(rowDataCaption9);
            argATVSpread1.Info.Add(rowDataCaption10);
            
            // The grid is constructed last, once all three rows are in Info.
            ATVSpread1 = new EDRInputRowDataGridViewModel(argATVSpread1);
            #endregion

        }
        public override void UnRegisterEvents()
        {
            // ATVSpread1 is null when InitViewModel has not run or threw before the grid was
            // assigned.
            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
            }
            base.UnRegisterEvents();
        }
    }

}
