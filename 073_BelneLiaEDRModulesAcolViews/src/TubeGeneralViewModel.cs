/*
 * Builds the view model for the "General" tab, which edits tube settings through two combo boxes,
 * a material picker and an 18-row input grid. Each control is bound to a named variable of the app
 * passed to InitViewModel. Each editor is created by filling an EDRPropertyBag (or row-grid args)
 * and passing it to that control's factory. Changing either combo box does not redraw at once; it
 * schedules a one-shot grid refresh on the app's next CheckDataAction. UnRegisterEvents detaches
 * those handlers and disposes the grid.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class TubeGeneralViewModel : FormTabViewModelBase
    {
        #region Constructor
        public TubeGeneralViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "General";
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Each of these is assigned once in InitViewModel and stays null if its factory call
        /// throws, because each creation block swallows every exception.
        /// </summary>
        public EDRComboBoxViewModel NumTubeTypes { get; private set; }
        public EDRComboBoxViewModel TubeShape { get; private set; }
        public EDRMaterialViewModel TubeMtl { get; private set; }
        /// <summary>
        /// Row-oriented input grid of tube and fin variables; it is the grid that a combo-box
        /// change refreshes at the next data check.
        /// </summary>
        public EDRInputRowDataGridViewModel grdbAcoTube1 { get; private set; }

        #endregion

        #region Initialize ViewModel

        /// <summary>
        /// App is stored first because the grid rows call App.GetCaptionByValue for their headers.
        /// The three single controls are each built in their own try block, so one failing does not
        /// stop the others or the grid.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            App = pApp;

            #region NumTubeTypes

            try
            {
                EDRPropertyBag propertyBag;
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "NumTubeTypes");
                // Only the Variable entry differs between this bag and the TubeShape bag below;
                // both use a 2000 caption width and zero image sizes.
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 2000);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);

                NumTubeTypes = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
                // The handler is attached only after creation succeeds; a failure above skips this
                // line through the empty catch.
                NumTubeTypes.SelectionItemChanged += _NumTubeTypes_SelectionItemChanged;

            }
            catch
            {
            }

            #endregion

            #region TubeShape

            try
            {

                EDRPropertyBag propertyBag;
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubeShape");
                propertyBag.WriteProperty("ElementInArray", 0);
                propertyBag.WriteProperty("CaptionWidth", 2000);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);
                propertyBag.WriteProperty("ImageHeight", 0);
                propertyBag.WriteProperty("ImageWidth", 0);

                TubeShape = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propertyBag);
                TubeShape.SelectionItemChanged += _TubeShape_SelectionItemChanged;
            }
            catch
            {
            }

            #endregion

            #region TubeMtl

            try
            {

                EDRPropertyBag propertyBag;
                propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                propertyBag.WriteProperty("Variable", "TubeMtl");
                propertyBag.WriteProperty("ElementInArray", 0);
                // Unlike the combo bags, this one uses a 2100 caption width and writes no image
                // size keys.
                propertyBag.WriteProperty("CaptionWidth", 2100);
                propertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TextOnly);

                TubeMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, propertyBag);
            }
            catch
            {
            }

            #endregion

            #region grdbAcoTube1 datagrid

            // Four columns headed "1" to "4", with TotalRecords also set to 4, so the header count
            // and record count agree.
            var args = new EDRRowDataGridViewModelArgs();

            args.App = pApp;
            args.TabViewModel = this;
            args.ColumnHeaders.AddRange(new string[] { "1", "2", "3", "4" });
            args.TotalRecords = 4;
            args.ColumnHeaderHeight = 20;


            // Add Row Items
            RowDataInfo row1 = new RowDataInfo();
            RowDataInfo row2 = new RowDataInfo();
            RowDataInfo row3 = new RowDataInfo();
            RowDataInfo row4 = new RowDataInfo();
            RowDataInfo row5 = new RowDataInfo();
            RowDataInfo row6 = new RowDataInfo();
            RowDataInfo row7 = new RowDataInfo();
            RowDataInfo row8 = new RowDataInfo();
            RowDataInfo row9 = new RowDataInfo();
            RowDataInfo row10 = new RowDataInfo();
            RowDataInfo row11 = new RowDataInfo();
            RowDataInfo row12 = new RowDataInfo();
            RowDataInfo row13 = new RowDataInfo();
            RowDataInfo row14 = new RowDataInfo();
            RowDataInfo row15 = new RowDataInfo();
            RowDataInfo row16 = new RowDataInfo();
            RowDataInfo row17 = new RowDataInfo();
            RowDataInfo row18 = new RowDataInfo();

            // Assign Keys  /  Lables
            row1.Key = "arTubeOD";
            row2.Key = "arTubeID";
            row3.Key = "arTubeWallThk";
            row11.Key = "arTubeSurface";
            row12.Key = "arTubeWallRough";
            row4.Key = "arFinType";
            row5.Key = "arTubeFinMtl";
            row6.Key = "arFinFrequency";
            row7.Key = "arFinTipDia";
            row8.Key = "arFinThk";
            row9.Key = "arFinRootDia";
            row10.Key = "arFinRootThk";
            row13.Key = "arTubeMajAxis";
            row14.Key = "arTubeMinAxis";
            row15.Key = "arFinMajAxis";
            row16.Key = "arFinMinAxis";
            row17.Key = "arFinHtAreaScale";
            row18.Key = "arTubeLastRow";

            // Each header is looked up from its row's Key, so a row's key must be assigned before
            // its header line runs.
            row1.Header = App.GetCaptionByValue(row1.Key, false);
            row2.Header = App.GetCaptionByValue(row2.Key, false);
            row3.Header = App.GetCaptionByValue(row3.Key, false);
            row11.Header = App.GetCaptionByValue(row11.Key, false);
            row12.Header = App.GetCaptionByValue(row12.Key, false);
            row4.Header = App.GetCaptionByValue(row4.Key, false);
            row5.Header = App.GetCaptionByValue(row5.Key, false);
            row6.Header = App.GetCaptionByValue(row6.Key, false);
            row7.Header = App.GetCaptionByValue(row7.Key, false);
            row8.Header = App.GetCaptionByValue(row8.Key, false);
            row9.Header = App.GetCaptionByValue(row9.Key, false);
            row10.Header = App.GetCaptionByValue(row10.Key, false);
            row13.Header = App.GetCaptionByValue(row13.Key, false);
            row14.Header = App.GetCaptionByValue(row14.Key, false);
            row15.Header = App.GetCaptionByValue(row15.Key, false);
            row16.Header = App.GetCaptionByValue(row16.Key, false);
            row17.Header = App.GetCaptionByValue(row17.Key, false);
            row18.Header = App.GetCaptionByValue(row18.Key, false);


            // Assign cell value type to create cells accordingly
            row1.DataType = ArrayDataType.Input;
            row2.DataType = ArrayDataType.Input;
            row3.DataType = ArrayDataType.Input;
            row11.DataType = ArrayDataType.Input;
            row12.DataType = ArrayDataType.Input;
            row4.DataType = ArrayDataType.Input;
            row5.DataType = ArrayDataType.Input;
            row6.DataType = ArrayDataType.Input;
            row7.DataType = ArrayDataType.Input;
            row8.DataType = ArrayDataType.Input;
            row9.DataType = ArrayDataType.Input;
            row10.DataType = ArrayDataType.Input;
            row13.DataType = ArrayDataType.Input;
            row14.DataType = ArrayDataType.Input;
            row15.DataType = ArrayDataType.Input;
            row16.DataType = ArrayDataType.Input;
            row17.DataType = ArrayDataType.Input;
            row18.DataType = ArrayDataType.Input;


            // Assign cell value type to create cells accordingly. We have list in all the below cases so initialize like this to navigate from Combo box to next cells.
            row11.ValueType = CellValueType.Value;
            row4.ValueType = CellValueType.Value;
            row5.ValueType = CellValueType.Value;

            // Units are created for 13 rows; the three list rows (row11, row4, row5) and the
            // arFinHtAreaScale and arTubeLastRow rows get no unit.
            row1.CreateUOM = true;
            row2.CreateUOM = true;
            row3.CreateUOM = true;
            row12.CreateUOM = true;
            row6.CreateUOM = true;
            row7.CreateUOM = true;
            row8.CreateUOM = true;
            row9.CreateUOM = true;
            row10.CreateUOM = true;
            row13.CreateUOM = true;
            row14.CreateUOM = true;
            row15.CreateUOM = true;
            row16.CreateUOM = true;


            // Add Rows in Rows Collections
            args.Info.Add(row1);
            // args.Info receives the rows in this order rather than by their variable numbers:
            // row11 and row12 follow row3, then row4 to row10, then row13 to row18.
            args.Info.Add(row2);
            args.Info.Add(row3);
            args.Info.Add(row11);
            args.Info.Add(row12);
            args.Info.Add(row4);
            args.Info.Add(row5);
            args.Info.Add(row6);
            args.Info.Add(row7);
            args.Info.Add(row8);
            args.Info.Add(row9);
            args.Info.Add(row10);
            args.Info.Add(row13);
            args.Info.Add(row14);
            args.Info.Add(row15);
            args.Info.Add(row16);
            args.Info.Add(row17);
            args.Info.Add(row18);


            // Unlike the single controls, this construction is not inside a try block, so an
            // exception here propagates out of InitViewModel and leaves grdbAcoTube1 null.
            grdbAcoTube1 = new EDRInputRowDataGridViewModel(args);
            #endregion
        }

        /// <summary>
        /// One-shot handler: it refreshes the grid's status, then removes itself from
        /// CheckDataAction, so it runs once per subscription made by a combo change.
        /// </summary>
        private void UpdateGrid()
        {
            grdbAcoTube1.RefreshGridStatus();
            this.App.CheckDataAction -= UpdateGrid;
        }

        private void _TubeShape_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Subscribing instead of refreshing defers the grid update until the app runs its data
            // check. Two changes before that check add two subscriptions, and each run of
            // UpdateGrid removes one.
            this.App.CheckDataAction += UpdateGrid;
        }

        private void _NumTubeTypes_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Same deferral as for TubeShape, so a change here also leads to a grid refresh at the
            // next check.
            this.App.CheckDataAction += UpdateGrid;
        }

        #endregion

        #region Dispose and Unregister events

        public override void UnRegisterEvents()
        {
            // Detaching the selection handlers stops new UpdateGrid subscriptions from being
            // queued once the tab is torn down.
            TubeShape.SelectionItemChanged -= _TubeShape_SelectionItemChanged;
            NumTubeTypes.SelectionItemChanged -= _NumTubeTypes_SelectionItemChanged;

            // The null test covers a grid that was never built.
            if (grdbAcoTube1 != null)
            {
                grdbAcoTube1.Dispose();
            }

            base.UnRegisterEvents();
        }



        #endregion

    }
}
