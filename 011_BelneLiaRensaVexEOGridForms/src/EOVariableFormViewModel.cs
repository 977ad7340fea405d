/*
 * Hosts one EOVariableFormDataTable per style sheet, all sharing one EOVariablePageWrapperManager,
 * and fans refresh requests out to them through Update. The node is resolved lazily from the
 * "main" CXS path or, failing that, the "handle" parameter. OnUnityContainerChanged subscribes to
 * view-filter, import and settings-saved events plus the case Message event; OnViewClosed must
 * undo each subscription. Sheet commands act on ActiveDataTable, the first table whose IsActive is
 * true. PublishDropPackage turns the grid's column, row or cell selection into an EOGridCopyEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Practices.Unity;
using BelneLia.RensaVex.EOGridForms.Data;
using BelneLia.RensaVex.EOGridForms.Dialogs;
using BelneLia.RensaVex.Infrastructure;
using BelneLia.RensaVex.EOGridData;
using BelneLia.RensaVex.Infrastructure.Events;
using NavigationGroupKeys = BelneLia.LanroVex.Infrastructure.NavigationGroupKeys;
using StyleSheetInfo = BelneLia.RensaVex.EOGridData.StyleSheetInfo;
using SheetType = BelneLia.RensaVex.EOGridData.SheetType;
using SheetView = BelneLia.RensaVex.EOGridData.SheetView;
using Microsoft.Practices.Composite.Events;
using BelneLia.RensaVex.Localization;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;


namespace BelneLia.RensaVex.EOGridForms
{
  public class EOVariableFormViewModel : HysGridPageViewModelBase
  {
    /// <summary>
    /// Null means not yet resolved; a null result is not cached, so each read retries.
    /// </summary>
    private string _nodeCXSPath;
    private long? _nodeHandle;
    private IHysysViewable _nodeHysysViewable;
    /// <summary>
    /// Prefixes stripped by GetCurrentRecordPath; only the UnitOps one also gates the ACM branch of
    /// GetTrimmedRecordPath.
    /// </summary>
    const string CxsPathBlocksPrefix = "Top.appModel.FlowSheetObjects.UnitOps.";
    const string CxsPathStreamsPrefix = "Top.appModel.FlowSheetObjects.Streams.";
    private CxsCase _case;

    public static readonly CxvPropertyDeclaration unitopName_var_Property = CxvPropertyDeclaration.Register("unitopName_var", typeof(EOVariableFormViewModel), new CxvVariableProperty() { DataPath = "@main", ExposeAs = CxvVariableTypeCode.String, IsReadOnly = true });

    public object unitopName_var { get { return GetValue(unitopName_var_Property); } }

    public string NodeCXSPath
    {
      get
      {
        if (_nodeCXSPath == null)
        {
          _nodeCXSPath = ResolveParameter("main") as string;
        }

        return _nodeCXSPath;
      }
    }

    public long? NodeHandle
    {
      get
      {
        if (_nodeHandle == null)
        {
          // A missing handle or one of another type resolves to null, and that null is retried on
          // the next read.
          _nodeHandle = ResolveParameter("handle") as long?;
        }
        return _nodeHandle;
      }
    }

    public override IHysysViewable MainNode
    {
      get
      {
        if (_nodeHysysViewable == null)
        {
          IHysysViewableCreator creator = UnityContainer.Resolve<IHysysViewableCreator>();
          // The CXS path takes precedence. If "GetViewable" fails or returns 0 the node stays
          // null, and the handle fallback is not tried on this read.
          if (creator != null && NodeCXSPath != null)
          {
            var r = ResolvedCxsProvider.InvokeAction(_nodeCXSPath, "GetViewable", false);

            long nodeHandle = 0L;

            if (r.Succeeded)
            {
              nodeHandle = (long)r.Result;
            }

            if (nodeHandle != 0L)
            {
              _nodeHysysViewable = creator.GetViewableFromHandle(nodeHandle);
            }
          }
          else if (creator != null && NodeHandle != null && NodeHandle != 0L)
          {
            _nodeHysysViewable = creator.GetViewableFromHandle(_nodeHandle.Value);
          }
        }
        return _nodeHysysViewable;
      }
    }

    public EOVariableFormViewModel()
    {
      // WrapperManager casts BaseWrapperManager back to this type, so it must stay an
      // EOVariablePageWrapperManager.
      BaseWrapperManager = new EOVariablePageWrapperManager();
      FormDataTables = new List<EOVariableFormDataTable>();
    }

    protected override void OnUnityContainerChanged()
    {
      if (UnityContainer != null)
      {
        // Each subscription here has a matching Unsubscribe in OnViewClosed, which uses the same
        // method groups.
        UnityContainer.Resolve<IEventAggregator>().GetEvent<ViewFilterChangedEvent>().Subscribe(OnViewFilterChanged);
        UnityContainer.Resolve<IEventAggregator>().GetEvent<EOVariableImportedEvent>().Subscribe(this.OnEOVariableImportedEvent);
        UnityContainer.Resolve<IEventAggregator>().GetEvent<EOVariableFormSettingsSavedEvent>().Subscribe(this.OnEOVariableFormSettingsSavedEvent);
        if (ResolvedCxsProvider != null)
        {
          // The case is kept in _case so OnViewClosed can detach from the same instance.
          _case = ResolvedCxsProvider.Case;
          if (_case != null)
          {
            _case.Message += Case_Message;
          }
        }
      }
      base.OnUnityContainerChanged();
    }

    private void Case_Message(object sender, CxsMessageEventArgs e)
    {
      foreach (BelneLia.CydaRa.CxsMessage item in e.Messages)
      {
        if (item.MessageType == CxsMessageType.GeneralInformation)
        {
          // Each general-information message starting with "Integration step " triggers its own
          // UpdateData, unless the view is unloaded.
          if (item.Text.StartsWith("Integration step "))
          {
            if (!IsUnloaded)
            {
              this.UpdateData();
            }
          }
        }
      }
    }

    protected override void OnUpdateData()
    {
      base.OnUpdateData();
      foreach (EOVariableFormDataTable table in FormDataTables)
      {
        var wrapper = table.Wrapper;
        // Only equations, parameter and variable grids are refreshed here, always with option
        // None.
        if (wrapper != null && (wrapper.IsEquationsGrid() || wrapper.IsParameterGrid() || wrapper.IsVariableGrid()))
        {
          table.Update(UpdateOption.None);
        }
      }

      // A true result from the manager's Refresh makes the view reinitialise, when the view is an
      // EOVariableForm.
      if (WrapperManager.Refresh())
      {
        (View as EOVariableForm)?.OnReinitializeView();
      }
    }

    public override void OnViewClosed()
    {
      if (UnityContainer != null)
      {
        UnityContainer.Resolve<IEventAggregator>().GetEvent<ViewFilterChangedEvent>().Unsubscribe(OnViewFilterChanged);
        UnityContainer.Resolve<IEventAggregator>().GetEvent<EOVariableImportedEvent>().Unsubscribe(this.OnEOVariableImportedEvent);
        UnityContainer.Resolve<IEventAggregator>().GetEvent<EOVariableFormSettingsSavedEvent>().Unsubscribe(this.OnEOVariableFormSettingsSavedEvent);
        if (_case != null)
        {
          _case.Message -= Case_Message;
          _case = null;
        }
      }
      base.OnViewClosed();
    }

    private void OnEOVariableImportedEvent(EOVariableImportedEventArgs e)
    {
      foreach (EOVariableFormDataTable table in FormDataTables)
      {
        // Imports refresh every table except parameter grids.
        if (!table.Wrapper.IsParameterGrid())
        {
          table.Update(UpdateOption.None);
        }
      }
    }

    private void OnEOVariableFormSettingsSavedEvent(EOVariableFormSettingsSavedEventArgs e)
    {
      foreach (EOVariableFormDataTable table in FormDataTables)
      {
        // Saved settings are reapplied to every table, not just the one that saved them.
        EOVariableFormSettings.Apply(table);
      }
    }

    private void OnViewFilterChanged(ViewFilterChangedEventArgs e)
    {
      // Only filter changes in the simulation navigator group apply. A filter value other than the
      // three handled leaves visibility as it is.
      if (string.Equals(e.NavigatorGroupKey, NavigationGroupKeys.SimulationGroup, StringComparison.InvariantCultureIgnoreCase))
      {
        foreach (EOVariableFormDataTable request in FormDataTables)
        {
          if (e.NewFilter == ViewsFilterOption.ShowAll)
          {
            request.Visibility = Visibility.Visible;
          }
          else if (e.NewFilter == ViewsFilterOption.ShowModifiedOnly)
          {
            var v = request.Wrapper.GetSheetView();
            // Mixed sheets stay visible under both modified-only and unmodified-only filters.
            if (v == SheetView.Mixed || v == SheetView.Modified)
            {
              request.Visibility = Visibility.Visible;
            }
            else
            {
              request.Visibility = Visibility.Collapsed;
            }
          }
          else if (e.NewFilter == ViewsFilterOption.ShowUnmodifiedOnly)
          {
            var v = request.Wrapper.GetSheetView();
            if (v == SheetView.Mixed || v == SheetView.Unmodified)
            {
              request.Visibility = Visibility.Visible;
            }
            else
            {
              request.Visibility = Visibility.Collapsed;
            }
          }
        }

        //if the current selected sheet cannot be viewed, switch to the first available one
        if (ActiveDataTable == null || ActiveDataTable.Visibility != Visibility.Visible)
        {
          var firstVisibleSheet = FormDataTables.FirstOrDefault(x => x.Visibility == Visibility.Visible);
          if (firstVisibleSheet != null)
          {
            // Activating the first visible table runs its IsActive setter, which replays any
            // cached update. No other table's IsActive is changed here.
            firstVisibleSheet.IsActive = true;
          }
        }
      }
    }

    protected override void OnSimulationReinitialized()
    {
      foreach (EOVariableFormDataTable table in FormDataTables)
      {
        // Tables are reset before the base reinitialisation runs.
        table.Reset();
      }
      base.OnSimulationReinitialized();
    }

    protected override void OnUpdateDataRequiredByApp(UpdateOption option)
    {
      foreach (EOVariableFormDataTable table in FormDataTables)
      {
        table.Update(option);
      }
      base.OnUpdateDataRequiredByApp(option);
    }
    #region FormDataTables
    public IList<EOVariableFormDataTable> FormDataTables { get; private set; }
    #endregion

    public IEnumerable<StyleSheetInfo> GetSavedSheets()
    {
      return WrapperManager.GetSavedSheets();
    }

    public EOVariableFormDataTable CreateDataTableSource(StyleSheetInfo sheetInfo)
    {
      if (sheetInfo == null)
      {
        throw new ArgumentNullException("sheetInfo");
      }
      var formDataTable = new EOVariableFormDataTable(this, sheetInfo);
      // The table starts inactive. Unless it is activated before the dispatcher callback runs,
      // this option is cached and applied on activation.
      formDataTable.Update(UpdateOption.None);
      return formDataTable;
    }

    public EOVariablePageWrapperManager WrapperManager
    {
      get
      {
        return BaseWrapperManager as EOVariablePageWrapperManager;
      }
    }

    /// <summary>
    /// Gates InternalUpdateData in every table.
    /// </summary>
    public bool IsDataReadyToRender { get { return WrapperManager.IsDataReadyToRender(); } }

    public EOVariableFormDataTable ActiveDataTable { get { return FormDataTables.FirstOrDefault(x => x.IsActive); } }

    public void CopyToClipboard(GridControlCopyEventArgs e)
    {
      // Only Variable and AcmVariable forms, with null counted as Variable, take over copying.
      // Otherwise e is left unhandled for the grid's own copy.
      switch (DataType ?? EOGridForms.DataType.Variable)
      {
        case EOGridForms.DataType.Variable:
        case EOGridForms.DataType.AcmVariable:
          if (ActiveDataTable != null)
          {
            PublishDropPackage(null);
            e.Handled = true;
          }
          break;
      }
    }

    internal void PublishDropPackage(IDataObject data)
    {
      // Assumes an active table. The unit column is matched by exact, case-sensitive header.
      var dataTable = ActiveDataTable;

      var unitColumn = dataTable.Columns.FirstOrDefault(c => c.Header == "Units") as EOVariableDataColumn;

      var gridCopyEventArgs = new EOGridCopyEventArgs((int)(DataType ?? EOGridForms.DataType.Variable), View) { DataObject = data };

      // Selected columns take priority over selected rows, and rows over cells.
      if (dataTable.GridControl.SelectedColumns.Count() > 0)
      {
        //this is from the Column Context Menu
        if (dataTable.GridControl.DataGridControlInstance == null || dataTable.GridControl.DataGridControlInstance.ItemsSource == null)
        {
          return;
        }
        else
        {
          // Copying every visible column is refused when there is no query string and none of the
          // selected columns has a filter operand. For example, 4 visible columns with 4 selected
          // and no filter are blocked; a filter on one of them lets the copy proceed.
          if (dataTable.Columns.Where(col => col.Visibility == Visibility.Visible).Count() == dataTable.GridControl.SelectedColumns.Count() && String.IsNullOrEmpty(dataTable.GetExternalQueryString()))
          {
            var columnFilterSet = false;

            foreach (var column in dataTable.GridControl.SelectedColumns)
            {
              if (column.Filter?.ResolvedValidSelectedOperand != null)
              {
                columnFilterSet = true;
                break;
              }
            }

            if (!columnFilterSet)
            {
              System.Windows.MessageBox.Show(GridFormResources.EOVariablePage_CopyLimitMessage, GridFormResources.EOVariablePage_CopyLimitHeader);
              return;
            }
          }

          //Add headers
          var headerRow = gridCopyEventArgs.FindVariable("Header");

          foreach (DataColumn selectedColumn in dataTable.GridControl.SelectedColumns)
          {
            var column = selectedColumn as EOVariableDataColumn;
            if (column != null)
            {
              headerRow.AddItem(column.DisplayIndex, column.Header, column.Header.GetType());
            }
          }

          // and add the required variables
          foreach (DataRow row in dataTable.GridControl.DataGridControlInstance.ItemsSource)
          {
            if (row == null)
            {
              // A null row ends the method without publishing anything.
              return;
            }

            var gridCopyRow = gridCopyEventArgs.FindVariable(row[dataTable.KeyColumn].ToString());
            var values = dataTable.Wrapper.GetRowDataAt(dataTable.Rows.IndexOf(row));

            if (unitColumn != null)
            {
              var temp = values[unitColumn.WrapperFieldIndex].Value as string;
              if (!string.IsNullOrEmpty(temp))
              {
                gridCopyRow.Units = temp;
              }
            }

            foreach (DataColumn selectedColumn in dataTable.GridControl.SelectedColumns)
            {
              var column = selectedColumn as EOVariableDataColumn;
              if (column != null)
              {
                EOVariableCellValue cellValue = values[column.WrapperFieldIndex];

                // Null values are skipped, but AddColumn below still lists every selected column.
                if (cellValue != null && cellValue.Value != null)
                {
                  gridCopyRow.AddItem(column.DisplayIndex, cellValue.Value, cellValue.Value.GetType());
                }
              }
            }
          }

          // and add all the columns
          foreach (DataColumn column in dataTable.GridControl.SelectedColumns)
          {
            gridCopyEventArgs.AddColumn(column.DisplayIndex, column.Header);
          }
        }
      }
      else if (dataTable.GridControl.SelectedRows.Count() > 0)
      {
        //this is from the gridrow context menu
        bool bAddColumn = true;
        // Takes every visible column of each selected row. bAddColumn registers the columns only
        // while the first row is processed.
        foreach (DataRow row in dataTable.GridControl.SelectedRows)
        {
          var gridCopyRow = gridCopyEventArgs.FindVariable(row[dataTable.KeyColumn].ToString());
          var values = dataTable.Wrapper.GetRowDataAt(dataTable.Rows.IndexOf(row));

          if (unitColumn != null)
          {
            var temp = values[unitColumn.WrapperFieldIndex].Value as string;
            if (!string.IsNullOrEmpty(temp))
            {
              gridCopyRow.Units = temp;
            }
          }

          foreach (DataColumn item in dataTable.Columns)
          {
            if (item.Visibility == Visibility.Visible)
            {
              var column = item as EOVariableDataColumn;
              if (column != null)
              {
                EOVariableCellValue cellValue = values[column.WrapperFieldIndex];

                if (cellValue != null && cellValue.Value != null)
                {
                  gridCopyRow.AddItem(column.DisplayIndex, cellValue.Value, cellValue.Value.GetType());
                }

                if (bAddColumn)
                {
                  gridCopyEventArgs.AddColumn(column.DisplayIndex, column.Header);
                }
              }
            }
          }

          bAddColumn = false;
        }
      }
      else //this is from the datagrid context menu
      {
        // Only cells with loaded data are copied; their units come from the row's Units cell as
        // text.
        foreach (DataCellInfo dataCellInfo in dataTable.GridControl.SelectedCells)
        {
          if (dataCellInfo.Data != null)
          {
            var gridCopyRow = gridCopyEventArgs.FindVariable(dataCellInfo.Row[dataTable.KeyColumn].ToString());
            gridCopyRow.AddItem(dataCellInfo.Column.DisplayIndex, dataCellInfo.Data.Value, dataCellInfo.Data.ValueType);

            if (unitColumn != null)
            {
              var temp = dataCellInfo.Row[unitColumn].ValueAsString;
              if (!string.IsNullOrEmpty(temp))
              {
                gridCopyRow.Units = temp;
              }
            }

            gridCopyEventArgs.AddColumn(dataCellInfo.Column.DisplayIndex, dataCellInfo.Column.Header);
          }
        }
      }

      // All three branches that reach here publish the same event args.
      UnityContainer.Resolve<IEventAggregator>().GetEvent<EOGridCopyEvent>().Publish(gridCopyEventArgs);
    }

    #region CAM Sheet management
    public bool CanDoAddSheet
    {
      get
      {
        return ActiveDataTable != null;
      }
    }

    public int DoAddSheet(string sheetName)
    {
      return WrapperManager.CreateStyleSheet(sheetName);
    }

    public bool CanDoRemoveSheet
    {
      get
      {
        return ActiveDataTable != null && !ActiveDataTable.IsDefault;
      }
    }

    public void DoRemoveSheet(StyleSheetInfo sheetInfo)
    {
      WrapperManager.RemoveStyleSheet(sheetInfo);
    }

    public bool CanDoRenameSheet
    {
      get
      {
        return ActiveDataTable != null && !ActiveDataTable.IsDefault;
      }
    }

    public bool DoRenameSheet(string oldSheetName, string newSheetName)
    {
      // Fails when another, non-active table already has the new name, compared case-insensitively
      // in the current culture. Renaming the active sheet to its own name in different case is
      // allowed.
      if (FormDataTables.Where(dataTable => String.Equals(dataTable.SheetInfo.Name, newSheetName, StringComparison.CurrentCultureIgnoreCase) && !dataTable.IsActive).Count() > 0)
      {
        System.Windows.MessageBox.Show(GridFormResources.EOVariablePage_RenamingSheetErrorMessage, GridFormResources.EOVariablePage_RenamingSheetErrorTitle);
        return false;
      }

      // The wrapper is renamed first, then the local SheetInfo, so both agree on success.
      ActiveDataTable.Wrapper.RenameStyleSheet(newSheetName);
      ActiveDataTable.SheetInfo.Name = newSheetName;
      return true;
    }

    public bool CanDoCopySheet
    {
      get
      {
        return ActiveDataTable != null && !ActiveDataTable.IsDefault;
      }
    }

    public int DoCopySheet(StyleSheetInfo sourceSheet, string targetSheetName)
    {
      var targetSheet = new StyleSheetInfo() { Name = targetSheetName };
      WrapperManager.CopyStyleSheet(sourceSheet, targetSheet);
      // Returns the Handle held by the target info after CopyStyleSheet has been given it.
      return targetSheet.Handle;
    }

    public bool CanDoQuery
    {
      get
      {
        return ActiveDataTable != null && ActiveDataTable.Wrapper.CanQuery();
      }
    }

    public void DoQuery()
    {
      var dataTable = ActiveDataTable;

      if (dataTable != null)
      {
        bool isVariableMode = dataTable.Wrapper.IsVariableMode();

        QueryableFieldItem defaultSelectedField = null;
        // The default field is the first queryable key field, or null if there is none.
        var list = GetQueryableFieldItems(out defaultSelectedField);

        var queryDialog = new VariableQueryDialog()
        {
          QueryString = dataTable.GetExternalQueryString(),
          Fields = list,
          SelectedField = defaultSelectedField,
          CanMatchWithModified = isVariableMode,
          CanMatchInObjectiveFunction = isVariableMode,
        };

        var dr = OpenModalDialog(queryDialog);

        if (dr.HasValue && dr.Value)
        {
          // Applied only on OK. UpdateExternalQueryString also schedules the table's update.
          dataTable.UpdateExternalQueryString(queryDialog.QueryString);
        }
      }
    }

    private IEnumerable<QueryableFieldItem> GetQueryableFieldItems(out QueryableFieldItem defaultSelectedItem)
    {
      var list = new List<QueryableFieldItem>();
      defaultSelectedItem = null;
      foreach (var column in ActiveDataTable.Columns)
      {
        // Every column's Tag is expected to be an EOVariableField, as KeyColumn also assumes.
        var field = column.Tag as EOVariableField;
        if (field.CanQuery)
        {
          var qItem = new QueryableFieldItem()
          {
            DisplayName = field.Header,
            EngineName = field.EngineName,
            ItemsSource = field.ItemsSource,
            DataType = field.DataType,
            CanModify = field.CanModify
          };
          list.Add(qItem);
          if (field.IsKeyField && defaultSelectedItem == null)
          {
            defaultSelectedItem = qItem;
          }
        }
      }

      return list;
    }

    public bool CanDoChangeType
    {
      get
      {
        // Always false, so the change-type command stays disabled.
        return false;
      }
    }

    public void DoChangeType()
    {
      var changeTypeDialog = new ChangeTypeDialog() { SelectedType = ActiveDataTable.Wrapper.GetSheetType() };

      var dr = OpenModalDialog(changeTypeDialog);

      if (dr.HasValue && dr.Value)
      {
        ActiveDataTable.Wrapper.SetSheetType(changeTypeDialog.SelectedType);
      }
    }

    public bool CanDoSave
    {
      get
      {
        // && short-circuits before IsActiveSheetDefault, which dereferences ActiveDataTable
        // without a null check.
        return ActiveDataTable != null && !IsActiveSheetDefault;
      }
    }

    public void DoSave()
    {
      var dataTable = ActiveDataTable;

      if (dataTable != null)
      {
        // Saving the default sheet asks first; Cancel leaves the properties unsaved.
        if (dataTable.IsDefault && System.Windows.MessageBox.Show(GridFormResources.EOVariablePage_SaveDefaultSheetMessage, GridFormResources.EOVariablePage_SaveSheetDialogTitle, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
        {
          return;
        }
        ActiveDataTable.Wrapper.SaveProperties();
      }
    }

    public bool CanDoAutoSave
    {
      get
      {
        return ActiveDataTable != null && !ActiveDataTable.IsDefault;
      }
    }

    public bool IsActiveSheetAutoSaved
    {
      get
      {
        return ActiveDataTable != null && ActiveDataTable.Wrapper.IsStyleSheetAutoSaveFlagged();
      }
    }

    public void DoAutoSave()
    {
      // Toggles the flag, reading the current state from the wrapper each time.
      ActiveDataTable.Wrapper.SetStyleSheetAutoSaveFlag(!IsActiveSheetAutoSaved);
    }

    public bool CanDoDefault
    {
      get
      {
        // Default toggling is allowed exactly when changing the view is.
        return CanDoChangeView;
      }
    }

    public bool IsActiveSheetDefault
    {
      get
      {
        return ActiveDataTable.Wrapper.IsSetAsDefault();
      }
    }

    public void DoDefault()
    {
      // Toggles the default flag on the active sheet, which must exist.
      ActiveDataTable.Wrapper.SetDefaultFlag(!IsActiveSheetDefault);
    }

    public bool CanDoChangeView
    {
      get
      {
        // A null DataType counts as Variable. So the view can change only for a non-default active
        // sheet of another type, for example AcmVariable, excluding Parameter, Eqn and Port.
        return ActiveDataTable != null
            && !ActiveDataTable.IsDefault
            && (DataType ?? EOGridForms.DataType.Variable) != EOGridForms.DataType.Variable
            && DataType != EOGridForms.DataType.Parameter
            && DataType != EOGridForms.DataType.Eqn
            && DataType != EOGridForms.DataType.Port;
      }
    }

    public void DoChangeView()
    {
      var changeViewDialog = new ChangeViewDialog() { SelectedView = ActiveDataTable.Wrapper.GetSheetView() };

      var dr = OpenModalDialog(changeViewDialog);

      if (dr.HasValue && dr.Value)
      {
        ActiveDataTable.Wrapper.SetSheetView(changeViewDialog.SelectedView);
      }
    }
    #endregion

    private string GetTrimmedRecordPath()
    {
      var longPath = ResolveParameter("main") as string;
      // Returns null when there is no "main" parameter.
      if (longPath == null)
      {
        return null;
      }
      //replaces the first section of the path "Top.appModel." with "cxs:Top.appModel."
      //the cxs: refers to the cxs namespace for explicit assignments
      if (longPath.StartsWith(CxsPathBlocksPrefix))
      {
        if (DataType != null)
        {
          DataType dataType = (DataType)DataType;
          if (dataType == EOGridForms.DataType.AcmVariable || dataType == EOGridForms.DataType.AcmParameter
              || dataType == EOGridForms.DataType.AcmEqn || dataType == EOGridForms.DataType.AcmPort)
          {
            return longPath.Replace("Top.appModel.", "cxs:Top.appModel.");
          }
        }
      }

      // Strips the UnitOps or Streams prefix, then collapses category segments. Example:
      // "Top.appModel.FlowSheetObjects.Streams.S1.Data.X" becomes "S1.Data.X" and then "S1.X".
      return GetCurrentRecordPath(longPath)
            .Replace(".Data.", ".")
            .Replace(".Blocks.", ".")
            .Replace(".Streams.", ".")
            .Replace(".Flowsheeting Options.", ".")
            .Replace(".Design-Spec.", ".")
            .Replace(".Measurement.", ".")
            .Replace(".Calculator.", ".")
            .Replace(".EO Configuration", ".");
    }

    private string GetCurrentRecordPath(string longPath)
    {
      // Only the first matching prefix is removed; any other path comes back unchanged.
      if (longPath.StartsWith(CxsPathBlocksPrefix))
      {
        return longPath.Substring(CxsPathBlocksPrefix.Length);
      }
      else if (longPath.StartsWith(CxsPathStreamsPrefix))
      {
        return longPath.Substring(CxsPathStreamsPrefix.Length);
      }
      return longPath;
    }
  }
}
