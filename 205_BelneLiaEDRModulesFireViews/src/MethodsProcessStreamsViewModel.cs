/*
 * Builds the Process Streams tab: two input grids and one single-value edit field, all bound to
 * the application passed to InitViewModel. InitViewModel first stores that application in App,
 * then creates a ten-column stream grid, the edit field for FBcalc_TubeTubeKvalue, and a
 * nine-column bank grid, in that order. Each grid is described by an args object that holds layout
 * numbers, column captions and one RowDataInfo per row. UnRegisterEvents disposes whichever grids
 * exist and then passes on to the base class.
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
    public class MethodsProcessStreamsViewModel : FormTabViewModelBase
    {
        public MethodsProcessStreamsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            base.TabCaptionDefault = "Process Streams";
        }

        public EDRInputRowDataGridViewModel ATVSpread0 { get; private set; }

        public EDREditViewModel FBcalc_TubeTubeKvalue { get; private set; }

        public EDRInputRowDataGridViewModel ATVSpread1 { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            
            // App must be set before the rows are built, because every row header is looked up
            // through App.GetCaptionByValue.
            this.App = pApp;

            #region ATVSpread0 initialization
            EDRRowDataGridViewModelArgs argATVSpread0 = new EDRRowDataGridViewModelArgs
            {
                App = pApp,
                ColumnHeaderHeight = 25,
                TabViewModel = this,
                TotalRecords = 10,
                HeaderCaptionWidth = 250,
                Width = new DataGridLength(150),
            };
            // Splitting on commas gives ten captions, Stream 1 to Stream 10, which matches
            // TotalRecords of 10.
            argATVSpread0.ColumnHeaders.AddRange("Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10".Split(','));

            RowDataInfo rowDataCaption0;
            rowDataCaption0 = new RowDataInfo();
            rowDataCaption0.Key = "StrCalc_PressureCalc";
            rowDataCaption0.Header = App.GetCaptionByValue("StrCalc_PressureCalc");
            rowDataCaption0.DataType = ArrayDataType.Caption;
            // Only this first row is marked as Information; the second row leaves ValueType at
            // whatever RowDataInfo starts with.
            rowDataCaption0.ValueType = CellValueType.Information;

            RowDataInfo rowDataCaption1;
            rowDataCaption1 = new RowDataInfo();
            rowDataCaption1.Key = "StrCalc_PressureDropMultiplier";
            rowDataCaption1.Header = App.GetCaptionByValue("StrCalc_PressureDropMultiplier");
            rowDataCaption1.DataType = ArrayDataType.Caption;


            argATVSpread0.Info.Add(rowDataCaption0);
            argATVSpread0.Info.Add(rowDataCaption1);
            
            ATVSpread0 = new EDRInputRowDataGridViewModel(argATVSpread0);
            #endregion

            #region FBcalc_TubeTubeKvalue initialization
            // The edit field is configured by name through a property bag: the variable to bind,
            // array element 0, caption width 5000 and caption style. If building it throws, the
            // exception is caught and FBcalc_TubeTubeKvalue is left unassigned, while the second
            // grid below is still created.
            try
            {
            EDRPropertyBag bagFBcalc_TubeTubeKvalue;
            bagFBcalc_TubeTubeKvalue = new EDRPropertyBag();
            bagFBcalc_TubeTubeKvalue.WriteProperty("TabViewModel", this);
            bagFBcalc_TubeTubeKvalue.WriteProperty("Variable", "FBcalc_TubeTubeKvalue");
            bagFBcalc_TubeTubeKvalue.WriteProperty("ElementInArray", 0);
            bagFBcalc_TubeTubeKvalue.WriteProperty("CaptionWidth", 5000);
            bagFBcalc_TubeTubeKvalue.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Caption);
            FBcalc_TubeTubeKvalue = EDREditViewModel.GetEDREditViewModel(pApp, bagFBcalc_TubeTubeKvalue);
            }
            catch { }
            #endregion


            #region ATVSpread1 initialization
            EDRRowDataGridViewModelArgs argATVSpread1 = new EDRRowDataGridViewModelArgs
            {
                App = pApp,
                ColumnHeaderHeight = 25,
                TabViewModel = this,
                TotalRecords = 9,
                HeaderCaptionWidth = 250,
            };
            // Nine bank captions match TotalRecords of 9; unlike the first grid, no column Width
            // is set here.
            argATVSpread1.ColumnHeaders.AddRange("Bank 1,Bank 2,Bank 3,Bank 4,Bank 5,Bank 6,Bank 7,Bank 8,Bank 9".Split(','));

            RowDataInfo rowDataCaption2;
            rowDataCaption2 = new RowDataInfo();
            rowDataCaption2.Key = "CBcalc_TubeTubeKvalue";
            rowDataCaption2.Header = App.GetCaptionByValue("CBcalc_TubeTubeKvalue");
            rowDataCaption2.DataType = ArrayDataType.Caption;

            RowDataInfo rowDataCaption3;
            rowDataCaption3 = new RowDataInfo();
            rowDataCaption3.Key = "CBcalc_OutletKvalue";
            rowDataCaption3.Header = App.GetCaptionByValue("CBcalc_OutletKvalue");
            rowDataCaption3.DataType = ArrayDataType.Caption;


            argATVSpread1.Info.Add(rowDataCaption2);
            argATVSpread1.Info.Add(rowDataCaption3);
            
            ATVSpread1 = new EDRInputRowDataGridViewModel(argATVSpread1);
            #endregion

        }
        public override void UnRegisterEvents()
        {
            // Each grid is checked for null because UnRegisterEvents can run when InitViewModel
            // never ran or stopped before assigning it.
            if (ATVSpread0 != null)
            {
                ATVSpread0.Dispose();
            }
            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
            }
            base.UnRegisterEvents();
        }
    }

}
