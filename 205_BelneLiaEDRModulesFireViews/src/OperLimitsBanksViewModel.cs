/*
 * Builds the Banks tab of operating limits: a ten-column bank grid with four limit rows and a
 * single edit field for the all-banks pressure drop limit. InitViewModel stores the application in
 * App before building rows, since each row header comes from App.GetCaptionByValue. It then
 * creates the grid and finally the edit field. UnRegisterEvents disposes the grid if it was
 * created and then calls the base class.
 */
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OperLimitsBanksViewModel : FormTabViewModelBase
    {
        public OperLimitsBanksViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            base.TabCaptionDefault = "Banks";
        }

        public EDRInputRowDataGridViewModel ATVSpread1 { get; private set; }

        /// <summary>
        /// Assigned only inside InitViewModel, so it stays null until that method reaches it
        /// without an exception.
        /// </summary>
        public EDRPQEditViewModel Limit_AllBanksPressureDrop { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            
            this.App = pApp;

            #region ATVSpread1 initialization
            EDRRowDataGridViewModelArgs argATVSpread1 = new EDRRowDataGridViewModelArgs
            {
                App = pApp,
                ColumnHeaderHeight = 25,
                TabViewModel = this,
                TotalRecords = 10,
                HeaderCaptionWidth = 200,
            };
            // Ten captions, Bank 1 to Bank 10, match TotalRecords of 10; no column Width is given,
            // so the args object's own width is used.
            argATVSpread1.ColumnHeaders.AddRange("Bank 1,Bank 2,Bank 3,Bank 4,Bank 5,Bank 6,Bank 7,Bank 8,Bank 9,Bank 10".Split(','));

            RowDataInfo rowDataCaption4;
            rowDataCaption4 = new RowDataInfo();
            rowDataCaption4.Key = "OperLimBnkMaxTtube";
            rowDataCaption4.Header = App.GetCaptionByValue("OperLimBnkMaxTtube");
            rowDataCaption4.DataType = ArrayDataType.Caption;
            // CreateUOM is set on all four rows of this grid, and none of them sets ValueType.
            rowDataCaption4.CreateUOM = true;

            RowDataInfo rowDataCaption5;
            rowDataCaption5 = new RowDataInfo();
            rowDataCaption5.Key = "OperLimBnkMaxTfin";
            rowDataCaption5.Header = App.GetCaptionByValue("OperLimBnkMaxTfin");
            rowDataCaption5.DataType = ArrayDataType.Caption;
            rowDataCaption5.CreateUOM = true;

            RowDataInfo rowDataCaption6;
            rowDataCaption6 = new RowDataInfo();
            rowDataCaption6.Key = "OperLimBnkMaxFlueMFlux";
            rowDataCaption6.Header = App.GetCaptionByValue("OperLimBnkMaxFlueMFlux");
            rowDataCaption6.DataType = ArrayDataType.Caption;
            rowDataCaption6.CreateUOM = true;

            RowDataInfo rowDataCaption7;
            rowDataCaption7 = new RowDataInfo();
            rowDataCaption7.Key = "OperLimBnkMinFlueMFlux";
            rowDataCaption7.Header = App.GetCaptionByValue("OperLimBnkMinFlueMFlux");
            rowDataCaption7.DataType = ArrayDataType.Caption;
            rowDataCaption7.CreateUOM = true;


            argATVSpread1.Info.Add(rowDataCaption4);
            argATVSpread1.Info.Add(rowDataCaption5);
            argATVSpread1.Info.Add(rowDataCaption6);
            argATVSpread1.Info.Add(rowDataCaption7);
            
            ATVSpread1 = new EDRInputRowDataGridViewModel(argATVSpread1);
            #endregion

            #region Limit_AllBanksPressureDrop initialization
            // This field is built by EDRPQEditViewModel.GetEDRPQEditViewModel from a property bag
            // naming the variable Limit_AllBanksPressureDrop, array element 0, caption width 5000
            // and caption style Caption. Any exception is caught, so the property stays unassigned
            // and InitViewModel still returns normally.
            try
            {
            EDRPropertyBag bagLimit_AllBanksPressureDrop;
            bagLimit_AllBanksPressureDrop = new EDRPropertyBag();
            bagLimit_AllBanksPressureDrop.WriteProperty("TabViewModel", this);
            bagLimit_AllBanksPressureDrop.WriteProperty("Variable", "Limit_AllBanksPressureDrop");
            bagLimit_AllBanksPressureDrop.WriteProperty("ElementInArray", 0);
            bagLimit_AllBanksPressureDrop.WriteProperty("CaptionWidth", 5000);
            bagLimit_AllBanksPressureDrop.WriteProperty("CaptionVisibility", BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.Caption);
            Limit_AllBanksPressureDrop = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, bagLimit_AllBanksPressureDrop);
            }
            catch { }
            #endregion

        }
        public override void UnRegisterEvents()
        {
            // The null check covers a tab whose InitViewModel never ran or threw before the grid
            // was created.
            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
            }
            base.UnRegisterEvents();
        }
    }

}
