/*
 * Shows a regression output tab: a small view class whose constructor sets its view model type,
 * and a view model that exposes five output values and builds a grouped grid of weighted
 * sum-of-squares contributions per data set. The grid is rebuilt when the view changes, and again,
 * deferred on the dispatcher, when case messages report a run start or new or cleared results. The
 * message subscription is added on the first data update and removed when the view closes. The
 * rows hold DataSetDetailInfo objects, and the displayed numbers are computed only when the grid
 * asks for each cell, from the engine's SIGMAMX value and a running total kept in a shared field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Input;
using System.Windows;
using BelneLia.LanroVex.Localization;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    [ProgId("MMRegress.MMRegress_Out_Residal")]
    public partial class MMRegress_Out_Residal : MMTabPage
    {
        public MMRegress_Out_Residal()
        {
            // ViewModelType is set first, so it is already assigned when InitializeComponent loads
            // the markup.
            this.ViewModelType = typeof(MMRegress_Out_Residal_ViewModel);
            InitializeComponent();
        }
    }

    public class MMRegress_Out_Sos_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Property for control 'txtSigma_var1'
        /// </summary>
        public static readonly CxvPropertyDeclaration txtSigma_var1_Property = CxvPropertyDeclaration.Register(
            "txtSigma_var1", typeof(MMRegress_Out_Sos_ViewModel), new CxvVariableProperty()
            {
                DataPath = @"@main.Output.SIGMA",
            });

        /// <summary>
        /// Property for control 'txtSigmamx_var1'
        /// </summary>
        public static readonly CxvPropertyDeclaration txtSigmamx_var1_Property = CxvPropertyDeclaration.Register(
            "txtSigmamx_var1", typeof(MMRegress_Out_Sos_ViewModel), new CxvVariableProperty()
            {
                DataPath = @"@main.Output.SIGMAMX",
            });

        /// <summary>
        /// Property for control 'txtInitMeth_var1'
        /// </summary>
        public static readonly CxvPropertyDeclaration txtInitMeth_var1_Property = CxvPropertyDeclaration.Register(
            "txtInitMeth_var1", typeof(MMRegress_Out_Sos_ViewModel), new CxvVariableProperty()
            {
                DataPath = @"@main.Output.INITMETH",
                DisplayedCase = CxsDisplayedCase.Interactive,
            });

        /// <summary>
        /// Property for control 'txtAlgor_var1'
        /// </summary>
        public static readonly CxvPropertyDeclaration txtAlgor_var1_Property = CxvPropertyDeclaration.Register(
            "txtAlgor_var1", typeof(MMRegress_Out_Sos_ViewModel), new CxvVariableProperty()
            {
                DataPath = @"@main.Output.ALGOR",
                DisplayedCase = CxsDisplayedCase.Interactive,
            });

        /// <summary>
        /// Property for control 'txtObjFunc_var1'
        /// </summary>
        public static readonly CxvPropertyDeclaration txtObjFunc_var1_Property = CxvPropertyDeclaration.Register(
            "txtObjFunc_var1", typeof(MMRegress_Out_Sos_ViewModel), new CxvVariableProperty()
            {
                DataPath = @"@main.Output.OBJ_FUNC",
                DisplayedCase = CxsDisplayedCase.Interactive,
            });

        /// <summary>
        /// Property for control 'txtSigma_var1'
        /// </summary>
        public object txtSigma_var1 
        {
            get
            {
                return this.GetValue(txtSigma_var1_Property);
            }
        }

        /// <summary>
        /// Property for control 'txtSigmamx_var1'
        /// </summary>
        public object txtSigmamx_var1 
        {
            get
            {
                return this.GetValue(txtSigmamx_var1_Property);
            }
        }

        /// <summary>
        /// Property for control 'txtInitMeth_var1'
        /// </summary>
        public object txtInitMeth_var1 
        {
            get
            {
                return this.GetValue(txtInitMeth_var1_Property);
            }
        }

        /// <summary>
        /// Property for control 'txtAlgor_var1'
        /// </summary>
        public object txtAlgor_var1 
        {
            get
            {
                return this.GetValue(txtAlgor_var1_Property);
            }
        }

        /// <summary>
        /// Property for control 'txtObjFunc_var1'
        /// </summary>
        public object txtObjFunc_var1 
        {
            get
            {
                return this.GetValue(txtObjFunc_var1_Property);
            }
        }

        #region Overridden methods

        protected override void OnUpdateData()
        {
            // Subscribing only on the initial update keeps repeated updates from attaching
            // Case_Message more than once; OnViewClosed removes the same handler.
            if (this.IsInitialUpdate)
            {
                this.ResolvedCxsProvider.Case.Message += Case_Message;
            }
            base.OnUpdateData();
        }

        protected override void OnViewChanged()
        {
            base.OnViewChanged();

            // The grid is built after the base view change has run, so View already refers to the
            // new view when InitializeGrid casts it.
            InitializeGrid();
        }

        public override void OnViewClosed()
        {
            // Detaches the handler added in OnUpdateData, so a closed view is no longer rebuilt by
            // later case messages.
            this.ResolvedCxsProvider.Case.Message -= Case_Message;
            base.OnViewClosed();
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Group (head) rows of the current grid only; it is cleared on every rebuild and is the
        /// sole input of the expand and collapse commands.
        /// </summary>
        private List<global::BelneLia.Engineering.GridControls.DataRow> headRows = new List<global::BelneLia.Engineering.GridControls.DataRow>();
        /// <summary>
        /// Engine SIGMAMX value read in InitializeGrid; while it is null no rows are built, so the
        /// cell handler can rely on it having a value.
        /// </summary>
        private double? EngineSOSValue;
        private ICommand _expandAllCommand;
        private ICommand _collapseAllCommand;
        /// <summary>
        /// Sum of every group's weighted sum of squares, reset and filled while CalculationData is
        /// enumerated; it is the denominator for the value and percentage columns.
        /// </summary>
        private double sumDataSetWsosValue;

        private void InitializeGrid()
        {
            MMRegress_Out_Sos view = View as MMRegress_Out_Sos;
            // A missing or non-numeric SIGMAMX gives null, which clears the grid instead of
            // building rows.
            EngineSOSValue = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.SIGMAMX", "value"));
            if (!EngineSOSValue.HasValue)
            {
                if (view != null)
                {
                    view.gcResult.DataSource = null;
                }
                return;
            }
            // The data source is built even when the view is not an MMRegress_Out_Sos; in that
            // case it is simply not attached.
            BelneLia.Engineering.GridControls.DataTable dataSource = CreateDataSource();
            if (view != null)
            {
                view.gcResult.DataSource = dataSource;
                view.gcResult.CellValueQueried += GcResult_CellValueQueried;
                view.gcResult.DefaultContextMenuOpening += GcResult_DefaultContextMenuOpening;
            }
        }

        private void NavigateScreen(string tabName)
        {
            // Turns the expanded @main path into a navigation target by removing two fixed
            // segments and adding a prefix, e.g. "Top.appModelV8.A.Subobjects.B" becomes
            // "Properties!A.B".
            string navigationPath = ExpandDataPath("@main");
            navigationPath = navigationPath.Replace("Top.appModelV8.", "");
            navigationPath = navigationPath.Replace("Subobjects.", "");
            navigationPath = "Properties!" + navigationPath;
            GoToNode(navigationPath, tabName, false);

        }

        /// <summary>
        /// Refresh grid after run or reset.
        /// </summary>
        private void RefreshGridAfterRunOrReset()
        {
            var view = View as MMRegress_Out_Sos;
            if (view != null)
            {
                // The rebuild is queued on the view's dispatcher at Input priority, so it runs on
                // the UI thread after the message handler has returned.
                global::BelneLia.Engineering.GridControls.DispatcherExtensions.BeginInvokeOnce(view.Dispatcher, new Action(() =>
                {
                    InitializeGrid();
                }), System.Windows.Threading.DispatcherPriority.Input);
            }
        }

        private void Case_Message(object sender, CxsMessageEventArgs e)
        {
            foreach (var m in e.Messages)
            {
                // A status message counts only when it carries at least one data item and the
                // first item is 109; messages of other status values are ignored.
                if (m.MessageType == CxsMessageType.CTCASESTATUS &&
                    m.MessageData.Count > 0 &&
                    (int?)m.MessageData[0] == 109) /* 109 -> RUN_INIT */
                {
                    RefreshGridAfterRunOrReset();
                }
                else if (m.MessageType == CxsMessageType.STREAMSRESULT || m.MessageType == CxsMessageType.BLOCKRESULT || m.MessageType == CxsMessageType.STREAMSRESULTSCLEARED)
                {
                    RefreshGridAfterRunOrReset();
                }
            }
        }

        private void GcResult_DefaultContextMenuOpening(object sender, global::BelneLia.Engineering.GridControls.EventArgs.DefaultContextMenuEventArgs e)
        {
            // The grid's default menu entries are replaced by three items: copy, expand all and
            // collapse all, all aimed at the result grid.
            e.DefaultContextMenu.Items.Clear();
            MMRegress_Out_Sos view = View as MMRegress_Out_Sos;
            e.DefaultContextMenu.Items.Add(new MenuItem()
            {
                Icon = new Image()
                {
                    Source = BelneLia.Engineering.GridControls.Internal.ImageSourceHelper.Copy16,
                },
                Command = ApplicationCommands.Copy,
                CommandTarget = view.gcResult
            });
            e.DefaultContextMenu.Items.Add(new MenuItem()
            {
                Header = GridFormsResources.MMRegress_Out_SOS_ExpandAll,
                Command = ExpandAllCommand,
                CommandTarget = view.gcResult
            });
            e.DefaultContextMenu.Items.Add(new MenuItem()
            {
                Header = GridFormsResources.MMRegress_Out_SOS_CollapseAll,
                Command = CollapseAllCommand,
                CommandTarget = view.gcResult
            });
        }

        /// <summary>
        /// Gets ExpandAllCommand.
        /// </summary>
        public ICommand ExpandAllCommand
        {
            get
            {
                // Created once on first access, with DoExpandAll as the action and CanDoExpandAll
                // as the enabling check.
                if (this._expandAllCommand == null)
                {
                    this._expandAllCommand = new DelegateCommand<object>(this.DoExpandAll, this.CanDoExpandAll);
                }

                return this._expandAllCommand;
            }
        }

        /// <summary>
        /// Gets CollapseAllCommand.
        /// </summary>
        public ICommand CollapseAllCommand
        {
            get
            {
                // Created once on first access, with DoCollapseAll as the action and
                // CanDoCollapseAll as the enabling check.
                if (this._collapseAllCommand == null)
                {
                    this._collapseAllCommand = new DelegateCommand<object>(this.DoCollapseAll, this.CanDoCollapseAll);
                }

                return this._collapseAllCommand;
            }
        }

        private void DoExpandAll(object parameter)
        {
            foreach (var item in headRows)
            {
                item.GroupingState = global::BelneLia.Engineering.GridControls.RowGroupingState.Expanded;
            }
        }

        private bool CanDoExpandAll(object parameter)
        {
            // Expand all is enabled only while at least one head row is collapsed; with no head
            // rows it stays disabled.
            bool hasCollapseRows = false;
            foreach (var item in headRows)
            {
                if (item.GroupingState == global::BelneLia.Engineering.GridControls.RowGroupingState.Collapsed)
                {
                    hasCollapseRows = true;
                    break;
                }
            }
            return hasCollapseRows;
        }

        private void DoCollapseAll(object parameter)
        {
            foreach (var item in headRows)
            {
                item.GroupingState = global::BelneLia.Engineering.GridControls.RowGroupingState.Collapsed;
            }
        }

        private bool CanDoCollapseAll(object parameter)
        {
            // Collapse all is enabled only while at least one head row is expanded; with no head
            // rows it stays disabled.
            bool hasExpandRows = false;
            foreach (var item in headRows)
            {
                if (item.GroupingState == global::BelneLia.Engineering.GridControls.RowGroupingState.Expanded)
                {
                    hasExpandRows = true;
                    break;
                }
            }
            return hasExpandRows;
        }

        private void GcResult_CellValueQueried(object sender, global::BelneLia.Engineering.GridControls.EventArgs.CellValueQueriedEventArgs e)
        {
            // Every row's Tag is a DataSetDetailInfo set in CreateDataSource. Columns are told
            // apart by comparing headers with the same resource strings used when the columns were
            // created.
            DataSetDetailInfo rowData = e.Row.Tag as DataSetDetailInfo;
            if (e.Column.Header == TormedorResources.MMRegress_Out_Sos_Column_DataSet)
            {
                e.Data = BelneLia.Engineering.GridControls.DataRow.CreateDataCell(rowData.HeaderName);
                if (rowData.IsGroupRow)
                {
                    // Only group rows become hyperlinks: the cell's Tag holds a command that runs
                    // _navigateScreenCommand_Executed.
                    e.Data.Tag = new CxvDelegateCommand<object>(_navigateScreenCommand_Executed);
                    e.Data.Template = MMRegressResourceDictionary.ReturnDataTemplate("groupingReadonlyHyperlinkCellTemplate");
                }
            }
            else if (e.Column.Header == TormedorResources.MMRegress_Out_Sos_Column_SOSValue)
            {
                double sumColValue = 0;
                if (sumDataSetWsosValue == 0)
                {
                    sumColValue = 0;
                }
                else
                {
                    // Scales the row's share of the total by the engine value, e.g. row 9.25,
                    // total 37 and SIGMAMX 2.0 give 9.25 / 37 * 2.0 = 0.5.
                    sumColValue = rowData.WSOSValue / sumDataSetWsosValue * EngineSOSValue.Value;
                }

                // Values below 1e-14, including any negative result, are shown as 0.
                if (sumColValue < 0.00000000000001)
                {
                    sumColValue = 0;
                }

                e.Data = BelneLia.Engineering.GridControls.DataRow.CreateDataCell(sumColValue);
            }
            else
            {
                // When the engine value is exactly 0, every row shows "0%" without computing a
                // share.
                if (EngineSOSValue == 0)
                {
                    e.Data = BelneLia.Engineering.GridControls.DataRow.CreateDataCell("0%", false, contentHorizontalAlignment: System.Windows.HorizontalAlignment.Right);
                }
                else
                {
                    double sosPercentage = 0;
                    if (sumDataSetWsosValue == 0)
                    {
                        sosPercentage = 0;
                    }
                    else
                    {
                        // e.g. row 9.25 of a total of 37 gives 25, shown as "25.00%" by the f2
                        // format below; values below 1e-12 are shown as 0.
                        sosPercentage = rowData.WSOSValue / sumDataSetWsosValue * 100;
                    }

                    if (sosPercentage < 0.000000000001)
                    {
                        sosPercentage = 0;
                    }

                    string percentageCellValue = sosPercentage.ToString("f2") + "%";
                    e.Data = BelneLia.Engineering.GridControls.DataRow.CreateDataCell(percentageCellValue, false, contentHorizontalAlignment: System.Windows.HorizontalAlignment.Right);
                }
            }
        }

        /// <summary>
        /// Get value type for Data Set. Cp/T Reference like this:{"Cp/T Reference",[0,1,2]}
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, List<int>> GetValieTypeForDataSet()
        {
            // Groups AARD child indexes by each child's id, e.g. ids "A", "B", "A" at indexes 0,
            // 1, 2 give {"A": [0, 2], "B": [1]}.
            Dictionary<string, List<int>> dataSetDic = new Dictionary<string, List<int>>();
            int? childCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet(@"@main.Output.AARD", "child_count"));
            // A null child count makes the comparison false, so the dictionary is returned empty.
            for (int i = 0; i < childCount; i++)
            {
                string indexPath = string.Format("#{0}", i);
                string key = CxsConverter.ValueToString(ExpandDataPathAndGet(string.Format(@"@main.Output.AARD.{0}.#0", indexPath), "id"));
                if (!dataSetDic.ContainsKey(key))
                {
                    dataSetDic.Add(key, new List<int>() { i });
                }
                else
                {
                    dataSetDic[key].Add(i);
                }
            }
            return dataSetDic;
        }

        /// <summary>
        /// Calculation data
        /// </summary>
        private IEnumerable<DataSetDetailInfo> CalculationData(Dictionary<string, List<int>> DataSetDic)
        {
            // The method is lazy: the total is reset when enumeration starts and is complete only
            // after every group has been yielded, which CreateDataSource does before any cell is
            // queried.
            sumDataSetWsosValue = 0;

            foreach (var kvp in DataSetDic)
            {
                // One group row per data set id, holding its children and the sum of their
                // weighted sums of squares.
                DataSetDetailInfo putDataModel = new DataSetDetailInfo()
                {
                    HeaderName = kvp.Key,
                    IsGroupRow = true
                };

                List<DataSetDetailInfo> childDataList = new List<DataSetDetailInfo>();

                double sumWSOS = 0;

                foreach (var i in kvp.Value)
                {
                    DataSetDetailInfo childDataModel = new DataSetDetailInfo()
                    {
                        IndexData = i
                    };

                    string value = CxsConverter.ValueToString((this as CxvViewModel).ExpandDataPathAndGet(string.Format(@"@main.Output.LINE1.#{0}.{1}", i, kvp.Key), "value"));

                    // TEMP and PRESSURE are used alone as the row name; other LINE1 values are
                    // joined with LINE3 and LINE5 with spaces when those are not null, e.g. "X Y
                    // Z".
                    if (value == "TEMP" || value == "PRESSURE")
                    {
                        childDataModel.HeaderName = value;
                    }
                    else
                    {
                        string value3 = CxsConverter.ValueToString((this as CxvViewModel).ExpandDataPathAndGet(string.Format(@"@main.Output.LINE3.#{0}.{1}", i, kvp.Key), "value"));
                        string value5 = CxsConverter.ValueToString((this as CxvViewModel).ExpandDataPathAndGet(string.Format(@"@main.Output.LINE5.#{0}.{1}", i, kvp.Key), "value"));

                        if (value3 != null)
                        {
                            childDataModel.HeaderName = string.Format("{0} {1}", value, value3);
                        }

                        if (value5 != null)
                        {
                            childDataModel.HeaderName = childDataModel.HeaderName + " " + value5;
                        }
                    }

                    int? standDevCount = CxsConverter.ValueToInt32((this as CxvViewModel).ExpandDataPathAndGet(string.Format(@"@main.Output.STAND_DEV.#{0}.{1}", i, kvp.Key), "child_count"));

                    // An entry with no STAND_DEV child count is left out entirely: it gets no row
                    // and adds nothing to the sums.
                    if (standDevCount.HasValue)
                    {
                        double KPrime = 0;

                        for (int j = 0; j < standDevCount; j++)
                        {
                            double? value2 = CxsConverter.ValueToDouble((this as CxvViewModel).ExpandDataPathAndGet(string.Format(@"@main.Output.STAND_DEV.#{0}.{1}.#{2}", i, kvp.Key, j), "value"));

                            // Points with a missing or zero standard deviation, or a missing DIFF,
                            // are skipped, which also avoids dividing by zero.
                            if (value2.HasValue && value2 != 0)
                            {
                                double? value4 = CxsConverter.ValueToDouble((this as CxvViewModel).ExpandDataPathAndGet(string.Format(@"@main.Output.DIFF.#{0}.{1}.#{2}", i, kvp.Key, j), "value"));
                                if (value4.HasValue)
                                {
                                    // Adds (DIFF / STAND_DEV) squared for each point, e.g. 2 / 4
                                    // and 3 / 1 give 0.25 + 9 = 9.25.
                                    double? value6 = value4 / value2;
                                    double value7 = Math.Pow((double)value6, 2);
                                    KPrime += value7;
                                }
                            }
                        }
                        childDataModel.WSOSValue = KPrime;
                        sumWSOS += childDataModel.WSOSValue;
                        childDataList.Add(childDataModel);
                    }
                }

                // The group's value is the sum of its children's values, and it is added to the
                // grid-wide total before the group is yielded.
                putDataModel.ChildTypeList = childDataList;
                putDataModel.WSOSValue = sumWSOS;
                sumDataSetWsosValue += sumWSOS;

                yield return putDataModel;
            }
        }

        private global::BelneLia.Engineering.GridControls.DataTable CreateDataSource()
        {
            var columns = new List<global::BelneLia.Engineering.GridControls.DataColumn>()
            {
                // These header strings must match the comparisons in GcResult_CellValueQueried,
                // because the cell contents are chosen by header.
                new global::BelneLia.Engineering.GridControls.DataColumn(TormedorResources.MMRegress_Out_Sos_Column_DataSet) { Width = 220,IsReadOnly=true,AllowCellDrag=false},
                new global::BelneLia.Engineering.GridControls.DataColumn(TormedorResources.MMRegress_Out_Sos_Column_SOSValue) {Width=150,IsReadOnly=true},
                new global::BelneLia.Engineering.GridControls.DataColumn(TormedorResources.MMRegress_Out_Sos_Column_SOSPercentage) {Width=150,IsReadOnly=true}
            };

            var dataTable = new global::BelneLia.Engineering.GridControls.DataTable(columns);
            var rows = new List<global::BelneLia.Engineering.GridControls.DataRow>();
            Dictionary<string, List<int>> DataSetDic = GetValieTypeForDataSet();

            // Nothing is computed yet; the foreach below runs CalculationData and fills
            // sumDataSetWsosValue.
            IEnumerable<DataSetDetailInfo> GroupDataList = CalculationData(DataSetDic);

            headRows.Clear();

            foreach (DataSetDetailInfo putDataModel in GroupDataList)
            {
                var headRow = new global::BelneLia.Engineering.GridControls.DataRow(columns);
                // Each head row starts collapsed, with a grouping count equal to the number of
                // child rows added right after it.
                headRow.GroupingRowsCount = putDataModel.ChildTypeList.Count();
                headRow.Tag = putDataModel;
                headRow.GroupingState = global::BelneLia.Engineering.GridControls.RowGroupingState.Collapsed;
                List<global::BelneLia.Engineering.GridControls.DataRow> childRowList = AppendAccumulationRows(putDataModel.ChildTypeList, columns).ToList();

                // Rows are added in order as a head row followed by its own child rows, and only
                // head rows are tracked for the expand and collapse commands.
                rows.Add(headRow);
                headRows.Add(headRow);
                rows.AddRange(childRowList);
            }

            // The cells hold no values yet; they are filled on demand by the CellValueQueried
            // handler.
            dataTable.UpdateRows(rows);

            return dataTable;
        }

        private IEnumerable<global::BelneLia.Engineering.GridControls.DataRow> AppendAccumulationRows(
                IEnumerable<DataSetDetailInfo> eachTypeList,
                IEnumerable<global::BelneLia.Engineering.GridControls.DataColumn> columns)
        {
            // Makes one empty row per child, tagged with its model so the cell handler can compute
            // its values.
            foreach (DataSetDetailInfo eachTypeModel in eachTypeList)
            {
                var showData = new global::BelneLia.Engineering.GridControls.DataRow(columns);
                showData.Tag = eachTypeModel;

                yield return showData;
            }
        }

        private void _navigateScreenCommand_Executed(object parameter)
        {
            // A parameter that is not a string, or is empty, still navigates but skips the
            // selection step.
            string dataSetName = parameter as string;
            NavigateScreen(TormedorResources.MMRegress_Out_MMFHeader2);
            var view = View as MMRegress_Out_Sos;
            // Queued at Background priority, so the selection parameter is set only after the
            // navigation work already queued on the dispatcher.
            view.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (!string.IsNullOrEmpty(dataSetName))
                {
                    ResolveUpdateParameter("selectTxtIdParameter", dataSetName, false);
                }
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        #endregion
    }

    /// <summary>
    /// Row model for the grid: group rows carry a data set id, a child list and their summed value;
    /// child rows carry a name, an index and their own value.
    /// </summary>
    public class DataSetDetailInfo
    {
        public bool IsGroupRow { get; set; }

        public string HeaderName { get; set; }

        public double WSOSValue { get; set; }

        /// <summary>
        /// Receives the integer index of the entry under AARD and the output lines.
        /// </summary>
        public double IndexData { get; set; }

        private IEnumerable<DataSetDetailInfo> _childTypeList = null;
        /// <summary>
        /// Set only on group rows; for child rows it stays null.
        /// </summary>
        public IEnumerable<DataSetDetailInfo> ChildTypeList
        {
            get
            {
                return this._childTypeList;
            }
            set
            {
                this._childTypeList = value;
            }
        }
    }

}
