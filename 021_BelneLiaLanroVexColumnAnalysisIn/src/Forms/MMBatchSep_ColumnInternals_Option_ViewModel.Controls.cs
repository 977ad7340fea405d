/*
 * Drives a grid of child records under the "@main" data path. Grid rows come from a vector
 * property indexed by child count, and the selected row indexes feed the duplicate, delete and
 * double-click commands. Duplicating and pasting both append a new child at index child_count and
 * give it an id made from the source id plus the first numbered suffix not yet in child_ids,
 * trimmed to eight characters; both then copy the description. Duplicating also copies and pastes
 * sections and fills in missing diameter defaults. Adding opens a dialog, and a case message
 * handler can reopen it while a flag is set, then detaches itself.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    #region Using Directives
    using System;
    using CADataType = BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel.Design;
    using System.Windows.Input;
    using Infragistics.Windows.DataPresenter;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;
    using BelneLia.LanroVex.Localization;
    using System.Linq;
    using System.Collections;
    using BelneLia.CydaRa;
    using BelneLia.WpfControls.Engineering;
    using Microsoft.Practices.Composite.Presentation.Commands;  //for DelegateCommand
    using BelneLia.ColumnAnalysis.UserInterfaces;
    using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
    using Microsoft.Practices.Unity;
    #endregion
    public partial class MMBatchSep_ColumnInternals_Option_ViewModel : MMTabPageViewModel
    {

        public static readonly CxvPropertyDeclaration grdColumns_GridData_Property = CxvPropertyDeclaration.Register(
            "grdAdditionalSpec_GridData",
            typeof(MMBatchSep_ColumnInternals_Option_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(BelneLia.LanroVex.ColumnAnalysisIntegration.Forms.MMBatchSep_ColumnInternals_Option_ViewModel.grdColumns_GridData_ItemTemplate),
                IndexBasis =
                new CxvChildCountIndexBasis
                {
                    Name = @"y",
                    DataPath = @"@main",
                    UseChildId = false,
                    ProxyRow = false,
                },
                AllowCollectionChange = true,
            });

        /// <summary>
        /// Returns the row collection. Callers cast it to IList and treat each item as
        /// grdColumns_GridData_ItemTemplate, skipping items that fail either cast.
        /// </summary>
        public object grdColumns_GridData
        { get { return this.GetValue(grdColumns_GridData_Property); } }

        private int _allSelectedRecordsCount;
        /// <summary>
        /// Count of selected grid records. The setter notifies only on a real change, so assigning
        /// the same count twice raises nothing.
        /// </summary>
        public int AllSelectedRecordsCount
        {
            get
            {
                return _allSelectedRecordsCount;
            }
            set
            {
                if (value != _allSelectedRecordsCount)
                {
                    _allSelectedRecordsCount = value;
                    OnAllSelectedRecordsCountChanged();
                }
            }
        }
        public event EventHandler AllSelectedRecordsCountChanged;
        /// <summary>
        /// Also raises PropertyChanged for DoesSelectedRecordExist, because that property is
        /// computed and has no setter of its own. It then resets the duplicate command's
        /// can-execute value so the "exactly one selected" test is evaluated again.
        /// </summary>
        private void OnAllSelectedRecordsCountChanged()
        {
            // Notify any event listeners about the data change
            if (AllSelectedRecordsCountChanged != null)
            {
                AllSelectedRecordsCountChanged(this, EventArgs.Empty);
            }
            this.OnPropertyChanged("AllSelectedRecordsCount");
            this.OnPropertyChanged("DoesSelectedRecordExist");

            // Reading cmdDuplicate_Command builds the command if it does not exist yet, so the
            // cast only gives null if the command is not a CxvDelegateCommand<Object>.
            var cmd = this.cmdDuplicate_Command as CxvDelegateCommand<Object>;
            if (cmd != null)
                cmd.ResetCanExecuteValue();
        }

        public static readonly CxvPropertyDeclaration button_state_Property = CxvPropertyDeclaration.Register(
            "button_state",
            typeof(MMBatchSep_ColumnInternals_Option_ViewModel),
                new CxvBooleanProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.@parent.@parent.CC Nodes.CONFG8",
                    }
                });

        public object button_state
        { get { return this.GetValue(button_state_Property); } }

        private ICommand _cmdDuplicate_Command = null;
        public static CxvPropertyDeclaration cmdDuplicateCanExecuteProperty = CxvPropertyDeclaration.Register(
            "cmdDuplicateCanExecute",
            typeof(MMBatchSep_ColumnInternals_Option_ViewModel),
            new CxvLogicalProperty
            {
                Tests =
                {
                    new CxvLogicalTest
                    {
                        DataPath = "@main",
                        DataAttribute = "child_count",
                        Operator = CxvLogicalOperator.GreaterThan,
                        Value = 0
                    },
                    new CxvLogicalTest
                    {
                        PropertyPath = "AllSelectedRecordsCount",
                        Operator = CxvLogicalOperator.Equal,
                        Value = 1
                    }
                },
                Operator = CxvLogicalOperator.And
            });
        /// <summary>
        /// Built on first read and reused after that. Its can-execute is bound to the Value of
        /// cmdDuplicateCanExecute.
        /// </summary>
        public ICommand cmdDuplicate_Command
        {
            get
            {
                if (_cmdDuplicate_Command == null)
                    _cmdDuplicate_Command = new CxvDelegateCommand<Object>(this.cmdDuplicate_CommandExecute, this, cmdDuplicateCanExecuteProperty.Name + ".Value");
                return _cmdDuplicate_Command;
            }
        }
        public CxvLogicalPropertyData cmdDuplicateCanExecute
        {
            get { return this.GetValue(cmdDuplicateCanExecuteProperty) as CxvLogicalPropertyData; }
        }
        /// <summary>
        /// True only when exactly one row index is selected, that index lies within 0..Count-1, and
        /// that row resolves to an item with a non-empty id. Any other case, including missing grid
        /// data or a null selection, gives false.
        /// </summary>
        public bool DoesSelectedRecordExist
        {
            get
            {
                var data = this.grdColumns_GridData as IList;
                if (data != null && this.SelectedRowIndexes != null && SelectedRowIndexes.Count == 1
                    && SelectedRowIndexes[0] >= 0 && SelectedRowIndexes[0] < data.Count)
                {
                    var dataItem = data[SelectedRowIndexes[0]] as grdColumns_GridData_ItemTemplate;
                    if (dataItem != null && !string.IsNullOrEmpty(dataItem.GetId()))
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Appends a new child, picks a source row, and copies its sections. It then names the new
        /// child, copies the description, pastes the sections and fills in diameter defaults.
        /// </summary>
        private void cmdDuplicate_CommandExecute(Object parameter)
        {
            var t = (this.View as MMBatchSep_ColumnInternals_Option).grdColumns.SortedFields;
            // child_count read before the add becomes the new child's index, so 3 existing
            // children give new row #3. A missing count gives 0.
            var iChildCount = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main", @"child_count"));
            var currentrow = iChildCount.HasValue ? iChildCount.Value : 0;
            base.AddChild(this.ExpandDataPath("@main"), currentrow);
            var data = this.grdColumns_GridData as IList;
            if (data != null)
            {
                int selectedrow = 0;
                grdColumns_GridData_ItemTemplate dataItem = null;
                // With exactly one selected index, that row is the source. Otherwise the first
                // sorted record in the grid is used, and without any sorting the first data row
                // with index 0.
                if (this.SelectedRowIndexes != null && SelectedRowIndexes.Count == 1 && data.Count > SelectedRowIndexes[0])
                {
                    dataItem = data[SelectedRowIndexes[0]] as grdColumns_GridData_ItemTemplate;
                    selectedrow = SelectedRowIndexes[0];
                }
                else
                {
                    var grid = (this.View as MMBatchSep_ColumnInternals_Option).grdColumns.DataGrid;
                    var sorted = grid.RecordManager.Sorted;
                    if (sorted != null && sorted.Count > 0)
                    {
                        dataItem = sorted[0].DataItem as grdColumns_GridData_ItemTemplate;
                        // DataItemIndex is the record's index in the underlying data, not its
                        // display position, so selectedrow matches the data path row.
                        selectedrow = sorted[0].DataItemIndex;
                    }
                    else
                    {
                        dataItem = data[0] as grdColumns_GridData_ItemTemplate;
                    }
                }

                if (dataItem != null)
                {
                    // pathname is the resolved "main" parameter, used for both the section copy
                    // and the section paste.
                    var pathname = CxsConverter.ValueToString(this.ResolveParameter("main"));

                    // Sections are copied from the source row before the new child gets its id,
                    // and pasted only after the id and description are set.
                    this.CopyTPSARSections(pathname, selectedrow);

                    var id = dataItem.GetId();
                    var description = dataItem.GetDescription();
                    dataItem.GetMode();

                    // child_ids is read after AddChild, so the uniqueness check also sees the new
                    // child's current id.
                    Collection<string> childids = CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet("@main", "child_ids"));
                    string name = null;
                    int suffix = 0;
                    // Tries DP1, DP2, and so on until the name is not in child_ids. For example,
                    // id "TRAY" with "TRAYDP1" taken gives "TRAYDP2".
                    do
                    {
                        suffix += 1;
                        name = CreateNewVariableName(id, string.Format("DP{0}", suffix));
                    } while (childids.Contains(name));

                    // "#n" addresses a child by index. The description path repeats the index at
                    // both levels, so row 3 gives "@main.#3.Input.CA_DESCRIP.#3".
                    string recordPath = string.Format("@main.#{0}", currentrow);
                    this.ExpandDataPathAndSet(recordPath, "id", name);
                    string descriptionPath = string.Format("@main.#{0}.Input.CA_DESCRIP.#{0}", currentrow);
                    this.ExpandDataPathAndSet(descriptionPath, "value", description);
                    this.PasteTPSARSections(pathname);

                    // Set default values for diameter
                    SetDefaultDiameter(currentrow, selectedrow, name);
                }
            }
        }
        /// <summary>
        /// Walks each child id under the new row's CA_DIAM. When the new row's value for that id is
        /// missing or not above zero, it asks the ISimulatorCADataProvider from the Unity container
        /// to update the MaxDiameter default. Values above zero are left untouched.
        /// </summary>
        private void SetDefaultDiameter(int newrow, int copyrow, string newId)
        {
            ISimulatorCADataProvider provider = this.UnityContainer.Resolve<ISimulatorCADataProvider>();

            var childids = CxsConverter.ValueToStringCollection(
                                this.ExpandDataPathAndGet(
                                    string.Format(@"@main.#{0}.Input.CA_DIAM.#{0}", newrow),
                                    "child_ids", null));
            // If CA_DIAM has no child_ids, nothing is updated.
            if (childids != null)
            {
                foreach (string rowid in childids)
                {
                    double? val = CxsConverter.ValueToDouble(
                                this.ExpandDataPathAndGet(
                                    string.Format(@"@main.#{0}.Input.CA_DIAM.#{0}.{1}", copyrow, rowid),
                                    "value", null));
                    if (val.HasValue == false && val.HasValue && val.Value > 0)
                        return;

                    var val2 = CxsConverter.ValueToDouble(
                                this.ExpandDataPathAndGet(
                                    string.Format(@"@main.#{0}.Input.CA_DIAM.#{0}.{1}", newrow, rowid),
                                    "value", null));

                    if (val2 == null || val2.HasValue == false || val2.Value <= 0)
                    {
                        var copypathname = CxsConverter.ValueToString(this.ResolveParameter("main"));
                        // The target is the main path followed by ".<newId>.Subobjects.Sections",
                        // so the provider is addressed by the new id, not by its row index.
                        copypathname = copypathname + "." + newId + ".Subobjects.Sections";
                        provider.UpdateDefaults(copypathname, rowid, CADataType.RunOption.MaxDiameter, false);
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the result within eight characters. For example, "COL1" + "DP1" stays "COL1DP1"
        /// because 4 &lt; 5, while "COLUMN12" + "DP1" becomes "COLUM" + "DP1" = "COLUMDP1". Expects
        /// a non-null name and a suffix of at most eight characters.
        /// </summary>
        private string CreateNewVariableName(string name, string suffix)
        {
            if (name.Length < 8 - suffix.Length)
            {
                return name + suffix;
            }
            else
            {
                return name.Substring(0, 8 - suffix.Length) + suffix;
            }
        }

        private ICommand _cmdAdd_Command = null;
        public static CxvPropertyDeclaration cmdAddCanExecuteProperty = CxvPropertyDeclaration.Register(
            "cmdAddCanExecute",
            typeof(MMBatchSep_ColumnInternals_Option_ViewModel),
            new CxvLogicalProperty
            {
                DataPath = "@main",
                Operator = CxvLogicalOperator.OLE,
                Value = "InsertChild"
            });
        public ICommand cmdAdd_Command
        {
            get
            {
                if (_cmdAdd_Command == null)
                    _cmdAdd_Command = new CxvDelegateCommand<Object>(this.cmdAdd_CommandExecute, this, cmdAddCanExecuteProperty.Name + ".Value");
                return _cmdAdd_Command;
            }
        }

        public CxvLogicalPropertyData cmdAddCanExecute
        {
            get { return this.GetValue(cmdAddCanExecuteProperty) as CxvLogicalPropertyData; }
        }
        /// <summary>
        /// Delegates to CreateChild, which the message handler also calls.
        /// </summary>
        private void cmdAdd_CommandExecute(Object parameter)
        {
            CreateChild();
        }

        /// <summary>
        /// Case_Message reads this flag, and only while it is true does a matching message reopen
        /// the add dialog.
        /// </summary>
        public bool bInTheMiddleOfcreatingchild = false;
        /// <summary>
        /// Opens the add-child dialog for the resolved "main" path. The new id returned through the
        /// out parameter is not used here.
        /// </summary>
        public void CreateChild()
        {
            string pathName = CxsConverter.ValueToString(this.ResolveParameter("main"));
            string newChildId = null;
            this.ShowAddChildDialog(pathName, out newChildId, true);
        }

        private ICommand _cmdDelete_Command;
        public ICommand cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                    _cmdDelete_Command = new DelegateCommand<object>(this.cmdDelete_Command_Execute, this.cmdDelete_Command_CanExecute);
                return _cmdDelete_Command;
            }
        }

        /// <summary>
        /// A non-null argument deletes the single child it names. Otherwise every selected row's id
        /// is deleted. In both cases the "CAClearCache" custom action runs afterwards when a
        /// provider is present.
        /// </summary>
        private void cmdDelete_Command_Execute(object args)
        {
            if (args != null)
            {
                Collection<string> col = new Collection<string>();
                col.Add(args as string);
                this.DeleteChildren(this.ExpandDataPath("@main"), col);
            }
            else
            {
                var selectIds = this.GetSelectedIds();
                this.DeleteChildren(this.ExpandDataPath("@main"), selectIds);
            }
            if (this.ResolvedCxsProvider != null)
            {
                this.ResolvedCxsProvider.InvokeAction(
                    "Top.appModelV8.Custom Actions",
                    "CAClearCache", false, null);
            }
        }
        /// <summary>
        /// Always enabled; no selection test is made here.
        /// </summary>
        private bool cmdDelete_Command_CanExecute(object parameter)
        {
            return true;
        }

        private ICommand _rowDoubleClick_Command;
        public ICommand RowDoubleClick_Command
        {
            get
            {
                if (_rowDoubleClick_Command == null)
                    _rowDoubleClick_Command = new CxvDelegateCommand<Object>(this.rowDoubleClick_CommandExecute);
                return _rowDoubleClick_Command;
            }
        }
        /// <summary>
        /// Navigates to the first selected row's child through the path ".!" + id. If no selected
        /// index is in range, it does nothing.
        /// </summary>
        private void rowDoubleClick_CommandExecute(Object parameter)
        {
            var iterator = this.GetSelectedIds().GetEnumerator();
            if (iterator.MoveNext() == true)
            {
                var childPath = ".!" + iterator.Current;
                this.GoToNode(childPath);
            }
        }

        /// <summary>
        /// Holds the grid's selected row indexes. It is only assigned through the setter, and this
        /// class only reads it.
        /// </summary>
        private ObservableCollection<int> _SelectedRowIndexes = null;
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return _SelectedRowIndexes;
            }
            set
            {
                _SelectedRowIndexes = value;
            }
        }
        /// <summary>
        /// Lazy iterator that yields ids in selection order and skips indexes outside 0..Count-1.
        /// It runs only when enumerated, so it reflects the grid data at that moment.
        /// </summary>
        private IEnumerable<string> GetSelectedIds()
        {
            var gridData = this.grdColumns_GridData as IList;
            foreach (int selectedRowIndex in SelectedRowIndexes)
            {
                if (selectedRowIndex >= 0 && selectedRowIndex < gridData.Count)
                {
                    var itemData
                        = gridData[selectedRowIndex]
                        as grdColumns_GridData_ItemTemplate;

                    yield return itemData.GetId();
                }
            }
        }

        #region ICxvPasteBehavior<string> Members

        /// <summary>
        /// Paste is allowed only when the base allows it, a view exists, and the clipboard text
        /// parses into exactly four paths. The first path must be under Column Internals. The
        /// second must be under Column Internals and its CA_DESCRIP input. The fourth must be under
        /// Column Internals and its CA_ACTIVE1 input. The third is not checked. Any parse exception
        /// is caught and gives false.
        /// </summary>
        public override bool CanPasteVariable()
        {
            if (!base.CanPasteVariable() || this.View == null)
            {
                return false;
            }

            string clipboardText = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
            if (string.IsNullOrEmpty(clipboardText))
            {
                return false;
            }

            try
            {
                var targetArray =
                    ClipboardHelper.ParseCxsPathFromZaldetiaFormat(
                        clipboardText, this.ResolvedCxsProvider.Case.CaseFullFilePath);
                return targetArray != null
                        && targetArray.Count == 4
                        && targetArray[0].Contains(@"Subobjects.Column Internals")
                        && targetArray[1].Contains(@"Subobjects.Column Internals")
                        && targetArray[1].Contains(@"Input.CA_DESCRIP")
                        && targetArray[3].Contains(@"Subobjects.Column Internals")
                        && targetArray[3].Contains(@"Input.CA_ACTIVE1");
            }
            catch
            {
            }

            return false;
        }

        public override bool PasteVariable(IEnumerable<string> copyPaths)
        {
            // Any count other than four returns false before anything is changed.
            if (copyPaths == null || copyPaths.Count() != 4)
            {
                return false;
            }

            var paths = new Collection<string>();
            // Strips a leading "cxs:", so "cxs:Top.A" becomes "Top.A"; other paths pass through
            // unchanged.
            foreach (string s in copyPaths)
            {
                if (s.StartsWith(@"cxs:"))
                {
                    paths.Add(s.Substring(4));
                }
                else
                {
                    paths.Add(s);
                }
            }

            // The id comes from the first path and the description from the second.
            string id = CxsConverter.ValueToString(this.ExpandDataPathAndGet(paths[0], "id"));
            string description = CxsConverter.ValueToString(this.ExpandDataPathAndGet(paths[1], "value"));
            CxsConverter.ValueToString(this.ExpandDataPathAndGet(paths[2], "value"));
            CxsConverter.ValueToString(this.ExpandDataPathAndGet(paths[3], "value"));

            // Read before the new child is added. A null list disables the uniqueness check below.
            var childids = CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet("@main", "child_ids"));

            int currentrow = 0;
            var iChildCount = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main", "child_count"));
            currentrow = iChildCount.HasValue ? iChildCount.Value : 0;
            this.AddChild(this.ExpandDataPath("@main"), currentrow);

            string name = null;
            int suffix = 0;
            // Uses CP1, CP2, and so on. For example, "COL1" with "COL1CP1" taken gives "COL1CP2".
            do
            {
                suffix += 1;
                name = CreateNewVariableName(id, string.Format("CP{0}", suffix));
            } while (childids != null && childids.Contains(name));

            // Only id and description are written; sections and diameter defaults are not copied
            // on this path.
            string recordPath = string.Format("@main.#{0}", currentrow);
            this.ExpandDataPathAndSet(recordPath, "id", name);
            string descriptionPath = string.Format("@main.#{0}.Input.CA_DESCRIP.#{0}", currentrow);
            this.ExpandDataPathAndSet(descriptionPath, "value", description);

            return true;
        }

        #endregion

        #region Registering for MMGridDataAvailable

        /// <summary>
        /// Detaches Case_Message from the case's Message event before the base unload. This is
        /// skipped when the provider or its case is null.
        /// </summary>
        public override void Unload()
        {
            if (base.ResolvedCxsProvider != null && base.ResolvedCxsProvider.Case != null)
            {
                base.ResolvedCxsProvider.Case.Message -= new
                System.EventHandler<CxsMessageEventArgs>(this.Case_Message);
            }
            base.Unload();
        }
        /// <summary>
        /// Reacts only to User messages with Number 1005 whose first data item parses as 109, 111
        /// or 102. Missing or non-numeric data leaves msgtype at 0, which falls to the default and
        /// is ignored.
        /// </summary>
        private void Case_Message(object sender, CxsMessageEventArgs e)
        {
            foreach(var item in e.Messages)
            {
                if (item.MessageType == CxsMessageType.User)
                {
                    int msgtype = 0;
                    int nTemp = 0;
                    if (item.MessageData != null && item.MessageData.Count > 0 && item.MessageData[0] != null && Int32.TryParse(item.MessageData[0].ToString(), out nTemp))
                    {
                        msgtype = nTemp;
                    }
                    if (item.Number == 1005)
                    {
                        switch (msgtype)
                        {
                            case 109:
                            case 111:
                            case 102:
                                (this.View as System.Windows.DependencyObject).Dispatcher.BeginInvoke(
                                new Action(() =>
                                {
                                    // Runs later on the view's dispatcher. While the flag is set,
                                    // it reopens the add dialog, refreshes the data cache, runs
                                    // CAClearCache and detaches this handler so later messages
                                    // trigger nothing.
                                    if (this.bInTheMiddleOfcreatingchild == true)
                                    {
                                        CreateChild();
                                        base.ResolvedCxsProvider.UpdateDataCache();
                                        if (this.ResolvedCxsProvider != null)
                                        {
                                            this.ResolvedCxsProvider.InvokeAction(
                                                "Top.appModelV8.Custom Actions",
                                                "CAClearCache", false, null);
                                        }
                                        this.ResolvedCxsProvider.Case.Message -= new
                                                    System.EventHandler<CxsMessageEventArgs>(this.Case_Message);
                                    }
                                }));

                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }
        #endregion

    }
}
