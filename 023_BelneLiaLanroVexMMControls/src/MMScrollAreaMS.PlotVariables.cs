/*
 * Turns the grid's selected cells into plot variable descriptors and hands them to an ad hoc plot
 * object, so the selection can be set as independent, dependent or parametric plot variables. The
 * plot object is resolved lazily from the view model's Unity container by EnsurePlotValue, which
 * must run before _plotValues is used. Routed-command handlers also adjust the grid's column
 * selection so that axis titles and curve names can be read back from the selected fields. Reading
 * ViewModel subscribes the control once to the update-display event, which invalidates grid data
 * when it fires. Vector-data helpers decide whether rows, columns and nested vectors can be
 * inserted or deleted, and Dispose releases fields, column sets, dependencies and the clipboard
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using System.Windows.Threading;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Automation.Peers;

using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;


using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;
using BelneLia.LanroVex.MMControls.Plotting;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.Engineering.GridControls;
using BelneLia.Visualisation.Controls.Support.AutomationPeers;

using GridDataColumn = BelneLia.Engineering.GridControls.DataColumn;
using GridDataRow = BelneLia.Engineering.GridControls.DataRow;
using GridDataTable = BelneLia.Engineering.GridControls.DataTable;
using GridDataCellInfo = BelneLia.Engineering.GridControls.DataCellInfo;
using GridBindingDataColumn = BelneLia.Engineering.GridControls.Bindings.BindingDataColumn;
using GridBindingDataRow = BelneLia.Engineering.GridControls.Bindings.BindingDataRow;
using GridBindingDataTable = BelneLia.Engineering.GridControls.Bindings.BindingDataTable;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMScrollAreaMS : Control, IMMScrollAreaPlot, IScrollAreaSettings, IMMScrollAreaActions, IShellZoomable, ISimulatorStatusReceiver
    {
        #region methods
        /// <summary>
        /// Builds the view-model path for one cell: DataProperty indexed by the row, then the
        /// field's PropertyPath when it has one. Example: DataProperty "Items", row 3 and path
        /// "Temp" give "Items[3].Temp"; an empty path gives "Items[3]". The invariant culture keeps
        /// the index free of locale formatting.
        /// </summary>
        private string GetPropPath(MMScrollAreaField field, int rowId)
        {
            StringBuilder pp = new StringBuilder();

            pp.Append(DataProperty).Append("[").Append(rowId.ToString(System.Globalization.CultureInfo.InvariantCulture)).Append("]");

            if (!string.IsNullOrEmpty(field.PropertyPath))
            {
                pp.Append(".").Append(field.PropertyPath);
            }

            return pp.ToString();
        }

        /// <summary>
        /// Fills the caller's list with one PlotVariableDescriptor for each selected cell that maps
        /// to a plottable value field. Each cell's path comes from GetPropPath and is resolved
        /// through the view model. The runtime type of the resolved data decides which descriptor
        /// fields are filled.
        /// </summary>
        private void PlotVariablesFromSelection(List<object> selection)
        {
            // The list is cleared before the early returns, so the caller gets an empty list
            // rather than stale entries when nothing qualifies.
            selection.Clear();

            List<GridDataCellInfo> selectedCells = DataGrid.TotalSelectedCells.ToList();

            // No selected cell, or just one, yields no descriptors at all.
            if (selectedCells.Count < 2)
            {
                return;
            }
            // Reading ViewModel also calls TrySubscribeEvents.
            if (ViewModel == null)
            {
                return;
            }

            // Counts the descriptors added so far. Only manual variable data uses it, as its
            // Location.
            int index = -1;
            foreach (GridDataCellInfo itemData in selectedCells)
            {
                var bindCol = itemData.Column as GridBindingDataColumn;

                // Cells whose column has no field entry in DataColumnMap contribute nothing.
                if (DataColumnMap.ContainsKey(bindCol))
                {
                    var row = itemData.Row as GridBindingDataRow;
                    // The row's position within its binding table is the vector index used both in
                    // the property path and as the descriptor's Location.
                    var rowIndex = (row.DataTable as GridBindingDataTable).Rows.IndexOf(row);

                    MMScrollAreaField field = DataColumnMap[bindCol];
                    // Matching is on the exact runtime type name, so the text, basis and units
                    // fields add nothing. A subclass with a different name falls through to the
                    // default branch.
                    switch (field.GetType().Name)
                    {
                        case "MMScrollAreaTextField":
                            break;
                        case "MMScrollAreaComboValueField":
                            CxvVariableData vData = ViewModel.ResolveViewPropertyPath(GetPropPath(field, rowIndex)) as CxvVariableData;
                            if (vData == null)
                            {
                                break;
                            }
                            break;
                        case "MMScrollAreaBasisField":
                            break;
                        case "MMScrollAreaUnitsField":
                            break;
                        default:
                            if (field is MMScrollAreaValueField valueField) //cover any MMScrollAreaValueField derived classes
                            {
                                // Only fields bound to the whole variable are plotted, meaning
                                // those with no member or with the member "Value". Fields showing
                                // any other member are skipped.
                                if (string.IsNullOrEmpty(valueField.VariableDataMember)
                                    || valueField.VariableDataMember == "Value")
                                {
                                    // Which of the three branches below applies depends on the
                                    // type of the resolved object. Any other type adds nothing.
                                    object viewData = ViewModel.ResolveViewPropertyPath(GetPropPath(field, rowIndex));
                                    if (viewData is CxvVariableData variableData)
                                    {
                                        // Column is the display index of the field's grid column,
                                        // or -1 when it has none. The header of the cell's column
                                        // becomes Decorated_name.
                                        index++;
                                        selection.Add(new PlotVariableDescriptor()
                                        {
                                            Path = variableData.DataPath,
                                            CurrentValue = variableData.Value,
                                            ExposeAs = variableData.ResolvedExposeAs,
                                            Column = valueField.DataColumn == null ? -1 : valueField.DataColumn.DisplayIndex,
                                            Location = rowIndex,
                                            Dimension = variableData.Dimension,
                                            Units = variableData.Units,
                                            Decorated_name = itemData.Column.Header
                                        });
                                    }
                                    else if (viewData is AdsVariableData adsVariableData)
                                    {
                                        // ADS data carries no expose-as information, so it is
                                        // tagged Result and gets no Dimension or Decorated_name.
                                        index++;
                                        selection.Add(new PlotVariableDescriptor()
                                        {
                                            Path = adsVariableData.DataPath,
                                            CurrentValue = adsVariableData.Value,
                                            ExposeAs = CxvVariableTypeCode.Result,
                                            Column = valueField.DataColumn == null ? -1 : valueField.DataColumn.DisplayIndex,
                                            Location = rowIndex,
                                            Units = adsVariableData.Units
                                        });
                                    }
                                    else if (viewData is CxvManualVariableData var && var.Path != null)
                                    {
                                        // Manual data needs a non-null Path. Column comes from
                                        // valueField.Field.Column rather than a display index.
                                        // Location is the running count rather than the row: after
                                        // two earlier descriptors, index becomes 2.
                                        index++;
                                        selection.Add(new PlotVariableDescriptor()
                                        {
                                            Path = var.Path,
                                            CurrentValue = var.Value,
                                            ExposeAs = CxvVariableTypeCode.Result,
                                            Column = valueField.Field == null ? -1 : valueField.Field.Column,
                                            Location = index,
                                            Decorated_name = itemData.Column.Header
                                        });
                                    }
                                }
                            }
                            break;
                    }
                }

            }
        }

        /// <summary>
        /// Resolves the AdhocPlot once and registers it as IAdhocPlot under the control's Name, so
        /// later lookups by that name get the same instance. The externally controlled lifetime
        /// means the container does not own the instance. With no view model, _plotValues stays
        /// null, which every caller checks.
        /// </summary>
        private void EnsurePlotValue()
        {
            if (_plotValues == null)
            {
                if (this.ViewModel == null)
                {
                    return;
                }
                _plotValues = ViewModel.UnityContainer.Resolve<AdhocPlot>();
                ViewModel.UnityContainer.RegisterInstance<IAdhocPlot>(this.Name, _plotValues, new ExternallyControlledLifetimeManager()); // this is to support the scroll area's consumer implementation.
            }
        }

        /// <summary>
        /// Sets the current selection as the independent variable with the given axis title. Unlike
        /// SetDependentVariable, it forwards even an empty selection.
        /// </summary>
        public void SetIndependentVariable(string xAxisTitle)
        {
            if (this.ViewModel == null)
            {
                return;
            }
            EnsurePlotValue();
            if (_plotValues != null)
            {
                List<object> selection = new List<object>();
                PlotVariablesFromSelection(selection);
                _plotValues.SetIndependentVariable(this.ViewModel, selection, xAxisTitle);
            }
        }

        /// <summary>
        /// The plot object is only resolved and called when at least one descriptor was collected.
        /// An empty selection does nothing.
        /// </summary>
        public void SetDependentVariable(List<string> curveLst)
        {
            if (this.ViewModel == null)
            {
                return;
            }
            List<object> selection = new List<object>();
            PlotVariablesFromSelection(selection);
            if (selection.Count > 0)
            {
                EnsurePlotValue();
                if (_plotValues != null)
                {
                    _plotValues.SetDependentVariable(this.ViewModel, selection, curveLst);
                }
            }
        }

        /// <summary>
        /// Forwards the current selection as a parametric variable, including an empty one.
        /// </summary>
        public void SetParametricVariable()
        {
            EnsurePlotValue();
            if (_plotValues != null)
            {
                CxvViewModel viewModel = this.DataContext as CxvViewModel;
                List<object> selection = new List<object>();
                PlotVariablesFromSelection(selection);
                _plotValues.SetParametricVariable(viewModel, selection);
            }
        }

        #region Overrides

        /// <summary>
        /// Makes display column 0 the independent variable and uses the first selected field name
        /// as the axis title.
        /// </summary>
        private void OnSetDefaultIndependentVariable_Executed(System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            EnsurePlotValue();
            if (_plotValues != null)
            {
                // Selecting column 0 with clearing replaces the user's selection.
                // SetIndependentVariable then collects its descriptors from that column's
                // selection.
                SelectField(0, true);

                List<string> Selfields = GetSelectedFields();
                List<string> lstFields = new List<string>();

                foreach (string field in Selfields)
                {
                    if (!lstFields.Contains(field))
                    {
                        lstFields.Add(field);
                    }
                }
                // The title stays empty when no field name is selected.
                string xAxisTitle = "";
                if (lstFields.Count > 0)
                {
                    xAxisTitle = lstFields[0];
                }
                SetIndependentVariable(xAxisTitle);
            }
            // Marked handled even when no plot object could be resolved, so routing stops here.
            e.Handled = true;
        }

        /// <summary>
        /// Static command callback that forwards to the instance when the sender is an
        /// MMScrollAreaMS. Other senders are ignored. The other static callbacks below follow the
        /// same pattern.
        /// </summary>
        private static void SetDefaultIndependentVariable_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MMScrollAreaMS scrollArea = sender as MMScrollAreaMS;
            if (scrollArea != null)
            {
                scrollArea.OnSetDefaultIndependentVariable_Executed(e);
            }
        }

        private void OnSetDefaultIndependentVariable_CanExecute(System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // This command is always enabled.
            e.CanExecute = true;
            e.Handled = true;
        }

        private static void SetDefaultIndependentVariable_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            MMScrollAreaMS scrollArea = sender as MMScrollAreaMS;
            if (scrollArea != null)
            {
                scrollArea.OnSetDefaultIndependentVariable_CanExecute(e);
            }
        }

        /// <summary>
        /// Collects descriptors first, then reselects the grid columns they came from, so that the
        /// axis title can be read from the selected fields.
        /// </summary>
        private void OnSetIndependentVariable_Executed(System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            EnsurePlotValue();
            if (_plotValues != null)
            {
                CxvViewModel viewModel = this.DataContext as CxvViewModel;
                List<object> selection = new List<object>();
                PlotVariablesFromSelection(selection);


                // Distinct columns in first-seen order. Example: descriptors in columns 3, 3 and 5
                // give [3, 5]. SelectField(3, true) clears the selection and selects 3, then
                // SelectField(5, false) adds 5.
                List<int> lstSelectFields = new List<int>();
                foreach (PlotVariableDescriptor variableData in selection)
                {
                    int currentCol = variableData.Column;
                    if (!lstSelectFields.Contains(currentCol))
                    {
                        lstSelectFields.Add(currentCol);
                    }
                }
                for (int i = 0; i < lstSelectFields.Count; i++)
                {
                    SelectField(lstSelectFields[i], i == 0);
                }

                List<string> Selfields = GetSelectedFields();
                string xAxisTitle = "";
                if (Selfields.Count > 0)
                {
                    xAxisTitle = Selfields[0];
                }
                // The descriptors were collected before reselecting, so changing the column
                // selection does not alter what is plotted.
                _plotValues.SetIndependentVariable(viewModel, selection, xAxisTitle);
            }
            e.Handled = true;
        }

        private static void SetIndependentVariable_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MMScrollAreaMS scrollArea = sender as MMScrollAreaMS;
            if (scrollArea != null)
            {
                scrollArea.OnSetIndependentVariable_Executed(e);
            }
        }

        private void OnSetIndependentVariable_CanExecute(System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // Enabled when exactly one column is selected, any row is selected, or more than two
            // cells are selected.
            bool isColumn = DataGrid.SelectedColumns.Count() == 1;
            bool isRow = DataGrid.SelectedRows.FirstOrDefault() != null;
            bool isMore2Columns = DataGrid.SelectedCells.Count() > 2;

            // Otherwise CanExecute and Handled stay untouched, so the query keeps routing and
            // another handler may answer it.
            if (isColumn || isRow || isMore2Columns)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
        }

        private static void SetIndependentVariable_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            MMScrollAreaMS scrollArea = sender as MMScrollAreaMS;
            if (scrollArea != null)
            {
                scrollArea.OnSetIndependentVariable_CanExecute(e);
            }
        }

        /// <summary>
        /// Sets the selection as dependent variables. Curve names come from the currently selected
        /// field names, or from the descriptors' columns when no field is selected.
        /// </summary>
        private void OnSetDependentVariable_Executed(System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            List<object> selection = new List<object>();
            PlotVariablesFromSelection(selection);

            if (selection.Count > 0)
            {
                EnsurePlotValue();
                if (_plotValues != null)
                {
                    List<string> Selfields = GetSelectedFields();
                    List<string> lstFields = new List<string>();

                    // With no field selected, the columns of the descriptors are selected the same
                    // way as for the independent variable, and their names become the curve list.
                    if (Selfields.Count == 0)
                    {
                        List<int> lstSelectFields = new List<int>();
                        foreach (PlotVariableDescriptor variableData in selection)
                        {
                            int currentCol = variableData.Column;
                            if (!lstSelectFields.Contains(currentCol))
                            {
                                lstSelectFields.Add(currentCol);
                            }
                        }
                        for (int i = 0; i < lstSelectFields.Count; i++)
                        {
                            SelectField(lstSelectFields[i], i == 0);
                        }
                        lstFields = GetSelectedFields();
                    }
                    else
                    {
                        // Removes duplicate names while keeping order. Example: ["A", "B", "A"]
                        // becomes ["A", "B"].
                        foreach (string field in Selfields)
                        {
                            if (!lstFields.Contains(field))
                            {
                                lstFields.Add(field);
                            }
                        }
                    }
                    CxvViewModel viewModel = DataContext as CxvViewModel;
                    _plotValues.SetDependentVariable(viewModel, selection, lstFields);
                }
            }
            e.Handled = true;
        }

        private static void SetDependentVariable_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MMScrollAreaMS scrollArea = sender as MMScrollAreaMS;
            if (scrollArea != null)
            {
                scrollArea.OnSetDependentVariable_Executed(e);
            }
        }

        private void OnSetDependentVariable_CanExecute(System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // Unlike the independent-variable rule, any number of selected columns above zero
            // enables this command.
            bool isColumn = DataGrid.SelectedColumns.FirstOrDefault() != null;
            bool isRow = DataGrid.SelectedRows.FirstOrDefault() != null;
            bool isMore2Columns = DataGrid.SelectedCells.Count() > 2;

            if (isColumn || isRow || isMore2Columns)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
        }

        private static void SetDependentVariable_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            MMScrollAreaMS scrollArea = sender as MMScrollAreaMS;
            if (scrollArea != null)
            {
                scrollArea.OnSetDependentVariable_CanExecute(e);
            }
        }

        /// <summary>
        /// Same path as SetParametricVariable, but also marks the command handled.
        /// </summary>
        private void OnSetParametricVariable_Executed(System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            EnsurePlotValue();
            if (_plotValues != null)
            {
                CxvViewModel viewModel = this.DataContext as CxvViewModel;
                List<object> selection = new List<object>();
                PlotVariablesFromSelection(selection);
                _plotValues.SetParametricVariable(viewModel, selection);
            }
            e.Handled = true;
        }

        private static void SetParametricVariable_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MMScrollAreaMS scrollArea = sender as MMScrollAreaMS;
            if (scrollArea != null)
            {
                scrollArea.OnSetParametricVariable_Executed(e);
            }
        }

        private void OnSetParametricVariable_CanExecute(System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // Same enabling rule as the independent-variable command.
            bool isColumn = DataGrid.SelectedColumns.Count() == 1;
            bool isRow = DataGrid.SelectedRows.FirstOrDefault() != null;
            bool isMore2Columns = DataGrid.SelectedCells.Count() > 2;

            if (isColumn || isRow || isMore2Columns)
            {
                e.CanExecute = true;
                e.Handled = true;
            }
        }

        private static void SetParametricVariable_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            MMScrollAreaMS scrollArea = sender as MMScrollAreaMS;
            if (scrollArea != null)
            {
                scrollArea.OnSetParametricVariable_CanExecute(e);
            }
        }

        #endregion

        /// <summary>
        /// Selects the grid column whose DisplayIndex equals displayId, optionally clearing the
        /// existing selection first. Clearing happens even when the id is out of range, which
        /// leaves nothing selected.
        /// </summary>
        public void SelectField(int displayId, bool clearCurrentSelection)
        {
            if (clearCurrentSelection)
            {
                this.ClearSelection();
            }

            // Only the upper bound is checked. A negative id such as -1 passes, but selects
            // nothing unless some column has that display index.
            if (displayId < this.DataTable.Columns.Count)
            {
                var col = GetColumnByDisplayId(displayId);
                if (col != null) this.DataGrid.SelectColumn(col);
            }
        }

        /// <summary>
        /// Linear scan that returns the first column with a matching DisplayIndex, or null.
        /// </summary>
        private GridDataColumn GetColumnByDisplayId(int displayId)
        {
            return this.DataTable.Columns
                .Where(c => c.DisplayIndex == displayId)
                .FirstOrDefault();
        }

        /// <summary>
        /// Deselects one column and leaves the rest of the selection alone. It uses the same bound
        /// check and lookup as SelectField.
        /// </summary>
        public void UnSelectField(int displayId)
        {
            if (displayId < this.DataTable.Columns.Count)
            {
                var col = GetColumnByDisplayId(displayId);
                if (col != null)
                    this.DataGrid.DeselectColumn(col);
            }
        }

        #region IScrollAreaSettings
        string IScrollAreaSettings.Name { get { return this.Name; } }

        /// <summary>
        /// This method is called to save the current grid settings.
        /// </summary>
        string IScrollAreaSettings.SaveGridSettings()
        {
            // Returns null when there is no grid. The same six layout options are used here and in
            // RestoreGridSettings, so the two sets should stay identical.
            if (DataGrid == null)
                return null;

            return DataGrid.SaveLayoutSettings(
                Engineering.GridControls.Layouts.LayoutOption.Column |
                Engineering.GridControls.Layouts.LayoutOption.Width |
                Engineering.GridControls.Layouts.LayoutOption.Group |
                Engineering.GridControls.Layouts.LayoutOption.Indent |
                Engineering.GridControls.Layouts.LayoutOption.VirtualGroup |
                Engineering.GridControls.Layouts.LayoutOption.MiscSettings);
        }

        /// <summary>
        /// This method is called to restore grid settings.
        /// </summary>
        void IScrollAreaSettings.RestoreGridSettings(string settings)
        {
            if (DataGrid == null)
                return;

            DataGrid.LoadLayoutSettings(settings,
                Engineering.GridControls.Layouts.LayoutOption.Column |
                Engineering.GridControls.Layouts.LayoutOption.Width |
                Engineering.GridControls.Layouts.LayoutOption.Group |
                Engineering.GridControls.Layouts.LayoutOption.Indent |
                Engineering.GridControls.Layouts.LayoutOption.VirtualGroup |
                Engineering.GridControls.Layouts.LayoutOption.MiscSettings);

            // Set only after a load has actually been attempted on an existing grid.
            _isLayoutSettingRestored = true;
        }
        #endregion

        #region ISimulatorStatusReceiver implementation
        /// <summary>
        /// The grid's data source, read on each access.
        /// </summary>
        private GridDataTable DataTable { get => DataGrid.DataSource; }
        /// <summary>
        /// Each read also calls TrySubscribeEvents, so the first use of ViewModel attempts the
        /// event subscription.
        /// </summary>
        private CxvViewModel ViewModel
        {
            get
            {
                var viewModel = DataContext as CxvViewModel;

                TrySubscribeEvents();
                return viewModel;
            }
        }

        /// <summary>
        /// The flag is set even when no view model or aggregator was found. Only the first call can
        /// subscribe, and a DataContext set later does not cause another attempt.
        /// </summary>
        private void TrySubscribeEvents()
        {
            if (!_hasSubscribedEvents)
            {
                CxvViewModel viewModel = DataContext as CxvViewModel;
                if ((viewModel != null) && (viewModel.UnityContainer != null))
                {
                    IEventAggregator eventAggregator = viewModel.UnityContainer.TryResolve<IEventAggregator>();
                    if (eventAggregator != null)
                    {
                        eventAggregator.GetEvent<UpdateDisplayEvent>().Subscribe(this.OnUpdateDisplayEvent);
                    }
                }
                _hasSubscribedEvents = true;
            }
        }

        /// <summary>
        /// Unsubscribes through the current DataContext's container and leaves the subscription
        /// flag unchanged.
        /// </summary>
        private void UnsubscribeEvents()
        {
            CxvViewModel viewModel = this.DataContext as CxvViewModel;
            if ((viewModel != null) && (viewModel.UnityContainer != null))
            {
                IEventAggregator eventAggregator = viewModel.UnityContainer.TryResolve<IEventAggregator>();
                if (eventAggregator != null)
                {
                    eventAggregator.GetEvent<UpdateDisplayEvent>().Unsubscribe(this.OnUpdateDisplayEvent);
                }
            }
        }

        /// <summary>
        /// Refreshes the grid only when both the grid and a DataRetriever exist.
        /// </summary>
        private void OnUpdateDisplayEvent(UpdateDisplayEventArgs args)
        {
            if (DataGrid != null)
            {
                if (this.DataRetriever != null)
                {
                    DataGrid.InvalidateData();
                }

            }
        }

        public void InvalidateGridData()
        {
            DataGrid.InvalidateData();
        }

        /// <summary>
        /// Publishes an empty update-display event to every subscriber, this control included,
        /// which then invalidates its own grid when it has a DataRetriever. Nothing happens without
        /// a view model, container or aggregator.
        /// </summary>
        public void PublishUpdateDisplayEvent()
        {
            if (this.DataContext is CxvViewModel viewModel)
            {
                var unityContainer = viewModel.UnityContainer;
                if (unityContainer != null)
                {
                    IEventAggregator eventAggregator = unityContainer.TryResolve<IEventAggregator>();
                    eventAggregator?.GetEvent<UpdateDisplayEvent>().Publish(BelneLia.LanroVex.MMControls.CompositeEvents.UpdateDisplayEventArgs.Empty);
                }
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Resolves "DataContext." plus DataProperty through a new CxvPropertyWatch on each read.
        /// The result is null when the path does not lead to a CxvVectorPropertyData.
        /// </summary>
        internal CxvVectorPropertyData FirstLevelVectorData
        {
            get
            {
                var pathWatch = new CxvPropertyWatch();
                return pathWatch.ResolvePropertyPath(this, "DataContext." + DataProperty) as CxvVectorPropertyData;
            }
        }

        /// <summary>
        /// Returns null when there is no view model.
        /// </summary>
        private CxsDataProvider CxsProvider
        {
            get
            {
                if (ViewModel == null)
                    return null;

                return ViewModel.ResolvedCxsProvider;
            }
        }

        /// <summary>
        /// Returns the vector from the first repeater field that resolves one. A non-empty
        /// SecondLevelVectorProperty is read on element 0 of the first-level vector. Otherwise
        /// CountPath is used with ".Count" removed. Example: CountPath "Items[0].Sub.Count"
        /// resolves "DataContext.Items[0].Sub". Repeaters that resolve nothing are skipped.
        /// </summary>
        private CxvVectorPropertyData SecondLevelVectorData
        {
            get
            {
                if (MMFields == null)
                    return null;

                var pathWatch = new CxvPropertyWatch();

                foreach (var field in MMFields)
                {
                    if (field is MMScrollAreaFieldRepeater repeaterField)
                    {
                        CxvVectorPropertyData propData = null;
                        if (!string.IsNullOrEmpty(repeaterField.SecondLevelVectorProperty))
                        {
                            propData = pathWatch.ResolvePropertyPath(this, string.Format(CultureInfo.InvariantCulture,
                                "DataContext.{0}[0].{1}", DataProperty, repeaterField.SecondLevelVectorProperty)) as CxvVectorPropertyData;
                        }
                        else if (!string.IsNullOrEmpty(repeaterField.CountPath))
                        {
                            propData = pathWatch.ResolvePropertyPath(this, "DataContext." + repeaterField.CountPath.Replace(".Count", "")) as CxvVectorPropertyData;
                        }

                        if (propData != null)
                            return propData;
                    }
                }

                return null;
            }
        }



        #endregion

        #region Dispose / Destructor

        /// <summary>
        /// Standard dispose pattern. All cleanup is in the disposing branch, so the finalizer's
        /// Dispose(false) releases nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        ~MMScrollAreaMS()
        {
            Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cleanup managed resources
                if (this.MMFields != null)
                {
                    foreach (var field in this.MMFields)
                    {
                        var disp = field as IDisposable;
                        if (disp != null)
                        {
                            disp.Dispose();
                        }
                    }
                    // Nulling the backing fields makes a repeated Dispose skip the field and
                    // column-set loops.
                    _MMFields = null;
                }

                if (_MMColumnSets != null)
                {
                    foreach (var columnSet in this.MMColumnSets)
                    {
                        columnSet.Dispose();
                    }
                    _MMColumnSets = null;
                }

                // Dependency clearing runs on every Dispose(true) call, even a repeated one.
                ClearExpandedFieldDependencies();
                ClearDataPropertyDependencies();


                if (ClipboardDataObject != null)
                {
                    ClipboardDataObject.Dispose();
                }
            }

        }
        #endregion

        #region Automation

        /// <summary>
        /// The automation peer reports the runtime type name as its class name and the control's
        /// Name as its name.
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            UIACustomControlAutomationPeer peer = new UIACustomControlAutomationPeer(this);

            peer.ClassName = this.GetType().Name;
            peer.GetNameFunction = delegate (FrameworkElement control) { return (control as MMScrollAreaMS).Name; };

            return peer;
        }

        #endregion

        #region Context Menu Methods

        /// <summary>
        /// Loads an image from the Images folder of the assembly that holds
        /// MMScrollAreaContextMenu, using a pack URI built from the assembly's full name. Example:
        /// "Delete.png" resolves to ".../component/Images/Delete.png".
        /// </summary>
        private static Image GetContextItemIcon(string strImage)
        {
            Image itemImage = new Image();

            string strResourceFile = "pack://application:,,,/" + typeof(MMScrollAreaContextMenu).Assembly.FullName + ";component/Images/";
            itemImage.Source = new BitmapImage(new Uri(strResourceFile + strImage));

            return itemImage;
        }
        /// <summary>
        /// Plain flags that the SetCanInsertDelete methods below keep in step with the vector data.
        /// </summary>
        internal bool CanDelete2ndLevelVector
        {
            get { return this._canDelete2ndLevelVector; }
            set { _canDelete2ndLevelVector = value; }
        }

        internal bool CanInsert2ndLevelVector
        {
            get { return this._canInsert2ndLevelVector; }
            set { _canInsert2ndLevelVector = value; }
        }

        internal bool CanDelete1stLevelVector
        {
            get { return this._canDelete1stLevelVector; }
            set { _canDelete1stLevelVector = value; }
        }

        internal bool CanInsert1stLevelVector
        {
            get { return this._canInsert1stLevelVector; }
            set { _canInsert1stLevelVector = value; }
        }

        /// <summary>
        /// Both flags are reset to false first. A missing DataContext, or a resolved object that is
        /// not an IBindingList, therefore leaves insert and delete disabled. Otherwise the flags
        /// mirror AllowRemove and AllowNew of row 0's second-level collection.
        /// </summary>
        private void SetCanInsertDelete2ndLevelVector(MMScrollAreaFieldRepeater repeaterField)
        {
            CanDelete2ndLevelVector = false;
            CanInsert2ndLevelVector = false;

            if (this.DataContext == null)
                return;

            var pathWatch = new CxvPropertyWatch();
            var vectorCollection = pathWatch.ResolvePropertyPath(this, string.Format(CultureInfo.InvariantCulture,
                "DataContext.{0}[0].{1}", DataProperty, repeaterField.SecondLevelVectorProperty)) as System.ComponentModel.IBindingList;

            if (vectorCollection == null)
                return;

            CanDelete2ndLevelVector = vectorCollection.AllowRemove;
            CanInsert2ndLevelVector = vectorCollection.AllowNew;
        }

        /// <summary>
        /// Unlike the second-level method, this leaves the flags unchanged when there is no
        /// first-level vector.
        /// </summary>
        private void SetCanInsertDelete1stLevelVector(bool attachCountChange)
        {
            var vectorData = FirstLevelVectorData;

            if (vectorData == null)
                return;

            CanInsert1stLevelVector = vectorData.AllowNew;
            CanDelete1stLevelVector = vectorData.AllowRemove;

            // The CountChanged handler calls back with false, so a count change refreshes the
            // flags without attaching another handler.
            if (attachCountChange && vectorData.IndexBasis != null)
            {
                vectorData.IndexBasis.CountChanged += IndexBasis_CountChanged;
            }
        }

        private void IndexBasis_CountChanged(object sender, EventArgs e)
        {
            SetCanInsertDelete1stLevelVector(false);
        }


        /// <summary>
        /// A vertical column delete needs every selected column's tag to be a field with an
        /// ExpandedId. The fields come from the selected columns, or from one selected cell when no
        /// column is selected. Each ExpandedId must also be removable from the second-level vector,
        /// when one exists.
        /// </summary>
        private static bool CanDeleteSelectedColumnVertical(MMScrollAreaMS sa)
        {
            bool canDelete = true;

            foreach (var col in sa.DataGrid.SelectedColumns)
            {
                var selCol = col.Tag as MMScrollAreaField;
                if (selCol == null || !selCol.ExpandedId.HasValue)
                {
                    canDelete = false;
                    break;
                }
            }

            if (canDelete)
            {
                var pathWatch = new CxvPropertyWatch();
                List<MMScrollAreaField> fieldList = new List<MMScrollAreaField>();
                // With no selected columns, the first loop passes trivially. A single selected
                // cell then stands in for the column, and any other cell count returns false.
                if (sa.DataGrid.SelectedColumns.Count() > 0)
                {
                    foreach (var col in sa.DataGrid.SelectedColumns)
                    {
                        fieldList.Add(col.Tag as MMScrollAreaField);
                    }
                }
                else if (sa.DataGrid.SelectedCells.Count() == 1)
                {
                    fieldList.Add(sa.DataGrid.SelectedCells.First().Column.Tag as MMScrollAreaField);
                }
                else
                    return false;

                // second level vector
                var vectorData = sa.SecondLevelVectorData;
                // Without second-level vector data, the result stays true after the tag checks.
                if (vectorData != null)
                {
                    foreach (var selCol in fieldList)
                    {
                        if (selCol == null || !selCol.ExpandedId.HasValue || !vectorData.AllowRemoveAt(selCol.ExpandedId.Value))
                        {
                            canDelete = false;
                            break;
                        }
                    }
                }
            }

            return canDelete;
        }

        /// <summary>
        /// A vertical row delete is checked against the first-level vector's IndexBasis. It returns
        /// false when there is no vector, no IndexBasis, or no qualifying selection.
        /// </summary>
        private static bool CanDeleteSelectedRowVertical(MMScrollAreaMS sa)
        {
            var pathWatch = new CxvPropertyWatch();
            var vectorData = sa.FirstLevelVectorData;
            if (vectorData == null)
                return false;

            // Single click on Row Tag
            if (sa.DataGrid.SelectedRows.Count() == 0 && sa.DataGrid.SelectedCells.Count() == 1)
            {
                // A single cell with no selected row is checked by the position of its row. A row
                // not found in the data source gives -1 and returns false.
                int rowIndex = sa.DataGrid.DataSource.Rows.IndexOf(sa.DataGrid.SelectedCells.First().Row);
                if (rowIndex < 0)
                    return false;

                if (vectorData.IndexBasis != null)
                {
                    return vectorData.IndexBasis.AllowRemoveAt(rowIndex);
                }
            }
            else if (sa.DataGrid.SelectedRows.Count() > 0 && vectorData.IndexBasis != null)
            {
                // True as soon as any selected row may be removed. Example: with rows 1 and 4
                // selected and only row 4 removable, the result is true.
                foreach (var row in sa.DataGrid.SelectedRows)
                    if (vectorData.IndexBasis.AllowRemoveAt(sa.DataGrid.DataSource.Rows.IndexOf(row)))
                        return true;
            }

            return false;
        }
        #endregion
        #endregion
    }
}
