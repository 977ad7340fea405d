/*
 * Builds the "Flue Gas" tab view model. Its single control is a grid with nine bank columns and
 * one row, created in InitViewModel and disposed in UnRegisterEvents.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Resources;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{
    public class MethodsFlueGasViewModel : FormTabViewModelBase
    { 
        #region ----Constructor----

        public MethodsFlueGasViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Flue Gas";
        }

        #endregion ----Constructor----

        #region <Page 1>
        public EDRInputRowDataGridViewModel ATVSpread1
        {
            get;
            private set;
        }

        #endregion

        #region ----Public Methods----

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App must be set first, because the row header below is looked up through this.App.
            this.App = pApp;

            // TotalRecords 9 matches the nine headers produced by splitting the list on commas. No
            // try block wraps this method, so any exception reaches the caller.
            EDRRowDataGridViewModelArgs edRowDataGridViewModelArgs = new EDRRowDataGridViewModelArgs() { App = pApp, ColumnHeaderHeight = 25, TabViewModel = this, TotalRecords = 9, HeaderCaptionWidth = 235 };
            edRowDataGridViewModelArgs.ColumnHeaders.AddRange(@"Bank 1,Bank 2,Bank 3,Bank 4,Bank 5,Bank 6,Bank 7,Bank 8,Bank 9".Split(','));

            edRowDataGridViewModelArgs.Info.Add(new RowDataInfo() { Key = "CBcalc_GasDPMultiplier", Header = this.App.GetCaptionByValue("CBcalc_GasDPMultiplier", false), DataType = ArrayDataType.FreeTextArray });


            ATVSpread1 = new EDRInputRowDataGridViewModel(edRowDataGridViewModelArgs);
        }

        public override void UnRegisterEvents()
        {
            // Disposes the grid only if InitViewModel created it, then lets the base class
            // unregister its own events.
            if (ATVSpread1 != null) { ATVSpread1.Dispose(); }
            base.UnRegisterEvents();
        }


        #endregion ----Public Methods----

    }
}
