/*
 * Builds and maintains a flange-standards input grid with one row per flange array variable, one
 * column per flange location, and a selectable combo box over string array data in every cell.
 * InitViewModel stores the application object, builds the grid through MakeGrid, then watches the
 * "ExchVess" scalar so each change rebuilds the grid the same way. MakeGrid picks seven array keys
 * from the "DesCode" scalar and hands them to CreateGrid. CreateGrid disposes any previous grid,
 * sets the code-type array's value type, and assembles row and column descriptions into a new grid
 * view model. UnRegisterEvents disposes the grid and detaches the scalar handler before the base
 * class cleans up.
 */
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Helper;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;


namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Tab view model; App must be assigned, as InitViewModel does, before MakeGrid or CreateGrid
    /// run, since both read scalars and arrays from it.
    /// </summary>
    public class IndividualStandardsViewModel : FormTabViewModelBase
    {

        /// <summary>
        /// Backing field for the grid; CreateGrid replaces it with a new instance each run,
        /// disposing the old one first.
        /// </summary>
        private EDRInputRowDataGridViewModel _grdbTeaFlgStds;
        /// <summary>
        /// Watcher on the "ExchVess" scalar, kept so UnRegisterEvents can detach its ItemChanged
        /// handler. It stays null if its construction threw.
        /// </summary>
        private EDRScalarNotifyViewModel _EDRScalarsNotify;

        public IndividualStandardsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Individual Standards";
        }
        #region Properties
        public EDRInputRowDataGridViewModel grdbTeaFlgStds
        {
            get { return _grdbTeaFlgStds; }
            // Raises a change notification so a bound view picks up the rebuilt grid that
            // CreateGrid assigns through this setter.
            set { _grdbTeaFlgStds = value; NotifyPropertyChanged("grdbTeaFlgStds"); }
        }
        #endregion Properties

        #region Methods
        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned before MakeGrid because MakeGrid reads the "DesCode" scalar from it.
            base.App = pApp;
            MakeGrid();
            // Any failure while creating or subscribing the watcher is swallowed, so the tab keeps
            // the grid built above but will not rebuild when "ExchVess" changes.
            try
            {
                EDRPropertyBag propElement = new EDRPropertyBag();
                // The property bag names the single scalar to watch.
                propElement.WriteProperty("Variable", "ExchVess");
                _EDRScalarsNotify = new EDRScalarNotifyViewModel(pApp, propElement);
                // Each change of the watched scalar rebuilds the grid through MakeGrid.
                _EDRScalarsNotify.ItemChanged += _EDRScalarsNotify_ItemChanged;

            }
            catch
            {
                //Eat Exception:  Initialization of notify viewmodel  was causing problem in certain scenarios.
            }
        }
        //Method to decide what inputs are available in the Array Grid
        public void MakeGrid()
        {
            // DesCode "3" swaps only the second key, using "ArFlgCodeTypeAD" in place of
            // "ArFlgCodeType"; the other six keys and their order are the same in both branches.
            if (App.Scalars["DesCode"].szValue == "3")
            {
                CreateGrid(new[] { "ArFlgDesStd", "ArFlgCodeTypeAD", "ArFlgStdType", "ArFlgRating", "ArFlgCodeFacing", "ArFlgFace", "ArFlgConfJnt" });
            }
            else
            {
                CreateGrid(new[] { "ArFlgDesStd", "ArFlgCodeType", "ArFlgStdType", "ArFlgRating", "ArFlgCodeFacing", "ArFlgFace", "ArFlgConfJnt" });
            }
        }

        //Method to create the grid for Individual Standards Tab
        public void CreateGrid(string[] keys = null)
        {
            // The old grid is disposed before a new one is built; the replacement is assigned at
            // the end of this method.
            if (_grdbTeaFlgStds != null) _grdbTeaFlgStds.Dispose();

            // With no keys passed, they are read back from the current grid's comma-separated
            // VariableName, so "A,B,C,D,E,F,G" gives seven keys. The code below indexes keys[0]
            // through keys[6], so at least seven keys are required.
            if (keys == null && !string.IsNullOrWhiteSpace(_grdbTeaFlgStds.VariableName))
                keys = _grdbTeaFlgStds.VariableName.Split(',');
            EDRRowDataGridViewModelArgs argsInputGrid = new EDRRowDataGridViewModelArgs();
            //Create  valuetype [Selectable Combobox] & datatype [Added property to handle display of values only as per the requirement] which is unique for all our grids.
            RowDataInfo rowdataInfo1 = new RowDataInfo();
            RowDataInfo rowdataInfo2 = new RowDataInfo();
            RowDataInfo rowdataInfo3 = new RowDataInfo();
            RowDataInfo rowdataInfo4 = new RowDataInfo();
            RowDataInfo rowdataInfo5 = new RowDataInfo();
            RowDataInfo rowdataInfo6 = new RowDataInfo();
            RowDataInfo rowdataInfo7 = new RowDataInfo();

            // The "ArFlgCodeType" array's value type is reset on every rebuild to follow the
            // current DesCode: "FlgTypeEN" for "4", "FlgType" otherwise. This happens even when
            // DesCode is "3" and that array is not one of the grid's keys.
            if (App.Scalars["DesCode"].szValue == "4")
            {
                App.Arrays["ArFlgCodeType"].VType = "FlgTypeEN";
            }
            else
            {
                App.Arrays["ArFlgCodeType"].VType = "FlgType";
            }

            // Both branches add rows in the order of keys: here rowdataInfo2 takes keys[6] and is
            // added last, so row n still shows keys[n]. With DesCode "3" the rows run ArFlgDesStd,
            // ArFlgCodeTypeAD, ArFlgStdType and so on through ArFlgConfJnt.
            if (App.Scalars["DesCode"].szValue == "3")
            {
                rowdataInfo1.Key = keys[0];
                rowdataInfo3.Key = keys[1];
                rowdataInfo4.Key = keys[2];
                rowdataInfo5.Key = keys[3];
                rowdataInfo6.Key = keys[4];
                rowdataInfo7.Key = keys[5];
                rowdataInfo2.Key = keys[6];
               //Header
                rowdataInfo1.Header = (string)App.GetCaptionByValue(rowdataInfo1.Key);
                rowdataInfo3.Header = (string)App.GetCaptionByValue(rowdataInfo3.Key);
                rowdataInfo4.Header = (string)App.GetCaptionByValue(rowdataInfo4.Key);
                rowdataInfo5.Header = (string)App.GetCaptionByValue(rowdataInfo5.Key);
                rowdataInfo6.Header = (string)App.GetCaptionByValue(rowdataInfo6.Key);
                rowdataInfo7.Header = (string)App.GetCaptionByValue(rowdataInfo7.Key);
                rowdataInfo2.Header = (string)App.GetCaptionByValue(rowdataInfo2.Key);

                //ValueType
                rowdataInfo1.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo3.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo4.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo5.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo6.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo7.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo2.ValueType = CellValueType.SelectableComboBox;

                //DataType
                rowdataInfo1.DataType = ArrayDataType.StringArray;
                rowdataInfo3.DataType = ArrayDataType.StringArray;
                rowdataInfo4.DataType = ArrayDataType.StringArray;
                rowdataInfo5.DataType = ArrayDataType.StringArray;
                rowdataInfo6.DataType = ArrayDataType.StringArray;
                rowdataInfo7.DataType = ArrayDataType.StringArray;
                rowdataInfo2.DataType = ArrayDataType.StringArray;

                argsInputGrid.Info.Add(rowdataInfo1);
                argsInputGrid.Info.Add(rowdataInfo3);
                argsInputGrid.Info.Add(rowdataInfo4);
                argsInputGrid.Info.Add(rowdataInfo5);
                argsInputGrid.Info.Add(rowdataInfo6);
                argsInputGrid.Info.Add(rowdataInfo7);
                argsInputGrid.Info.Add(rowdataInfo2);

            }
            else
            {
                rowdataInfo1.Key = keys[0];
                rowdataInfo2.Key = keys[1];
                rowdataInfo3.Key = keys[2];
                rowdataInfo4.Key = keys[3];
                rowdataInfo5.Key = keys[4];
                rowdataInfo6.Key = keys[5];
                rowdataInfo7.Key = keys[6];
                //Header
                rowdataInfo1.Header = (string)App.GetCaptionByValue(rowdataInfo1.Key);
                rowdataInfo2.Header = (string)App.GetCaptionByValue(rowdataInfo2.Key);
                rowdataInfo3.Header = (string)App.GetCaptionByValue(rowdataInfo3.Key);
                rowdataInfo4.Header = (string)App.GetCaptionByValue(rowdataInfo4.Key);
                rowdataInfo5.Header = (string)App.GetCaptionByValue(rowdataInfo5.Key);
                rowdataInfo6.Header = (string)App.GetCaptionByValue(rowdataInfo6.Key);
                rowdataInfo7.Header = (string)App.GetCaptionByValue(rowdataInfo7.Key);

                //ValueType
                rowdataInfo1.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo2.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo3.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo4.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo5.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo6.ValueType = CellValueType.SelectableComboBox;
                rowdataInfo7.ValueType = CellValueType.SelectableComboBox;
                //DataType
                rowdataInfo1.DataType = ArrayDataType.StringArray;
                rowdataInfo2.DataType = ArrayDataType.StringArray;
                rowdataInfo3.DataType = ArrayDataType.StringArray;
                rowdataInfo4.DataType = ArrayDataType.StringArray;
                rowdataInfo5.DataType = ArrayDataType.StringArray;
                rowdataInfo6.DataType = ArrayDataType.StringArray;
                rowdataInfo7.DataType = ArrayDataType.StringArray;
                argsInputGrid.Info.Add(rowdataInfo1);
                argsInputGrid.Info.Add(rowdataInfo2);
                argsInputGrid.Info.Add(rowdataInfo3);
                argsInputGrid.Info.Add(rowdataInfo4);
                argsInputGrid.Info.Add(rowdataInfo5);
                argsInputGrid.Info.Add(rowdataInfo6);
                argsInputGrid.Info.Add(rowdataInfo7);
            }

            argsInputGrid.App = App;
            // Seven column headers, one per flange location, are labels looked up from the
            // application in a fixed order. The list is then replaced by what
            // TeamsHelper.ResetTubesheetStringListPV returns for these headers and App.
            argsInputGrid.ColumnHeaders.AddRange(new string[] { (string)App.GetLabelByValue("FlngFHCover"), (string)App.GetLabelByValue("FlngFHTubsh"), 
                (string)App.GetLabelByValue("FlngFrShell"), (string)App.GetLabelByValue("FlngReShell"), (string)App.GetLabelByValue("FlngCoShell"), 
                    (string)App.GetLabelByValue("FlngRHTubsh"), (string)App.GetLabelByValue("FlngRHCover") });
            argsInputGrid.ColumnHeaders = new List<string>
                    (TeamsHelper.ResetTubesheetStringListPV(argsInputGrid.ColumnHeaders,App));
            argsInputGrid.ColumnHeaderHeight = 50d;
            // The grid keeps a reference back to this tab.
            argsInputGrid.TabViewModel = this;
            argsInputGrid.HeaderCaptionWidth = 100d;
            // The record count is taken from the first key's array alone, so the other rows are
            // shown with that same length.
            argsInputGrid.TotalRecords = App.Arrays[rowdataInfo1.Key].GetSize();
            // Assigning through the property, not the field, raises the change notification for
            // the new grid.
            grdbTeaFlgStds = new EDRInputRowDataGridViewModel(argsInputGrid);

        }


        /// <summary>
        /// Rebuilds through MakeGrid rather than CreateGrid with null keys, so the keys are chosen
        /// afresh from the current DesCode.
        /// </summary>
        private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            MakeGrid();
        }
        #endregion Methods

        /// <summary>
        /// Disposes the grid and detaches the scalar handler so the watcher no longer calls back
        /// into this tab, with base cleanup last. The null checks cover a grid never built and a
        /// watcher whose creation failed.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (_grdbTeaFlgStds != null)
                _grdbTeaFlgStds.Dispose();
            if (_EDRScalarsNotify != null)
                _EDRScalarsNotify.ItemChanged -= _EDRScalarsNotify_ItemChanged;
            base.UnRegisterEvents();
        }

    }
}
