/*
 * Drives the Define tab of a calculator form: a grid of defined variables backed by the children
 * of @main.Input.FVN_VARTYPE, and a detail area that edits the one variable whose id is held in
 * the xInt parameter. Choosing a name in the variable list sets xInt and the category filter.
 * Display2 then walks PromptsForCurrentCalculator and gives each enterable prompt one of eight
 * label/combo/text rows, binding row N to that prompt by setting the vwrowN parameter. The New,
 * delete, copy, paste and reorder commands edit the FVN_VARIABLE and FVN_VARTYPE collections and
 * keep SelectedRowIndexes in step. A variable's information flow (import, export, tear or none) is
 * stored as membership in READ_VAR, WRITE_VAR and SCALE; the parent's option group and each row's
 * combo keep this in agreement, and oldIndex, _inEditing and per-row guards stop the two sides
 * from re-triggering each other.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.Dialogs;
using BelneLia.LanroVex.MMControls.Internal;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.Visualisation.Controls.Support.Commands;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Data;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
    /// <summary>
    /// Handles behavior for the DefineTabControl
    /// </summary>
    public class MMCalcul_Input_Define_ViewModel : MMTabPageViewModel
    {
        #region Properties / Declarations

        public object grdDefine_GridData
        {
            get { return GetValue(grdDefine_GridData_Property); }
        }
        public static readonly CxvPropertyDeclaration grdDefine_GridData_Property = CxvPropertyDeclaration.Register("grdDefine_GridData", typeof(MMCalcul_Input_Define_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.FVN_VARTYPE", UseChildId = true }
        });

        /// <summary>
        /// Second grid source over the same FVN_VARTYPE children with the same row template; it
        /// differs from grdDefine_GridData only in setting ProxyRow to false.
        /// </summary>
        public object grdDefineNN_GridData
        {
            get { return GetValue(grdDefineNN_GridData_Property); }
        }
        public static readonly CxvPropertyDeclaration grdDefineNN_GridData_Property = CxvPropertyDeclaration.Register("grdDefineNN_GridData", typeof(MMCalcul_Input_Define_ViewModel), new CxvVectorProperty()
        {
            ItemType = typeof(MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Input.FVN_VARTYPE", UseChildId = true, ProxyRow = false }
        });

        #endregion Properties / Declarations

        #region Block

        /// <summary>
        /// Cached result of IsBlockActive. It starts true and keeps its last value whenever
        /// status_code is missing or carries neither flag bit.
        /// </summary>
        private bool _isBlockActive = true;
        /// <summary>
        /// Bit masks tested against status_code in IsBlockActive. The enabled bit is tested first,
        /// so a status with both bits set reads as active.
        /// </summary>
        private const int HAP_DISABLED = 0x1000;
        private const int HAP_ENABLED = 0x2000;

        /// <summary>
        /// Records which data the IsBlockActive getter read, so that a later change to status_code
        /// can announce the property again; it is cleared and re-armed on every read.
        /// </summary>
        private readonly CxvPropertyWatch statusWatch = new CxvPropertyWatch();
        public bool IsBlockActive
        {
            get
            {
                // The handler is removed before the watch is cleared, so a dependency change
                // during the re-read cannot reach the old subscription, and the handler is never
                // attached twice.
                statusWatch.PropertyDependencyChanged -= statusWatch_PropertyDependencyChanged;
                statusWatch.Clear();
                // Passing statusWatch registers status_code as a dependency of this read.
                int? status = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "status_code", null, statusWatch));
                if (status != null && ((status.Value & HAP_ENABLED) != 0))
                {
                    _isBlockActive = true;
                }
                else if (status != null && ((status.Value & HAP_DISABLED) != 0))
                {
                    _isBlockActive = false;
                }

                // The handler is attached only when the read recorded a dependency, because an
                // empty watch has nothing to report.
                if (!statusWatch.IsEmpty)
                {
                    statusWatch.PropertyDependencyChanged += statusWatch_PropertyDependencyChanged;
                }
                return _isBlockActive;
            }
            set
            {
                // The block node is written first and the cache updated after it, so a later get
                // can still replace the cached value with what status_code says.
                ActivateOrDeactivateBlockNode(ExpandDataPath("@main"), value);
                _isBlockActive = value;
                OnPropertyChanged("IsBlockActive");
            }
        }

        /// <summary>
        /// Re-raising the change makes bindings call the getter again, which re-reads status_code
        /// and re-arms the watch.
        /// </summary>
        private void statusWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("IsBlockActive");
        }

        #endregion Block

        private ICommand _cmdNew_Command;
        public ICommand cmdNew_Command
        {
            get
            {
                if (_cmdNew_Command == null)
                {
                    // The third argument ties this command to IsNotNeuralNetwork.Value, the test
                    // that the EMBEDAI node equals "0".
                    _cmdNew_Command = new CxvDelegateCommand<object>(cmdNew_CommandExecute, this, "IsNotNeuralNetwork.Value");
                }
                return _cmdNew_Command;
            }
        }
        /// <summary>
        /// Asks for a new variable name, appends a child with that id at the end of FVN_VARIABLE
        /// and selects it. With three existing children the new one goes to #3; after
        /// UpdateDataCache the stored id is read back and compared with the typed name without
        /// regard to case.
        /// </summary>
        private void cmdNew_CommandExecute(Object parameter)
        {
            var evtArgs = new GetUserInputEventArgs();

            // Enum.ToObject converts CC_MAIN_MASK back to the same enum type, so maskCharTypes
            // equals CC_MAIN_MASK; the same mask is used when mnuVarname_ListVar creates a name.
            OneIdDialog.maskType maskCharTypes = (OneIdDialog.maskType)Enum.ToObject(typeof(OneIdDialog.maskType), OneIdDialog.maskType.CC_MAIN_MASK);
            var igui = new OneIdDialog(UnityContainer, Resources.MMCalcul_Input_Define_ViewModel__OneIdDialog_Prompt, "", null, maskCharTypes);
            igui.Owner = Window.GetWindow(View as DependencyObject);
            igui.Title = Resources.MMCalcul_Input_Define_ViewModel__OneIdDialog_Title;
            MMHelp.SetHelpFile(igui, "tormedor.chm");
            MMHelp.SetHelpId(igui, (int)HelpContextIDs.SM_ADD_VARIABLE_DESIGN_DLGBOX);
            igui.ShowDialog();
            // Only an explicit false returns here; a null DialogResult carries on and uses
            // igui.NewID.
            if(igui.DialogResult == false) return;

            // A missing child_count is treated as an empty collection, so the first variable goes
            // to index 0.
            int? childCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.FVN_VARIABLE", "child_count"));
            if (!childCount.HasValue)
                childCount = 0;

            int NumberVar = Convert.ToInt32(childCount);
            // NumberVar equals the old child count, so AddChild puts the new child after the last
            // existing one.
            AddChild("@main.Input.FVN_VARIABLE", NumberVar);
            ExpandDataPathAndSet("@main.Input.FVN_VARIABLE.#" + NumberVar.ToString(), "id", igui.NewID);
            // The data cache is refreshed before the id is read back, so the comparison below sees
            // the stored value and not an earlier cached one.
            ResolvedCxsProvider.UpdateDataCache();
            string phrase = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARIABLE.#" + NumberVar.ToString(), "id"));
            // If the stored id does not match the name typed in, the child is removed again and
            // the selection moves to the previous row. With no existing rows nothing is selected.
            if (!phrase.Equals(igui.NewID, StringComparison.InvariantCultureIgnoreCase))
            {
                DeleteChild("@main.Input.FVN_VARIABLE", NumberVar);
                NumberVar--;
            }
            
            // Assigning a new collection runs the SelectedRowIndexes setter, which already calls
            // UpdateEditDetail; the explicit call after it runs the same sync a second time.
            SelectedRowIndexes = NumberVar >= 0 ? new ObservableCollection<int> { NumberVar } : new ObservableCollection<int>();
            UpdateEditDetail();
        }

        /// <summary>
        /// Each command is created on first access to its property. RelayActionCommand holds the
        /// execute and can-execute delegates, and availability is re-queried through
        /// RaiseCanExecuteChanged from the selection handlers and RefreshButtonStatus.
        /// </summary>
        private RelayActionCommand<Object> _cmdDelete_Command;
        public RelayActionCommand<Object> cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                {
                    _cmdDelete_Command = new RelayActionCommand<Object>(cmdDelete_CommandExecute, cmdDelete_CommandCanExecute);
                }
                return _cmdDelete_Command;
            }
        }
        /// <summary>
        /// Deletes the selected grid rows except the last one, which is the proxy row. With four
        /// rows and selection {3, 1}, allowedIndex becomes [1]. indexes and ids are both sorted
        /// ascending, so the n-th index pairs with the n-th id when they are passed to
        /// DeleteChildren.
        /// </summary>
        private void cmdDelete_CommandExecute(Object parameter)
        {
            // With nothing selected the user is told so in a message box and nothing is deleted.
            if (SelectedRowIndexes == null || SelectedRowIndexes.Count == 0)
            {
                ShowMessageBox(new ShowMessageBoxEventArgs { Message = Resources.MMCalcul_Input_Define_ViewModel__MSGBox_Message2, Title = Resources.MMCalcul_Input_Define_ViewModel__MSGBox_DeleteVariable, MsgBoxButton = MessageBoxButton.OK });
            }
            else
            {
                IList dataList = grdDefine_GridData as IList;
                var allowedIndex = new List<int>();
                foreach (int rowIndex in SelectedRowIndexes)
                {
                    // dataList.Count - 1 is the proxy row's position, so that row is filtered out
                    // of the deletion.
                    if (rowIndex != dataList.Count - 1)
                    {
                        allowedIndex.Add(rowIndex);
                    }
                }
                IEnumerable<int> indexes = allowedIndex.OrderBy(index => index) ;
                // Each id is read from the row's txtVarName_var1.Value, which is bound to the
                // row's own FVN_VARTYPE child, and is ordered by the same index as indexes.
                IEnumerable<string> ids =
                    allowedIndex.Select(index => new { index, itemTemplate = dataList[index] as MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate })
                                              .OrderBy(e => e.index)
                                              .Select(e => e.itemTemplate.ResolveViewPropertyPath("txtVarName_var1.Value") as string);
                DeleteChildren("@main.Input.FVN_VARTYPE", indexes, ids);

                // After a delete the selection can point at different rows or past the end, so
                // every command is re-evaluated.
                RefreshButtonStatus();
            }
        }
        /// <summary>
        /// Delete is allowed for a non-empty selection that is not only the proxy row, and only
        /// when IsNeuralNetwork is false; a value that cannot be read as a boolean counts as false.
        /// </summary>
        private bool cmdDelete_CommandCanExecute(Object parameter)
        {
            bool designInDesign = CxsConverter.ValueToBoolean(ResolveViewPropertyPath("IsNeuralNetwork.Value")) ?? false;

            return (SelectedRowIndexes != null)
                && (SelectedRowIndexes.Count > 0)
                && !OnlyProxyRowSelected
                && !designInDesign;

        }

        private RelayActionCommand<Object> _cmdCopy_Command;
        public RelayActionCommand<Object> cmdCopy_Command
        {
            get
            {
                if (_cmdCopy_Command == null)
                {
                    _cmdCopy_Command = new RelayActionCommand<Object>(cmdCopy_CommandExecute, cmdCopy_CommandCanExecute);
                }
                return _cmdCopy_Command;
            }
        }

        public CxvLogicalPropertyData cmdCopyCanExecute
        {
            get { return GetValue(cmdCopyCanExecuteProperty) as CxvLogicalPropertyData; }
        }
        public static CxvPropertyDeclaration cmdCopyCanExecuteProperty = CxvPropertyDeclaration.Register("cmdCopyCanExecute", typeof(MMCalcul_Input_Define_ViewModel),
                                                                                                     new CxvLogicalProperty
                                                                                                     {
                                                                                                         Operator = CxvLogicalOperator.And,
                                                                                                         Tests =
                                                                                                             {
                                                                                                                 new CxvLogicalTest
                                                                                                                     {
                                                                                                                         PropertyPath = "AllSelectedRecordsCount",
                                                                                                                         Operator
                                                                                                                             =
                                                                                                                             CxvLogicalOperator
                                                                                                                             .GreaterThan,
                                                                                                                         Value
                                                                                                                             =
                                                                                                                             0
                                                                                                                     }
                                                                                                             }
                                                                                                     });

        /// <summary>
        /// Copies the selected rows through CopyObjectRows, passing the value of the main parameter
        /// and the literal DESIGNSPE.VARTYPE. RefreshButtonStatus then lets Paste re-evaluate
        /// whether object rows can be pasted.
        /// </summary>
        private void cmdCopy_CommandExecute(Object parameter)
        {
            string type = CxsConverter.ValueToString(ResolveParameter("main"));
            
            this.CopyObjectRows(type, "DESIGNSPE.VARTYPE", SelectedRowIndexes);
            
            RefreshButtonStatus();
        }

        /// <summary>
        /// Copy follows the same rule as delete: a real selection that is not only the proxy row,
        /// on a calculator that is not a neural network.
        /// </summary>
        private bool cmdCopy_CommandCanExecute(Object parameter)
        {
            bool designInDesign = CxsConverter.ValueToBoolean(ResolveViewPropertyPath("IsNeuralNetwork.Value")) ?? false;
            return (SelectedRowIndexes != null)
                && (SelectedRowIndexes.Count > 0)
                && !OnlyProxyRowSelected
                && !designInDesign;
        }

        /// <summary>
        /// cmdReorder_0 moves the selection up and cmdReorder_1 moves it down; both re-check
        /// CanMove through their can-execute delegates.
        /// </summary>
        private RelayActionCommand<Object> _cmdReorder_0_Command;
        public RelayActionCommand<Object> cmdReorder_0_Command
        {
            get
            {
                if (_cmdReorder_0_Command == null)
                {
                    _cmdReorder_0_Command = new RelayActionCommand<Object>(cmdReorder_0_CommandExecute, cmdUp_CommandCanExecute);
                }
                return _cmdReorder_0_Command;
            }
        }

        bool cmdUp_CommandCanExecute(object parameter)
        {
            return CanMove(true);
        }

        private void cmdReorder_0_CommandExecute(Object parameter)
        {
            MoveSelection(true);
        }

        private RelayActionCommand<Object> _cmdReorder_1_Command;
        public RelayActionCommand<Object> cmdReorder_1_Command
        {
            get
            {
                if (_cmdReorder_1_Command == null)
                {
                    _cmdReorder_1_Command = new RelayActionCommand<Object>(cmdReorder_1_CommandExecute, cmdDown_CommandCanExecute);
                }
                return _cmdReorder_1_Command;
            }
        }

        bool cmdDown_CommandCanExecute(object parameter)
        {
            return CanMove(false);
        }

        private void cmdReorder_1_CommandExecute(Object parameter)
        {
            MoveSelection(false);
        }

        /// <summary>
        /// Counts grid rows, including the proxy row. When the grid data is not a collection the
        /// count is 0, and MultipleMovingHelper receives it as an empty grid.
        /// </summary>
        private int GetRowCount()
        {
            ICollection collection = grdDefine_GridData as ICollection;
            if (collection != null)
            {
                return collection.Count;
            }
            return 0;
        }
        /// <summary>
        /// Passes the bounds check to MultipleMovingHelper with the current row count and
        /// selection; up is true for the up command and false for the down command.
        /// </summary>
        private bool CanMove(bool up)
        {
            return MultipleMovingHelper.CanMove(GetRowCount(), SelectedRowIndexes, up);
        }

        /// <summary>
        /// Checks CanMove again because this method can run without a prior can-execute query. The
        /// new order from MultipleMovingHelper is written to the FVN_VARTYPE children, and the
        /// Values of moveTargets become the new selection so the moved rows stay selected.
        /// </summary>
        private void MoveSelection(bool up)
        {
            if (CanMove(up))
            {
                int rowCount = GetRowCount();
                var moveTargets = MultipleMovingHelper.GetMovingTargets(rowCount, SelectedRowIndexes, up);
                IList<int> newIndexes = MultipleMovingHelper.GetNewIndexesAfterMoved(rowCount, moveTargets);
                ReorderChildren("@main.Input.FVN_VARTYPE", newIndexes);

                // Replacing the collection does not raise its CollectionChanged event, so
                // RefreshButtonStatus is called here to update the command states.
                SelectedRowIndexes = new ObservableCollection<int>(moveTargets.Values);
                RefreshButtonStatus();
            }
        }

        /// <summary>
        /// Set by cmdPaste_CommandCanExecute to record which kind of paste is available.
        /// ExecutePaste reads it, so the can-execute check must run before a paste for the flag to
        /// match the current paste source.
        /// </summary>
        private bool _isPastingObjectRows;

        private RelayActionCommand<Object> _cmdPaste_Command;
        public RelayActionCommand<Object> cmdPaste_Command
        {
            get
            {
                if (_cmdPaste_Command == null)
                {
                    _cmdPaste_Command = new RelayActionCommand<Object>(cmdPaste_CommandExecute, cmdPaste_CommandCanExecute);
                }
                return _cmdPaste_Command;
            }
        }

        /// <summary>
        /// Pastes either object rows or variable paths, as chosen by the last can-execute check,
        /// and returns whether anything was pasted. The child ids are captured before an object-row
        /// paste so that UpdateSelectedRow can select the row that appears.
        /// </summary>
        public bool ExecutePaste()
        {
            bool designPasted = false;

            if (_isPastingObjectRows)
            {
                string[] oldIds = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids"));
                string type = CxsConverter.ValueToString(ResolveParameter("main"));
                // With exactly one record selected, the paste targets that row's index; otherwise
                // PasteObjectRows chooses the position. A non-zero return counts as pasted.
                if (AllSelectedRecordsCount == 1)
                {
                    designPasted = this.PasteObjectRows(type, "DESIGNSPE.VARTYPE", SelectedRowIndexes[0]) != 0;
                }
                else
                {
                    designPasted = this.PasteObjectRows(type, "DESIGNSPE.VARTYPE") != 0;
                }
                UpdateSelectedRow(oldIds);
            }
            else
            {
                // The path route reads clipboard text in the format ClipboardHelper handles, turns
                // it into data paths relative to the open case file, and hands them to
                // PasteVariable.
                string zaldetiaFormatText = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
                if (!string.IsNullOrEmpty(zaldetiaFormatText))
                {
                    // Any exception from parsing or pasting is caught, and designPasted stays
                    // false.
                    try
                    {
                        IList<string> paths = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(zaldetiaFormatText, ResolvedCxsProvider.Case.CaseFullFilePath);
                        designPasted = PasteVariable(paths);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return designPasted;
        }

        private void cmdPaste_CommandExecute(Object parameter)
        {
            ExecutePaste();
        }

        /// <summary>
        /// Selects the first child id that exists now but was not in oldIds; with null oldIds it
        /// takes the first id. For old [A, B] and new [A, B, C] the id is C. The id also becomes
        /// the xVarName parameter, and the grid rows are then scanned for the row whose FVN_VARTYPE
        /// child has that id.
        /// </summary>
        private void UpdateSelectedRow(IEnumerable<string> oldIds)
        {
            string[] newIds = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids"));
            if (newIds != null)
            {
                string id = oldIds == null ? newIds.FirstOrDefault() : newIds.Except(oldIds).FirstOrDefault();
                if (!string.IsNullOrEmpty(id))
                {
                    this.ResolveUpdateParameter("xVarName", id);
                    CxvVectorPropertyData vectorData = grdDefine_GridData as CxvVectorPropertyData;
                    if (vectorData != null)
                    {
                        for (int i = 0; i < vectorData.Count; ++i)
                        {
                            grdDefine_GridData_ItemTemplate item = vectorData[i] as grdDefine_GridData_ItemTemplate;
                            if (item != null)
                            {
                                // Each row resolves @y to its own child, so an id match gives the
                                // grid position of the new child.
                                if (string.Equals(item.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@y", "id") as string, id))
                                {
                                    SelectedRowIndexes = new ObservableCollection<int> { i };
                                    break;
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// A neural-network calculator never offers paste. Otherwise object rows under the FVN
        /// prefix take precedence over pasted variables, and whichever is available is recorded in
        /// _isPastingObjectRows.
        /// </summary>
        private bool cmdPaste_CommandCanExecute(Object parameter)
        {
            bool designInDesign = CxsConverter.ValueToBoolean(this.ResolveViewPropertyPath("IsNeuralNetwork.Value")) ?? false;
            if (designInDesign)
            {
                return false;
            }

            if (this.CanPasteObjectRows("FVN"))
            {
                _isPastingObjectRows = true;
                return true;
            }
            else if (this.CanPasteVariable())
            {
                _isPastingObjectRows = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses each non-empty path as a Design variable access, then selects the FVN_VARTYPE
        /// child that the paste added, and returns true. A null or empty list goes to the base
        /// class instead.
        /// </summary>
        public override bool PasteVariable(IEnumerable<string> paths)
        {
            if (paths != null && paths.Count() > 0)
            {
                bool designPasted = false;
                // Ids are taken before parsing so that the row created by the paste can be found
                // afterwards.
                string[] oldIds = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids"));
                foreach (string path in paths)
                {
                    if (!string.IsNullOrEmpty(path))
                    {
                        this.SMVariableAccessingParse(path, VarAcessType.Design, ref designPasted);
                    }
                }
                UpdateSelectedRow(oldIds);
                return true;
            }
            else
            {
                return base.PasteVariable(paths);
            }
        }

        private RelayActionCommand<Object> _cmdViewvariable_Command;
        public RelayActionCommand<Object> cmdViewvariable_Command
        {
            get
            {
                if (_cmdViewvariable_Command == null)
                {
                    _cmdViewvariable_Command = new RelayActionCommand<Object>(cmdViewvariable_CommandExecute, cmdViewvariable_CommandCanExecute);
                }
                return _cmdViewvariable_Command;
            }
        }
        /// <summary>
        /// When a view is attached, row 0 is selected, which also runs UpdateEditDetail so xVarName
        /// follows that row. For a neural-network calculator the Define expander starts collapsed.
        /// </summary>
        protected override void OnViewChanged()
        {
            SelectedRowIndexes = new ObservableCollection<int> { 0 };
            bool isNeuralNetwork = CxsConverter.ValueToBoolean(ResolveViewPropertyPath("IsNeuralNetwork.Value")) ?? false;
            if (isNeuralNetwork)
            {
                MMCalcul_Input_Define view = View as MMCalcul_Input_Define;
                if (view != null)
                {
                    view.Define.IsExpanded = false;
                }
            }

            base.OnViewChanged();
        }

        /// <summary>
        /// _isNeuralNetworkWatch tracks IsNeuralNetwork.Value so that the cached prompt list is
        /// dropped when it changes. It is null when the last read recorded no dependency.
        /// </summary>
        private CxvPropertyWatch _isNeuralNetworkWatch;
        private List<PromptType> _promptsForCurrentCalculator;

        /// <summary>
        /// Builds the prompt list on demand: the shared Prompts list or, for a neural network,
        /// Prompts followed by the two limit prompts in ExtraPromptsForNeuralNetwork. Union
        /// compares PromptType values field by field, so no prompt appears twice. The result is
        /// cached until the watch fires or OnSubPropertyDataChanged clears it.
        /// </summary>
        protected List<PromptType> PromptsForCurrentCalculator
        {
            get
            {
                if (_promptsForCurrentCalculator == null)
                {
                    // The handler is removed and the watch is cleared or created before the read,
                    // so the watch records only the dependencies of this read.
                    if (_isNeuralNetworkWatch != null)
                    {
                        _isNeuralNetworkWatch.PropertyDependencyChanged -= _isNeuralNetworkWatch_PropertyDependencyChanged;
                    }
                    if (_isNeuralNetworkWatch != null)
                    {
                        _isNeuralNetworkWatch.Clear();
                    }
                    else
                    {
                        _isNeuralNetworkWatch = new CxvPropertyWatch();
                    }

                    bool isNeuralNetwork = CxsConverter.ValueToBoolean(ResolveViewPropertyPath("IsNeuralNetwork.Value", _isNeuralNetworkWatch)) ?? false;
                    if (isNeuralNetwork)
                    {
                        _promptsForCurrentCalculator = Prompts.Union(ExtraPromptsForNeuralNetwork).ToList();
                    }
                    else
                    {
                        // In the non-neural case the cache holds the static Prompts list itself,
                        // not a copy, so a change to the returned list would change Prompts for
                        // every instance.
                        _promptsForCurrentCalculator = Prompts;
                    }

                    if (!_isNeuralNetworkWatch.IsEmpty)
                    {
                        _isNeuralNetworkWatch.PropertyDependencyChanged += _isNeuralNetworkWatch_PropertyDependencyChanged;
                    }
                    else
                    {
                        _isNeuralNetworkWatch = null;
                    }
                }

                return _promptsForCurrentCalculator;
            }
        }
        /// <summary>
        /// Clearing the cache makes the next read rebuild the list for the new IsNeuralNetwork
        /// value, and UpdateDisplay(null) runs after that.
        /// </summary>
        private void _isNeuralNetworkWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            _promptsForCurrentCalculator = null;
            this.UpdateDisplay(null);
        }
        /// <summary>
        /// On the first update, the static VarTypes table is filled from FVN_VARTYPE's option list
        /// and the variable-dependent state is set up through DoVarnameChange. Later updates only
        /// invalidate the var-type selection so that its getter reads the data again.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (IsInitialUpdate)
            {
                // VarTypes is static, so this call fills the table for every instance, including
                // the nested row templates and converters that read it.
                VAVarTypeInit(CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list")));
                DoVarnameChange();
            }
            else
            {
                Invalidate_cboVarTypevw_SelectedValue();
            }
        }

        #region // Define Expander
        /// <summary>
        /// Shared list of variable types, each pairing a stored upper-case code with a mixed-case
        /// display name. VarDefn and the definition converter look codes up here, so they depend on
        /// VAVarTypeInit having run.
        /// </summary>
        public static List<VarType> VarTypes;
        /// <summary>
        /// Collections that hold a variable's information-flow membership: READ_VAR and WRITE_VAR
        /// children carry the variable name in their value, SCALE children carry it as their id.
        /// </summary>
        readonly string readCollectionPath = "@main.Input.READ_VAR";
        readonly string writeCollectionPath = "@main.Input.WRITE_VAR";
        readonly string scaleCollectionPath = "@main.Input.SCALE";
        /// <summary>
        /// Name of the variable shown in the detail area; SetRWVar and SetTearVar add or remove
        /// this name in the flow collections.
        /// </summary>
        private string CurrentVar = "";
        /// <summary>
        /// Child count of FVN_VARIABLE when the current variable was last set, or 0 when the count
        /// is missing.
        /// </summary>
        private int NVar;
        /// <summary>
        /// Last known flow state of CurrentVar: -1 none, 0 import (READ_VAR), 1 export (WRITE_VAR),
        /// 2 tear (SCALE). OnSubPropertyDataChanged uses it as the from-state of a transition and
        /// then stores the new state.
        /// </summary>
        private int oldIndex;
        /// <summary>
        /// Set around steps that remove a variable from a flow collection. While it is true, row
        /// templates ignore InfoFlow dependency changes instead of pushing a half-updated state
        /// into their combos.
        /// </summary>
        public bool _inEditing;
        /// <summary>
        /// Builds the fixed code/name table. When oplist has entries, it keeps only the table
        /// entries whose code appears in oplist, in table order, and appends each unmatched option
        /// with a name from StrConvMixCase. For oplist [MOLE-FLOW, XYZ-VAR] the result is
        /// Mole-Flow, then XYZ-VAR shown as Xyz-Var. A null or empty oplist leaves the full table.
        /// The result is stored in the static VarTypes and returned.
        /// </summary>
        public static List<VarType> VAVarTypeInit(Collection<String> oplist)
        {
            VarTypes = new List<VarType>();
            VarTypes.Add(new VarType { MCase = "Balance-Var", UCase = "BALANCE-VAR" });
            VarTypes.Add(new VarType { MCase = "Bi-Cor-El", UCase = "BI-COR-EL" });
            VarTypes.Add(new VarType { MCase = "Bi-Cor-Vec", UCase = "BI-COR-VEC" });
            VarTypes.Add(new VarType { MCase = "Bi-Param", UCase = "BI-PARAM" });
            VarTypes.Add(new VarType { MCase = "Block-Var", UCase = "BLOCK-VAR" });
            VarTypes.Add(new VarType { MCase = "Block-Vec", UCase = "BLOCK-VEC" });
            VarTypes.Add(new VarType { MCase = "Byprod-Var", UCase = "BYPROD-VAR" });
            VarTypes.Add(new VarType { MCase = "Capital-Var", UCase = "CAPITAL-VAR" });
            VarTypes.Add(new VarType { MCase = "Cblock-Var", UCase = "CBLOCK-VAR" });
            VarTypes.Add(new VarType { MCase = "Chem-Var", UCase = "CHEM-VAR" });
            VarTypes.Add(new VarType { MCase = "Compattr-Var", UCase = "COMPATTR-VAR" });
            VarTypes.Add(new VarType { MCase = "Compattr-Vec", UCase = "COMPATTR-VEC" });
            VarTypes.Add(new VarType { MCase = "Config-Var", UCase = "CONFIG-VAR" });
            VarTypes.Add(new VarType { MCase = "Cont-Var", UCase = "CONT-VAR" });
            VarTypes.Add(new VarType { MCase = "Costing-Utility-Var", UCase = "UTILITY-VAR" });
            VarTypes.Add(new VarType { MCase = "Group-Param", UCase = "GROUP-PARAM" });
            VarTypes.Add(new VarType { MCase = "Group-Bi-Param", UCase = "GROUP-BI-PAR" });
            VarTypes.Add(new VarType { MCase = "Group-Bi-Cor-El", UCase = "GR-BI-COR-EL" });
            VarTypes.Add(new VarType { MCase = "Heat-Duty", UCase = "HEAT-DUTY" });
            VarTypes.Add(new VarType { MCase = "Heat-Temp", UCase = "HEAT-TEMP" });
            VarTypes.Add(new VarType { MCase = "Heat-T-End", UCase = "HEAT-TEND" });
            VarTypes.Add(new VarType { MCase = "Labor-Var", UCase = "LABOR-VAR" });
            VarTypes.Add(new VarType { MCase = "Local-Param", UCase = "LOCAL-PARAM" });
            VarTypes.Add(new VarType { MCase = "Mass-Flow", UCase = "MASS-FLOW" });
            VarTypes.Add(new VarType { MCase = "Mass-Frac", UCase = "MASS-FRAC" });
            VarTypes.Add(new VarType { MCase = "Meas-Var", UCase = "MEAS-VAR" });
            VarTypes.Add(new VarType { MCase = "Mole-Flow", UCase = "MOLE-FLOW" });
            VarTypes.Add(new VarType { MCase = "Mole-Frac", UCase = "MOLE-FRAC" });
            VarTypes.Add(new VarType { MCase = "NC-Cor-El", UCase = "NC-COR-EL" });
            VarTypes.Add(new VarType { MCase = "NC-Cor-Vec", UCase = "NC-COR-VEC" });
            VarTypes.Add(new VarType { MCase = "NC-Param", UCase = "NC-PARAM" });
            VarTypes.Add(new VarType { MCase = "Oper-Cost-Var", UCase = "OPER-COST-VA" });
            VarTypes.Add(new VarType { MCase = "Parameter", UCase = "PARAMETER" });
            VarTypes.Add(new VarType { MCase = "Presr-Var", UCase = "PRESR-VAR" });
            VarTypes.Add(new VarType { MCase = "Product-Var", UCase = "PRODUCT-VAR" });
            VarTypes.Add(new VarType { MCase = "Profit-Var", UCase = "PROFIT-VAR" });
            VarTypes.Add(new VarType { MCase = "PSD-Var", UCase = "SUBSATTR-VAR" });
            VarTypes.Add(new VarType { MCase = "PSD-Vec", UCase = "SUBSATTR-VEC" });
            VarTypes.Add(new VarType { MCase = "Q-Vec", UCase = "QVEC" });
            VarTypes.Add(new VarType { MCase = "Raw-Mat-Var", UCase = "RAW-MAT-VAR" });
            VarTypes.Add(new VarType { MCase = "React-Var", UCase = "REACT-VAR" });
            VarTypes.Add(new VarType { MCase = "Sensor-Var", UCase = "SENSOR-VAR" });
            VarTypes.Add(new VarType { MCase = "Startup-Var", UCase = "STARTUP-VAR" });
            VarTypes.Add(new VarType { MCase = "StdVol-Flow", UCase = "STDVOL-FLOW" });
            VarTypes.Add(new VarType { MCase = "StdVol-Frac", UCase = "STDVOL-FRAC" });
            VarTypes.Add(new VarType { MCase = "Stream-Cost", UCase = "STREAM-COST" });
            VarTypes.Add(new VarType { MCase = "Stream-Prop", UCase = "STREAM-PROP" });
            VarTypes.Add(new VarType { MCase = "Stream-Var", UCase = "STREAM-VAR" });
            VarTypes.Add(new VarType { MCase = "Stream-Vec", UCase = "STREAM-VEC" });
            VarTypes.Add(new VarType { MCase = "Substrm-Vec", UCase = "SUBSTRM-VEC" });
            VarTypes.Add(new VarType { MCase = "T-Vec", UCase = "TVEC" });
            VarTypes.Add(new VarType { MCase = "Unary-Cor-El", UCase = "UNARY-COR-EL" });
            VarTypes.Add(new VarType { MCase = "Unary-Param", UCase = "UNARY-PARAM" });
            VarTypes.Add(new VarType { MCase = "Unit-Var", UCase = "UNIT-VAR" });
            VarTypes.Add(new VarType { MCase = "Utility-Var", UCase = "UTILITY" });
            VarTypes.Add(new VarType { MCase = "Un-Cor-Vec", UCase = "UN-COR-VEC" });
            VarTypes.Add(new VarType { MCase = "Waste-Var", UCase = "WASTE-VAR" });
            VarTypes.Add(new VarType { MCase = "Work-Cap-Var", UCase = "WORK-CAP-VAR" });
            VarTypes.Add(new VarType { MCase = "Work-Power", UCase = "WORK-POWER" });
            var _vartype = new List<VarType>();
            if (oplist != null && oplist.Count > 0)
            {
                // aoMatch marks which options matched a table entry. Each table entry marks only
                // the first equal option, so a repeated option such as [PARAMETER, PARAMETER]
                // yields Parameter from the table and a second appended Parameter entry.
                string[] aoplist = new string[oplist.Count];
                Boolean[] aoMatch = new Boolean[oplist.Count];
                for (int i = 0; i < oplist.Count; i++)
                {
                    aoplist[i] = oplist[i];
                    aoMatch[i] = false;
                }
                foreach (VarType _vt in VarTypes)
                {
                    for (int i = 0; i < aoplist.Length; i++)
                    {
                        // The comparison is exact and case-sensitive, so an option written in
                        // lower case matches nothing and is appended through StrConvMixCase.
                        if (aoplist[i] == _vt.UCase)
                        {
                            _vartype.Add(_vt);
                            aoMatch[i] = true;
                            break;
                        }
                    }
                }
                for (int i = 0; i < aoMatch.Length; i++)
                {
                    if (!aoMatch[i])
                    {
                        _vartype.Add(new VarType { UCase = aoplist[i], MCase = StrConvMixCase(aoplist[i]) });
                    }
                }
                VarTypes = _vartype;
            }
            return VarTypes;
        }

        /// <summary>
        /// Converts a hyphenated code to mixed case: each part gets an upper-case first letter and
        /// a lower-case rest, one-letter parts are upper-cased, and the hyphens are kept.
        /// STDVOL-FLOW gives Stdvol-Flow and A-B stays A-B. Text that parses as an int is returned
        /// unchanged. A null input ends in the catch, which gives an empty string.
        /// </summary>
        public static string StrConvMixCase(string InpVal)
        {
            String _sres = "";
            try
            {
                int _possibleNumber = 0;
                if (int.TryParse(InpVal, out _possibleNumber))
                {
                    _sres = InpVal;
                    return _sres;
                }
                String[] _sa = InpVal.Split(new char[] { '-' });
                for (int k = 0; k < _sa.Length; k++)
                {
                    if (_sa[k].Length > 1)
                        _sa[k] = _sa[k].Substring(0, 1).ToUpper() + _sa[k].Substring(1).ToLower();
                    else if (_sa[k].Length > 0)
                        _sa[k] = _sa[k].ToUpper();
                }
                // Every part except the last gets a trailing hyphen, so an empty part survives:
                // A--B comes back as A--B.
                for (int k = 0; k < _sa.Length - 1; k++)
                    _sres = _sres + _sa[k] + "-";

                _sres = _sres + _sa[_sa.Length - 1];
            }
            catch { }
            return _sres;
        }
        private ObservableCollection<Int32> _selectedRowIndexes;
        /// <summary>
        /// Grid selection. The setter moves the CollectionChanged subscription from the old
        /// collection to the new one, announces the change and syncs xVarName. Assigning the same
        /// instance again does nothing, so in-place edits are seen only through CollectionChanged.
        /// </summary>
        public ObservableCollection<Int32> SelectedRowIndexes
        {
            get { return _selectedRowIndexes; }
            set
            {
                if (value != _selectedRowIndexes)
                {
                    if (_selectedRowIndexes != null)
                        _selectedRowIndexes.CollectionChanged -= _selectedRowIndexes_CollectionChanged;

                    _selectedRowIndexes = value;

                    if (_selectedRowIndexes != null)
                        _selectedRowIndexes.CollectionChanged += _selectedRowIndexes_CollectionChanged;

                    OnPropertyChanged("SelectedRowIndexes");
                    UpdateEditDetail();
                }
            }
        }

        /// <summary>
        /// In-place edits to the selection re-query the delete, copy and reorder commands that
        /// already exist, then sync xVarName. Paste is not re-queried here.
        /// </summary>
        private void _selectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_cmdDelete_Command != null)
            {
                _cmdDelete_Command.RaiseCanExecuteChanged();
            }
            if (_cmdCopy_Command != null)
            {
                _cmdCopy_Command.RaiseCanExecuteChanged();
            }
            if (_cmdReorder_0_Command != null)
            {
                _cmdReorder_0_Command.RaiseCanExecuteChanged();
            }
            if (_cmdReorder_1_Command != null)
            {
                _cmdReorder_1_Command.RaiseCanExecuteChanged();
            }
            UpdateEditDetail();
        }

        /// <summary>
        /// Copies the id of the single selected row into the xVarName parameter. It does nothing
        /// when there is no view, when zero or several rows are selected, or when the row has no
        /// id.
        /// </summary>
        private void UpdateEditDetail()
        {
            if (View == null)
                return;

            if (SelectedRowIndexes == null || SelectedRowIndexes.Count != 1)
            {
                return;
            }
            int rowIndex = SelectedRowIndexes[0];
            MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate item = (grdDefine_GridData as IList)[rowIndex] as MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate;
            if (item != null)
            {
                string varName = item.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@y", "id") as string;
                if (!string.IsNullOrEmpty(varName))
                {
                    ResolveUpdateParameter("xVarName", varName);
                }
            }
        }

        private ObservableCollection<Int32> _selectedFieldIds;
        /// <summary>
        /// Selected field ids. As with SelectedRowIndexes, the setter moves the subscription and
        /// ignores the same instance; edits to this collection re-query only delete and copy.
        /// </summary>
        public ObservableCollection<Int32> SelectedFieldIds
        {
            get { return _selectedFieldIds; }
            set
            {
                if (value != _selectedFieldIds)
                {
                    if (_selectedFieldIds != null)
                        _selectedFieldIds.CollectionChanged -= _selectedFieldIds_CollectionChanged;

                    _selectedFieldIds = value;

                    if (_selectedFieldIds != null)
                        _selectedFieldIds.CollectionChanged += _selectedFieldIds_CollectionChanged;

                    OnPropertyChanged("SelectedFieldIds");
                }
            }
        }

        private void _selectedFieldIds_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (_cmdDelete_Command != null)
            {
                _cmdDelete_Command.RaiseCanExecuteChanged();
            }
            if (_cmdCopy_Command != null)
            {
                _cmdCopy_Command.RaiseCanExecuteChanged();
            }
        }

        private int _allSelectedRecordsCount = 0;
        /// <summary>
        /// Selection count set through this property. ExecutePaste pastes at the selected row only
        /// when it is exactly 1, and cmdCopyCanExecute tests it for a value greater than 0.
        /// </summary>
        public int AllSelectedRecordsCount
        {
            get { return _allSelectedRecordsCount; }
            // Setting the same value is ignored; a new value raises AllSelectedRecordsCountChanged
            // and then the property change notification.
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

        private void OnAllSelectedRecordsCountChanged()
        {
            if (AllSelectedRecordsCountChanged != null)
                AllSelectedRecordsCountChanged(this, EventArgs.Empty);
            OnPropertyChanged("AllSelectedRecordsCount");
        }

        /// <summary>
        /// True when the EMBEDAI node under CC Nodes equals "1". This flag decides whether the
        /// limit prompts are added, whether the Define expander starts collapsed, and whether
        /// delete, copy and paste are offered.
        /// </summary>
        public object IsNeuralNetwork
        {
            get { return GetValue(IsNeuralNetwork_Property); }
        }
        public static readonly CxvPropertyDeclaration IsNeuralNetwork_Property =
            CxvPropertyDeclaration.Register("IsNeuralNetwork", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvLogicalProperty()
            {
                DataPath = "@main.CC Nodes.EMBEDAI",
                Value = "1",
                Operator = CxvLogicalOperator.Equal
            });
        public object IsNotNeuralNetwork
        {
            get { return GetValue(IsNotNeuralNetwork_Property); }
        }
        /// <summary>
        /// Tests the same node for "0"; the New command, the row combos and the information-flow
        /// option group depend on it.
        /// </summary>
        public static readonly CxvPropertyDeclaration IsNotNeuralNetwork_Property =
            CxvPropertyDeclaration.Register("IsNotNeuralNetwork", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvLogicalProperty() { DataPath = "@main.CC Nodes.EMBEDAI", Value = "0", Operator = CxvLogicalOperator.Equal });
        /// <summary>
        /// Checks if only a proxy row is selected
        /// </summary>
        private bool OnlyProxyRowSelected
        {
            // True only when exactly one row is selected and it is the last grid row. Any
            // exception, for example when the grid data is not a list, is swallowed and the result
            // is false.
            get
            {
                if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1)
                {
                    try
                    {
                        if ((grdDefine_GridData as IList).Count == SelectedRowIndexes[0] + 1)
                        {
                            return true;
                        }
                    }
                    catch { }
                }
                return false;
            }
        }

        private bool FirstFieldSelected()
        {
            if (SelectedFieldIds != null && SelectedFieldIds.Count > 0)
            {
                foreach (var index in SelectedFieldIds)
                {
                    if (index != 0)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Raises CanExecuteChanged on the paste, copy, delete and reorder commands; reading them
        /// through their properties creates any that do not exist yet.
        /// </summary>
        private void RefreshButtonStatus()
        {
            cmdPaste_Command.RaiseCanExecuteChanged();
            cmdCopy_Command.RaiseCanExecuteChanged();
            cmdDelete_Command.RaiseCanExecuteChanged();
            cmdReorder_0_Command.RaiseCanExecuteChanged();
            cmdReorder_1_Command.RaiseCanExecuteChanged();
        }

        private ICommand _cmdFind_Command;
        public ICommand cmdFind_Command
        {
            get
            {
                if (_cmdFind_Command == null)
                {
                    // The Find command has no can-execute delegate and runs
                    // cmdFind_CommandExecute.
                    _cmdFind_Command = new CxvDelegateCommand<object>(cmdFind_CommandExecute);
                }
                return _cmdFind_Command;
            }
        }
        public object frmReference_state
        {
            get { return GetValue(frmReference_state_Property); }
        }
        /// <summary>
        /// Enabled when the logical test on the CC Nodes.REBWIZ data path holds; frmEOInput_state
        /// and optCategory_MultiMap use the same condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmReference_state_Property =
            CxvPropertyDeclaration.Register("frmReference_state", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.REBWIZ" } });

        #region Rows 7-0
        public object txtRowsvw_7_var1
        {
            get { return GetValue(txtRowsvw_7_var1_Property); }
        }
        /// <summary>
        /// Text editors display their value in upper case.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtRowsvw_7_var1_Property =
            CxvPropertyDeclaration.Register("txtRowsvw_7_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow7.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase
            });
        public object cboRowsvw_7_var1
        {
            get { return GetValue(cboRowsvw_7_var1_Property); }
        }
        /// <summary>
        /// Combo editors are sorted and exchange their value as a string.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRowsvw_7_var1_Property = CxvPropertyDeclaration.Register("cboRowsvw_7_var1", typeof(MMCalcul_Input_Define_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.@vwrow7.@xInt",
            Sorted = true,
            ExposeAs = CxvVariableTypeCode.StringPassedAsString
        });
        public object cboVarTypevw_var1
        {
            get { return GetValue(cboVarTypevw_var1_Property); }
        }
        /// <summary>
        /// Edits the stored type code of the current variable directly at FVN_VARTYPE.@xInt.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVarTypevw_var1_Property = CxvPropertyDeclaration.Register("cboVarTypevw_var1", typeof(MMCalcul_Input_Define_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.FVN_VARTYPE.@xInt",
            Sorted = true,
            ExposeAs = CxvVariableTypeCode.StringPassedAsString
        });
        public object txtRowsvw_6_var1
        {
            get { return GetValue(txtRowsvw_6_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_6_var1_Property =
            CxvPropertyDeclaration.Register("txtRowsvw_6_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow6.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase
            });
        public object txtRowsvw_5_var1
        {
            get { return GetValue(txtRowsvw_5_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_5_var1_Property =
            CxvPropertyDeclaration.Register("txtRowsvw_5_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow5.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase
            });
        public object txtRowsvw_4_var1
        {
            get { return GetValue(txtRowsvw_4_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_4_var1_Property =
            CxvPropertyDeclaration.Register("txtRowsvw_4_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow4.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase
            });
        public object txtRowsvw_3_var1
        {
            get { return GetValue(txtRowsvw_3_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_3_var1_Property =
            CxvPropertyDeclaration.Register("txtRowsvw_3_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow3.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase
            });
        public object txtRowsvw_2_var1
        {
            get { return GetValue(txtRowsvw_2_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_2_var1_Property =
            CxvPropertyDeclaration.Register("txtRowsvw_2_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow2.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase
            });
        public object txtRowsvw_0_var1
        {
            get { return GetValue(txtRowsvw_0_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_0_var1_Property =
            CxvPropertyDeclaration.Register("txtRowsvw_0_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow0.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase
            });
        public object cboRowsvw_6_var1
        {
            get { return GetValue(cboRowsvw_6_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cboRowsvw_6_var1_Property =
            CxvPropertyDeclaration.Register("cboRowsvw_6_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow6.@xInt",
                Sorted = true,
                ExposeAs = CxvVariableTypeCode.StringPassedAsString
            });
        public object cboRowsvw_2_var1
        {
            get { return GetValue(cboRowsvw_2_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cboRowsvw_2_var1_Property =
            CxvPropertyDeclaration.Register("cboRowsvw_2_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow2.@xInt",
                Sorted = true,
                ExposeAs = CxvVariableTypeCode.StringPassedAsString
            });
        public object cboRowsvw_3_var1
        {
            get { return GetValue(cboRowsvw_3_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cboRowsvw_3_var1_Property =
            CxvPropertyDeclaration.Register("cboRowsvw_3_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow3.@xInt",
                Sorted = true,
                ExposeAs = CxvVariableTypeCode.StringPassedAsString
            });
        public object cboRowsvw_4_var1
        {
            get { return GetValue(cboRowsvw_4_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cboRowsvw_4_var1_Property =
            CxvPropertyDeclaration.Register("cboRowsvw_4_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow4.@xInt",
                Sorted = true,
                ExposeAs = CxvVariableTypeCode.StringPassedAsString
            });
        public object cboRowsvw_5_var1
        {
            get { return GetValue(cboRowsvw_5_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration cboRowsvw_5_var1_Property =
            CxvPropertyDeclaration.Register("cboRowsvw_5_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow5.@xInt",
                Sorted = true,
                ExposeAs = CxvVariableTypeCode.StringPassedAsString
            });
        public object txtRowsvw_1_var1
        {
            get { return GetValue(txtRowsvw_1_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_1_var1_Property =
            CxvPropertyDeclaration.Register("txtRowsvw_1_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow1.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase
            });
        #endregion
        public object frmEOInput_state
        {
            get { return GetValue(frmEOInput_state_Property); }
        }
        public static readonly CxvPropertyDeclaration frmEOInput_state_Property =
            CxvPropertyDeclaration.Register("frmEOInput_state", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.REBWIZ" } });
        /// <summary>
        /// Name and description of the current variable, displayed in upper case.
        /// </summary>
        public object txtOpenVariable_var1
        {
            get { return GetValue(txtOpenVariable_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtOpenVariable_var1_Property =
            CxvPropertyDeclaration.Register("txtOpenVariable_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.FVN_EO_NAME.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase
            });
        public object txtDescription_var1
        {
            get { return GetValue(txtDescription_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtDescription_var1_Property =
            CxvPropertyDeclaration.Register("txtDescription_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.FVN_DESCRIPT.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase
            });
        public object optCategory_MultiMap
        {
            get { return GetValue(optCategory_MultiMap_Property); }
        }
        /// <summary>
        /// Category filter stored in OPT_CATEG for the current variable. UpdateVarTypeOptions maps
        /// option values _1 to _6 to ObjType categories and fills the type combo to match.
        /// </summary>
        public static readonly CxvPropertyDeclaration optCategory_MultiMap_Property =
            CxvPropertyDeclaration.Register("optCategory_MultiMap", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = { new CxvMultiMapVariable { Name = "optCategory_var1", DataPath = "@main.Input.OPT_CATEG.@xInt" } },
                Options = {
                    new CxvMultiMapOption(){Display="All", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_All", Value = "optCategory_MultiMapOption_1", Values ={new CxvMultiMapValue(){Variable="optCategory_var1",Value="ALL" } } },
                    new CxvMultiMapOption(){Display="Blocks", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Blocks", Value = "optCategory_MultiMapOption_2", Values ={new CxvMultiMapValue(){Variable="optCategory_var1",Value="BLOCK" } } },
                    new CxvMultiMapOption(){Display="Streams", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Streams", Value = "optCategory_MultiMapOption_3", Values ={new CxvMultiMapValue(){Variable="optCategory_var1",Value="STREAM" } } },
                    new CxvMultiMapOption(){Display="Model Utility", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Model_Utility", Value = "optCategory_MultiMapOption_4", Values ={new CxvMultiMapValue(){Variable="optCategory_var1",Value="MODUT" } } },
                    new CxvMultiMapOption(){Display="Property Parameters", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Physical_Property_Parameters", Value = "optCategory_MultiMapOption_5", Values ={new CxvMultiMapValue(){Variable="optCategory_var1",Value="PROP" } } },
                    new CxvMultiMapOption(){Display="Reactions", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Reactions", Value = "optCategory_MultiMapOption_6", Values ={new CxvMultiMapValue(){Variable="optCategory_var1",Value="REACT" } } }
                },
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.REBWIZ" }
            });
        public object mnuVarname_StoVar
        {
            get { return GetValue(mnuVarname_StoVar_Property); }
        }
        /// <summary>
        /// Keeps the selected variable name in the xVarName parameter. UpdateEditDetail and
        /// UpdateSelectedRow write it, and the variable list binds its selection to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuVarname_StoVar_Property =
            CxvPropertyDeclaration.Register("mnuVarname_StoVar", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvParameterProperty() { Parameter = "xVarName" });
        public object mnuVarname_def1
        {
            get { return GetValue(mnuVarname_def1_Property); }
        }
        /// <summary>
        /// Reads the CC Nodes.DEF1 node, which the variable list also names in its CompletePaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuVarname_def1_Property =
            CxvPropertyDeclaration.Register("mnuVarname_def1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.DEF1" });
        public object mnuVarname_ListVar
        {
            get { return GetValue(mnuVarname_ListVar_Property); }
        }
        /// <summary>
        /// Drop-down list of the variables under FVN_VARIABLE. Its selection is bound to
        /// mnuVarname_StoVar.Value, and a selection change runs DoVarnameChange through
        /// OnSubPropertyDataChanged. New names created from the list use the same input mask as the
        /// New command.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuVarname_ListVar_Property = CxvPropertyDeclaration.Register("mnuVarname_ListVar", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvAdvCollectionProperty()
            {
                DataPath = "@main.Input.FVN_VARIABLE",
                SelectedItemBinding = "mnuVarname_StoVar.Value",
                CompletePaths = { "@main.CC Nodes.DEF1" },
                CreateNewInputMask = (int)BelneLia.LanroVex.MMControls.Dialogs.OneIdDialog.maskType.CC_MAIN_MASK,
            });
        public object txtBlockVar_var1
        {
            get { return GetValue(txtBlockVar_var1_Property); }
        }
        /// <summary>
        /// Two alternative fields over vwrow1. Display2 sets p_BlockVarVisible or
        /// p_HybridVarVisible to 1 for a Block-Var or Sensor-Var type, so at most one of them is
        /// visible.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBlockVar_var1_Property =
            CxvPropertyDeclaration.Register("txtBlockVar_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow1.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase,
                IsVisibleCondition = new CxvLogicalTest() { Parameter = "p_BlockVarVisible", Value = "1" }
            });
        public object txtHybridVar_var1
        {
            get { return GetValue(txtHybridVar_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration txtHybridVar_var1_Property =
            CxvPropertyDeclaration.Register("txtHybridVar_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.@vwrow1.@xInt",
                DisplayedCase = CxsDisplayedCase.UpperCase,
                IsVisibleCondition = new CxvLogicalTest() { Parameter = "p_HybridVarVisible", Value = "1" }
            });
        public object cboRowsvw_0_var1
        {
            get { return GetValue(cboRowsvw_0_var1_Property); }
        }
        /// <summary>
        /// Rows 0 and 1 choose between a mixed-case and a plain combo using the
        /// RowsvwD_N_IsMixedCase parameter, which Display2 sets from the prompt's
        /// ConvertToMixedCase flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRowsvw_0_var1_Property =
            CxvPropertyDeclaration.Register("cboRowsvw_0_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvPropertySelector()
            {
                Choices =
                {
                    new CxvPropertyChoice { Conditions = {new CxvLogicalTest{Parameter="RowsvwD_0_IsMixedCase", Value="1"}}, Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty { DataPath = "@main.Input.@vwrow0.@xInt", Sorted = true, ExposeAs = CxvVariableTypeCode.StringPassedAsString, DisplayedCase = CxsDisplayedCase.MixCase } },
                    new CxvPropertyChoice { Conditions = {new CxvLogicalTest{Parameter="RowsvwD_0_IsMixedCase", Value="0"}}, Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty { DataPath = "@main.Input.@vwrow0.@xInt", Sorted = true, ExposeAs = CxvVariableTypeCode.StringPassedAsString } }
                }
            });
        public object cboRowsvw_1_var1
        {
            get { return GetValue(cboRowsvw_1_var1_Property); }
        }
        /// <summary>
        /// Row 1 also asks for variable descriptions to be used in its prompts.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRowsvw_1_var1_Property =
            CxvPropertyDeclaration.Register("cboRowsvw_1_var1", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvPropertySelector()
            {
                Choices =
                {
                    new CxvPropertyChoice { Conditions = {new CxvLogicalTest{Parameter="RowsvwD_1_IsMixedCase", Value="1"}}, Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty { DataPath = "@main.Input.@vwrow1.@xInt", Sorted = true, ExposeAs = CxvVariableTypeCode.StringPassedAsString, DisplayedCase = CxsDisplayedCase.MixCase, UseVariableDescriptionForPrompts = true } },
                    new CxvPropertyChoice { Conditions = {new CxvLogicalTest{Parameter="RowsvwD_1_IsMixedCase", Value="0"}}, Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty { DataPath = "@main.Input.@vwrow1.@xInt", Sorted = true, ExposeAs = CxvVariableTypeCode.StringPassedAsString, UseVariableDescriptionForPrompts = true } }
                }
            });

        /// <summary>
        /// Commands to execute for selected data set
        /// </summary>
        void cmdFind_CommandExecute(Object parameter)
        {
            // Finds the selected name among the list items by display text and passes its position
            // one-based to GxSearchVariable. For items [A, B, C] with B selected, i is 1 and 2 is
            // passed; a name that is not found gives 0. The detail rows and then the whole form
            // are redrawn.
            BelneLia.CydaRa.CxsViewModel.ViewData.CxvAdvCollectionPropertyData advData = mnuVarname_ListVar as
                                                                                     BelneLia.CydaRa.CxsViewModel.ViewData.
                                                                                         CxvAdvCollectionPropertyData;
            string selectedName = advData.SelectedItem;
            int index = -1;
            for (int i = 0; i < advData.Items.Count; ++i)
            {
                if (advData.Items[i].Display == selectedName)
                {
                    index = i;
                    break;
                }
            }

            this.GxSearchVariable(ExpandDataPath("@main"), index + 1, selectedName, "", "DEFINE");
            Display2();
            UpdateAll();
            UpdateDisplay(null);
        }

        private void cmdClose_CommandExecute(Object parameter)
        {
            CloseForm();
        }

        private void cmdViewvariable_CommandExecute(Object parameter)
        {
            // Opens the list form of defined variables, with its help topic, prompts and resize
            // grip.
            this.DisplayForm(new DisplayFormEventArgs()
            {
                FormProgId = "MMCalculator.MMCalculatorDef_ViewDefinevariables_List",
                LegacyFlags = (short)BelneLia.LanroVex.MMControls.CompositeEvents.PanelShowInfo.HideOnLaunch,
                HelpId = (int)HelpContextIDs.SM_VIEW_DEFINE_DM,
                HelpFile = "hlpflwop.chm",
                ShowPrompts = true,
                ResizeMode = ResizeMode.CanResizeWithGrip,
                ShortName = Localization.Properties.Resources.ShortName_ViewDefinevariables_Format
            });
        }
        private bool cmdViewvariable_CommandCanExecute(Object parameter)
        {
            // Available when FVN_VARTYPE returns a child id array; an empty array still counts,
            // and only null disables the command.
            string[] ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids"));
            return ids != null;
        }
        // Define Expander

        private void SetCurrentVar(string name)
        {
            // Records the current variable name and the FVN_VARIABLE count, then sets the
            // information-flow option to match the variable's membership.
            CurrentVar = name;
            int? childCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.FVN_VARIABLE", "child_count"));
            NVar = (childCount == null) ? 0 : childCount.Value;
            SetOptInformationFlow();
        }
        private void SetOptInformationFlow()
        {

            // Chooses the option from the collection CurrentVar belongs to, checking SCALE first,
            // then READ_VAR, then WRITE_VAR, and None otherwise. oldIndex is set before the option
            // value, so if that update raises the SelectedItem change handled in
            // OnSubPropertyDataChanged, the from- and to-states already agree and no collection is
            // edited.
            string CurVar = CurrentVar;

            if (IsTearVar(CurVar))
            {
                oldIndex = 2;
                ResolveUpdateViewPropertyPath("optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_3");
                return;
            }
            if (IsRWVar(CurVar, readCollectionPath))
            {
                oldIndex = 0;
                ResolveUpdateViewPropertyPath("optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_1");
                return;
            }
            if (IsRWVar(CurVar, writeCollectionPath))
            {
                oldIndex = 1;
                ResolveUpdateViewPropertyPath("optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_2");
                return;
            }
            oldIndex = -1;
            ResolveUpdateViewPropertyPath("optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_4");

        }
        private bool IsTearVar(string name)
        {
            // Case-insensitive membership test against the ids of the SCALE children; a missing id
            // array counts as empty.
            string[] collection = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(scaleCollectionPath, "child_ids")) ?? new string[0];
            foreach (string index in collection)
            {
                if (index.Equals(name, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsRWVar(string name, string path)
        {
            // Case-insensitive test against the value of each child of path; each child is
            // addressed by its id as path.<id>.
            string[] collection = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(path, "child_ids")) ?? new string[0];
            foreach (string index in collection)
            {
                string rwVar = CxsConverter.ValueToString(ExpandDataPathAndGet(path + "." + index, "value"));
                if (rwVar.Equals(name, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        private int GetRWTVal(string name)
        {
            if (IsTearVar(name) == true)
            {
                return 2;

            }
            if (IsRWVar(name, readCollectionPath) == true)
            {
                return 0;
            }
            else
            {
                IsRWVar(name, writeCollectionPath);
                return 1;
            }
        }

        private void SetRWVar(int RW, string path, bool value)
        {
            // Adds CurrentVar to the collection at path or removes it. Removal deletes the first
            // child whose value matches, by its position. Adding does nothing if a match exists;
            // otherwise it appends a child at the end, #2 when two children exist, and stores
            // CurrentVar as its value.
            string[] collection = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(path, "child_ids"));
            if (collection == null)
            {
                collection = new string[0];
            }
            if (!value)
            {
                for (int index = 0; index < collection.Length; index++)
                {
                    if (CxsConverter.ValueToString(ExpandDataPathAndGet(path + "." + collection[index], "value")).Equals(CurrentVar, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // index is the child's position in child_ids; only the first match is
                        // removed.
                        DeleteChild(path, index);
                        break;
                    }
                }
                return;
            }
            for (int index = 0; index < collection.Length; index++)
            {
                if (CxsConverter.ValueToString(ExpandDataPathAndGet(path + "." + collection[index], "value")).Equals(CurrentVar, StringComparison.InvariantCultureIgnoreCase))
                {
                    return;
                }
            }
            AddChild(path, collection.Length);
            ExpandDataPathAndSet(path + ".#" + collection.Length, "value", CurrentVar);
        }
        private void SetTearVar(bool value)
        {
            // Uses the same add and remove rule as SetRWVar on SCALE, except the name is stored as
            // the child's id rather than its value.
            string[] collection = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(scaleCollectionPath, "child_ids"));
            if (collection == null)
            {
                collection = new string[0];
            }
            if (!value)
            {
                for (int index = 0; index < collection.Length; index++)
                {
                    if (collection[index].Equals(CurrentVar, StringComparison.InvariantCultureIgnoreCase))
                    {
                        DeleteChild(scaleCollectionPath, index);
                        break;
                    }
                }
                return;
            }
            if (collection.Contains(CurrentVar))
            {
                return;
            }
            AddChild(scaleCollectionPath, collection.Length);
            ExpandDataPathAndSet(scaleCollectionPath + ".#" + collection.Length, "id", CurrentVar);
        }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Turns a change of the information-flow option into collection edits for CurrentVar.
            // oldIndex is the from-state and the option is the to-state: import means READ_VAR,
            // export WRITE_VAR, tear both WRITE_VAR and SCALE, none no membership. For example,
            // import to tear removes from READ_VAR and adds to WRITE_VAR and SCALE; tear to export
            // only removes from SCALE.
            if (pd.Name == "optInformationFlow_MultiMap" && subPropertyName == "SelectedItem")
            {
                // Without a selected variable name nothing is changed and the method returns at
                // once, so neither the branches below nor the base handler run for this change.
                string sCurVarName = CxsConverter.ValueToString(this.ResolveViewPropertyPath("mnuVarname_StoVar.Value"));
                if (string.IsNullOrEmpty(sCurVarName))
                {
                    return;
                }

                var info_InfoFlow_Option = CxsConverter.ValueToString(this.ResolveViewPropertyPath("optInformationFlow_MultiMap.Value"));
                switch (oldIndex)
                {
                    case -1: switch (info_InfoFlow_Option)
                        {
                            case "optInformationFlow_MultiMapOption_1":
                                SetRWVar(0, readCollectionPath, true);
                                break;
                            case "optInformationFlow_MultiMapOption_2":
                                SetRWVar(1, writeCollectionPath, true);
                                break;
                            case "optInformationFlow_MultiMapOption_3":
                                // _inEditing brackets some of these steps so that row templates
                                // skip re-syncing their combos while membership is only partly
                                // updated.
                                _inEditing = true;
                                SetRWVar(1, writeCollectionPath, true);
                                SetTearVar(true);
                                _inEditing = false;
                                break;
                        } break;
                    case 0: switch (info_InfoFlow_Option)
                        {
                            case "optInformationFlow_MultiMapOption_1":
                                break;
                            case "optInformationFlow_MultiMapOption_2":
                                _inEditing = true;
                                SetRWVar(0, readCollectionPath, false);
                                _inEditing = false;
                                SetRWVar(1, writeCollectionPath, true);
                                break;
                            case "optInformationFlow_MultiMapOption_3":
                                _inEditing = true;
                                SetRWVar(0, readCollectionPath, false);
                                SetRWVar(1, writeCollectionPath, true);
                                _inEditing = false;
                                SetTearVar(true);
                                break;
                        } break;
                    case 1: switch (info_InfoFlow_Option)
                        {
                            case "optInformationFlow_MultiMapOption_1":
                                _inEditing = true;
                                SetRWVar(1, writeCollectionPath, false);
                                _inEditing = false;
                                SetRWVar(0, readCollectionPath, true);
                                break;
                            case "optInformationFlow_MultiMapOption_3":
                                SetTearVar(true);
                                break;
                        } break;
                    case 2:
                        switch (info_InfoFlow_Option)
                        {
                            case "optInformationFlow_MultiMapOption_3":
                                break;
                            case "optInformationFlow_MultiMapOption_1":
                                _inEditing = true;
                                SetTearVar(false);
                                SetRWVar(1, writeCollectionPath, false);
                                _inEditing = false;
                                SetRWVar(0, readCollectionPath, true);
                                break;
                            case "optInformationFlow_MultiMapOption_2":
                                SetTearVar(false);
                                break;
                        } break;
                }
                // The new option becomes the from-state for the next change.
                switch (info_InfoFlow_Option)
                {
                    case "optInformationFlow_MultiMapOption_1":
                        oldIndex = 0;
                        break;
                    case "optInformationFlow_MultiMapOption_2":
                        oldIndex = 1;
                        break;
                    case "optInformationFlow_MultiMapOption_3":
                        oldIndex = 2;
                        break;
                    case "optInformationFlow_MultiMapOption_4":
                        // Choosing None from any other state removes the variable from SCALE,
                        // WRITE_VAR and READ_VAR; from -1 there is nothing to remove.
                        if (oldIndex != -1)
                        {
                            oldIndex = -1;
                            _inEditing = true;
                            SetTearVar(false);
                            SetRWVar(1, writeCollectionPath, false);
                            _inEditing = false;
                            SetRWVar(0, readCollectionPath, false);
                        }
                        break;
                }
            }

            if (pd.Name == "optCategory_MultiMap" && subPropertyName == "SelectedItem")
            {
                // A category change refills the variable-type combo for that category and redraws
                // the detail rows; a null map or a null selection stops here without the base
                // handler.
                BelneLia.CydaRa.CxsViewModel.ViewData.CxvMultiMapPropertyData optCategory = optCategory_MultiMap as BelneLia.CydaRa.CxsViewModel.ViewData.CxvMultiMapPropertyData;
                if (optCategory == null)
                    return;
                if (optCategory.SelectedItem == null)
                    return;
                string sOpt = optCategory.Value.ToString();

                UpdateVarTypeOptions(sOpt);
                Display2();
            }
            else
                if (pd.Name == "mnuVarname_ListVar" && subPropertyName == "SelectedItem")
            {
                // Choosing another variable updates the category, xInt and the type selection.
                DoVarnameChange();
            }
            else
                    if (pd.Name != "optInformationFlow_MultiMap" && subPropertyName == "Value")
            {
                // A Value change on any property other than the information-flow option redraws
                // the detail rows.
                Display2();
            }
            else
                        if (pd.Name == "IsNeuralNetwork" && subPropertyName == "Value")
            {
                _promptsForCurrentCalculator = null;
            }

            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        // Define Expander

        #region Information Flow 0-7
        public object optInformationFlow_MultiMap
        {
            get { return GetValue(optInformationFlow_MultiMap_Property); }
        }
        /// <summary>
        /// Four options set the vartype parameter to READ, WRITE, TEAR or null. The group is
        /// enabled only when the REBWIZ test holds and IsNotNeuralNetwork.Value is true. The option
        /// values _1 to _4 are the strings the transition code switches on.
        /// </summary>
        public static readonly CxvPropertyDeclaration optInformationFlow_MultiMap_Property =
            CxvPropertyDeclaration.Register("optInformationFlow_MultiMap", typeof(MMCalcul_Input_Define_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = { new CxvMultiMapVariable { Name = "optInformationFlow_vartype", Parameter = "vartype" } },
                Options = {
                    new CxvMultiMapOption(){Display="Import variable", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Import_variable", Value = "optInformationFlow_MultiMapOption_1", Values ={new CxvMultiMapValue(){Variable="optInformationFlow_vartype",Value="READ" } } },
                    new CxvMultiMapOption(){Display="Export variable", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Export_variable", Value = "optInformationFlow_MultiMapOption_2", Values ={new CxvMultiMapValue(){Variable="optInformationFlow_vartype",Value="WRITE" } } },
                    new CxvMultiMapOption(){Display="Tear variable", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Tear_variable", Value = "optInformationFlow_MultiMapOption_3", Values ={new CxvMultiMapValue(){Variable="optInformationFlow_vartype",Value="TEAR" } } },
                    new CxvMultiMapOption(){Display="None", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_None", Value = "optInformationFlow_MultiMapOption_4", Values ={new CxvMultiMapValue(){Variable="optInformationFlow_vartype",Value=null } } }
                },
                IsEnabledCondition = new CxvLogicalTest { SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.REBWIZ" }, new CxvLogicalTest { PropertyPath = "IsNotNeuralNetwork.Value" } }, Operator = CxvLogicalOperator.And }
            });
        #endregion
        #endregion Define Expander

        #region // The list on the upper length
        /// <summary>
        /// One grid row, whose y parameter is its FVN_VARTYPE child id. It shows the variable's
        /// definition text and an information-flow combo, and keeps that combo and the parent's
        /// option group in agreement when the row is the variable shown in the detail area.
        /// </summary>
        public class grdDefine_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Re-entry guard, set while this row pushes a value into its own combo or into the
            /// parent's option group so the resulting change events do not bounce back.
            /// </summary>
            private bool _selectedItemIsChanging = false;
            protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
            {
                if (pd.Name == "cboInfo_InfoFlow" && subPropertyName == "SelectedItem")
                {
                    if (_selectedItemIsChanging)
                    {
                        return;
                    }

                    string selectedItem = CxsConverter.ValueToString(ResolveViewPropertyPath("cboInfo_InfoFlow.SelectedItem"));
                    string y = CxsConverter.ValueToString(ResolveParameter("y"));
                    MMCalcul_Input_Define_ViewModel parent = Parent as MMCalcul_Input_Define_ViewModel;
                    if (parent == null)
                    {
                        return;
                    }

                    string sCurVarName = CxsConverter.ValueToString(parent.ResolveViewPropertyPath("mnuVarname_StoVar.Value"));
                    // Only the row of the variable shown in the detail area forwards its combo
                    // choice; combo changes on other rows do not reach the parent here.
                    if (sCurVarName == y)
                    {
                        _selectedItemIsChanging = true;
                        var info_InfoFlow_Option = CxsConverter.ValueToString(parent.ResolveViewPropertyPath("optInformationFlow_MultiMap.Value"));
                        // The combo item is compared with the localized resource strings, so the
                        // item display texts and these resources must agree. The parent is updated
                        // only when its option differs, and an empty selection maps to None.
                        if (selectedItem == Resources.MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_TearVariable && info_InfoFlow_Option != "optInformationFlow_MultiMapOption_3")
                        {
                            parent.ResolveUpdateViewPropertyPath("optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_3");
                        }
                        else if (selectedItem == Resources.MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ImportVariable && info_InfoFlow_Option != "optInformationFlow_MultiMapOption_1")
                        {
                            parent.ResolveUpdateViewPropertyPath("optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_1");
                        }
                        else if (selectedItem == Resources.MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ExportVariable && info_InfoFlow_Option != "optInformationFlow_MultiMapOption_2")
                        {
                            parent.ResolveUpdateViewPropertyPath("optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_2");
                        }
                        else if (string.IsNullOrEmpty(selectedItem) && info_InfoFlow_Option != "optInformationFlow_MultiMapOption_4")
                        {
                            parent.ResolveUpdateViewPropertyPath("optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_4");
                        }
                        _selectedItemIsChanging = false;
                    }
                }
                else if (pd.Name == "txtVarName_var1" && subPropertyName == "Value")
                {
                    // When the row's name changes, the combo is set to the derived InfoFlow text,
                    // provided both are non-empty.
                    string sVarNameValue = CxsConverter.ValueToString(ResolveViewPropertyPath("txtVarName_var1.Value"));
                    string sInfoFlowValue = this.InfoFlow;
                    if (!string.IsNullOrEmpty(sVarNameValue) && !string.IsNullOrEmpty(sInfoFlowValue))
                    {
                        this.ResolveUpdateViewPropertyPath("cboInfo_InfoFlow.SelectedItem", sInfoFlowValue);
                    }
                }
                base.OnSubPropertyDataChanged(pd, subPropertyName);
            }

            protected MMCalcul_Input_Define_ViewModel ParentVM
            {
                get
                {
                    return Parent as MMCalcul_Input_Define_ViewModel;
                }
            }

            public object cboInfo_InfoFlow_var2
            {
                get { return GetValue(cboInfo_InfoFlow_var2_Prpoerty); }
            }
            /// <summary>
            /// Exposes the p_cboInfo parameter to the row.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboInfo_InfoFlow_var2_Prpoerty =
                CxvPropertyDeclaration.Register("cboInfo_InfoFlow_var2", typeof(MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
                new CxvParameterProperty() { Parameter = "p_cboInfo" });

            public object InfoFlowText
            {
                get { return GetValue(InfoFlowText_Prpoerty); }
            }
            /// <summary>
            /// Calculated mirror of the combo's selected item.
            /// </summary>
            public static readonly CxvPropertyDeclaration InfoFlowText_Prpoerty =
                CxvPropertyDeclaration.Register("InfoFlowText", typeof(MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
                new CxvParameterProperty() { PropertyPath = "cboInfo_InfoFlow.SelectedItem", IsCalculated = true });

            public object cboInfo_InfoFlow
            {
                get { return GetValue(cboInfo_InfoFlow_Property); }
            }
            /// <summary>
            /// Items in order: empty, import, export, tear. The combo is enabled only when EMBEDAI
            /// equals "0".
            /// </summary>
            public static readonly CxvPropertyDeclaration cboInfo_InfoFlow_Property =
                CxvPropertyDeclaration.Register("cboInfo_InfoFlow", typeof(MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
                new CxvAdvCollectionProperty()
                {
                    Items =
                    {
                        new CxvAdvCollectionItem(){ Display=""},
                        new CxvAdvCollectionItem(){ Display="Import variable", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ImportVariable"},
                        new CxvAdvCollectionItem(){ Display="Export variable", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ExportVariable"},
                        new CxvAdvCollectionItem(){ Display="Tear variable", DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_TearVariable"}
                    },
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.EMBEDAI",
                        Operator = CxvLogicalOperator.Equal,
                        Value = "0"
                    }
                });
            public object txtInfo_InfoFlow
            {
                // Read-only display of InfoFlow, computed again on every get.
                get { return new CxvManualVariableData { Value = this.InfoFlow, IsReadOnly = true }; }
            }
            /// <summary>
            /// Records what InfoFlow read, so that a change in READ_VAR, SCALE or WRITE_VAR can
            /// re-sync this row's combo.
            /// </summary>
            private readonly CxvPropertyWatch watchInfoFlow = new CxvPropertyWatch();
            /// <summary>
            /// Derives the row's flow label by scanning READ_VAR values, then SCALE ids, then
            /// WRITE_VAR values for an exact, case-sensitive match with the row's id. The first hit
            /// wins, so a variable in both WRITE_VAR and SCALE, which is how the parent stores a
            /// tear variable, reads as Tear. No match gives an empty string.
            /// </summary>
            public string InfoFlow
            {
                get
                {
                    //Use SCALE, READ_VAR, WRITE_VAR to determine the value of Info_Flow
                    string sResult = "";
                    string y = CxsConverter.ValueToString(ResolveParameter("y"));

                    if (y != null && y.StartsWith("#"))
                    {
                        return null; //fetch InfoFlow on proxyRow.
                    }
                    string sVarName = "";

                    watchInfoFlow.PropertyDependencyChanged -= watchInfoFlow_PropertyDependencyChanged;
                    watchInfoFlow.Clear();

                    string VarTypeId = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + y, "id", null, watchInfoFlow));
                    int? READ_VAR_Count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.READ_VAR", "child_count", null, watchInfoFlow));

                    if (READ_VAR_Count != null && VarTypeId != null && string.IsNullOrEmpty(sResult))
                    {
                        for (int i = 0; i < READ_VAR_Count; i++)
                        {
                            sVarName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.READ_VAR.#" + i.ToString(), "value", null, watchInfoFlow));
                            // A child with an empty value ends this scan with null; the next scan
                            // still runs because null counts as empty in its condition.
                            if (string.IsNullOrEmpty(sVarName))
                            {
                                sResult = null;
                                break;
                            }
                            if (sVarName != null && sVarName == VarTypeId)
                            {
                                sResult = Resources.MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ImportVariable;
                                break;
                            }
                        }
                    }

                    int? SCALE_count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.SCALE", "child_count", null, watchInfoFlow));
                    if (SCALE_count != null && VarTypeId != null && string.IsNullOrEmpty(sResult))
                    {
                        for (int i = 0; i < SCALE_count; i++)
                        {
                            sVarName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SCALE.#" + i.ToString(), "id", null, watchInfoFlow));
                            if (string.IsNullOrEmpty(sVarName))
                            {
                                sResult = null;
                                break;
                            }
                            if (sVarName != null && sVarName == VarTypeId)
                            {
                                sResult = Resources.MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_TearVariable;
                                break;
                            }
                        }
                    }

                    int? WRITE_VAR_Count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.WRITE_VAR", "child_count", null, watchInfoFlow));
                    if (WRITE_VAR_Count != null && VarTypeId != null && string.IsNullOrEmpty(sResult))
                    {
                        for (int i = 0; i < WRITE_VAR_Count; i++)
                        {
                            sVarName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.WRITE_VAR.#" + i.ToString(), "value", null, watchInfoFlow));
                            if (string.IsNullOrEmpty(sVarName))
                            {
                                sResult = null;
                                break;
                            }
                            if (sVarName != null && sVarName == VarTypeId)
                            {
                                sResult = Resources.MMCalcul_Input_VarWizard_ViewModel_CxvMultiMapOption_cboInfo_InfoFlow_ExportVariable;
                                break;
                            }
                        }
                    }

                    // The handler is attached only when something was read, as in IsBlockActive.
                    if (!watchInfoFlow.IsEmpty)
                    {
                        watchInfoFlow.PropertyDependencyChanged += watchInfoFlow_PropertyDependencyChanged;
                    }

                    return sResult;
                }
            }

            /// <summary>
            /// Runs when flow data changes. Unless this row or the parent is in the middle of an
            /// edit, the combo is set to the recomputed InfoFlow when that is non-empty and differs
            /// from the current selection; an empty result leaves the combo unchanged.
            /// </summary>
            void watchInfoFlow_PropertyDependencyChanged(object sender, EventArgs e)
            {
                MMCalcul_Input_Define_ViewModel parent = this.Parent as MMCalcul_Input_Define_ViewModel;
                if (parent == null)
                {
                    return;
                }

                if (!_selectedItemIsChanging)
                {
                    if (!parent._inEditing)
                    {
                        string value = InfoFlow;
                        string currentSelection = CxsConverter.ValueToString(ResolveViewPropertyPath("cboInfo_InfoFlow.SelectedItem"));
                        if (value != null && value != currentSelection && !string.IsNullOrEmpty(value))
                        {
                            _selectedItemIsChanging = true;

                            ResolveUpdateViewPropertyPath("cboInfo_InfoFlow.SelectedItem", value);

                            _selectedItemIsChanging = false;
                        }
                    }
                }
            }


            public object txtVarDefn_VarDefn
            {
                get { return new CxvManualVariableData { Value = this.VarDefn, IsReadOnly = true }; }
            }
            /// <summary>
            /// Builds the definition text: the mixed-case type name from VarTypes, then for each
            /// entry of Prompts with a non-empty value, a space, the prompt's label and the value.
            /// For type MOLE-FLOW with stream S1 the text is Mole-Flow, a space, the stream label,
            /// then S1. An unknown type code leaves the name empty, so the text then begins with a
            /// space.
            /// </summary>
            public string VarDefn
            {
                get
                {
                    string VarDefnString = "";
                    string defVarname = "";
                    string currRow = CxsConverter.ValueToString(ResolveParameter("y"));

                    watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
                    watch.Clear();

                    string sVarType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + currRow, "value", null, watch));
                    // Without a type value the text is empty; otherwise VarTypes must already have
                    // been filled by VAVarTypeInit.
                    if (sVarType == null)
                        return VarDefnString;
                    foreach (VarType _vt in VarTypes)
                    {
                        if (sVarType == _vt.UCase)
                        {
                            defVarname = _vt.MCase;
                            break;
                        }
                    }

                    // The static Prompts list is used, so the neural-network limit prompts are not
                    // part of this text. A prompt marked HideWhenLocked appears only when its
                    // can_enter is "1", and ConvertToMixedCase values pass through StrConvMixCase.
                    foreach (PromptType _pt in Prompts)
                    {
                        object ovalue = ExpandDataPathAndGet("@main.Input." + _pt.Variable + "." + currRow, "value", null, watch);
                        if (ovalue != null)
                        {
                            string value = ovalue.ToString();
                            string CanEnter = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + _pt.Variable + "." + currRow, "can_enter", null, watch));
                            if (CanEnter == null)
                                CanEnter = "0";
                            if (!string.IsNullOrEmpty(value))
                            {
                                if (!_pt.HideWhenLocked || CanEnter == "1")
                                {
                                    if (_pt.ConvertToMixedCase)
                                    {
                                        value = StrConvMixCase(value);
                                    }
                                    defVarname = defVarname + " " + _pt.Label + value;
                                }
                            }
                        }
                    }

                    VarDefnString = defVarname;

                    if (!watch.IsEmpty)
                    {
                        watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
                    }

                    return VarDefnString;
                }
            }

            /// <summary>
            /// Collects the dependencies of VarDefn; a change announces txtVarDefn_VarDefn again so
            /// the text is rebuilt.
            /// </summary>
            private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
            void watch_PropertyDependencyChanged(object sender, EventArgs e)
            {
                this.OnPropertyChanged("txtVarDefn_VarDefn");
            }



            public object txtVarName_var1
            {
                get { return GetValue(txtVarName_var1_Property); }
            }
            /// <summary>
            /// The row's id, shown upper case and sorted, bound to its own FVN_VARTYPE child.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVarName_var1_Property =
                CxvPropertyDeclaration.Register("txtVarName_var1", typeof(MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FVN_VARTYPE.@y",
                    DisplayedCase = CxsDisplayedCase.UpperCase,
                    ExposeAs = CxvVariableTypeCode.Id,
                    Sorted = true
                });
            public object Value_var
            {
                get { return GetValue(Value_var_Property); }
            }
            /// <summary>
            /// Initial value, enabled only when the logical test on this row's ISNNPARM node holds.
            /// </summary>
            public static readonly CxvPropertyDeclaration Value_var_Property =
                CxvPropertyDeclaration.Register("Value_var", typeof(MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FVN_INIT_VAL.@y",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ISNNPARM.@y" }
                });
            public object Units_var
            {
                get { return GetValue(Units_var_Property); }
            }
            /// <summary>
            /// Units of the row's variable, editable in the grid.
            /// </summary>
            public static readonly CxvPropertyDeclaration Units_var_Property =
                CxvPropertyDeclaration.Register("Units_var", typeof(MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FVN_UOM.@y"
                });
            public object Lower_var
            {
                get { return GetValue(Lower_var_Property); }
            }
            /// <summary>
            /// Lower and upper limits and the description are read-only in the grid.
            /// </summary>
            public static readonly CxvPropertyDeclaration Lower_var_Property =
                CxvPropertyDeclaration.Register("Lower_var", typeof(MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FVN_LOWER_VA.@y",
                    IsReadOnly = true
                });
            public object Upper_var
            {
                get { return GetValue(Upper_var_Property); }
            }
            public static readonly CxvPropertyDeclaration Upper_var_Property =
                CxvPropertyDeclaration.Register("Upper_var", typeof(MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FVN_UPPER_VA.@y",
                    IsReadOnly = true
                });
            public object Description_var
            {
                get { return GetValue(Description_var_Property); }
            }
            public static readonly CxvPropertyDeclaration Description_var_Property =
                CxvPropertyDeclaration.Register("Description_var", typeof(MMCalcul_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FVN_NN_DESCR.@y",
                    ExposeAs = CxvVariableTypeCode.StringPassedAsString,
                    IsReadOnly = true
                });
            /// <summary>
            /// Forces bindings to read the definition text again.
            /// </summary>
            public void RefreshVarDefn()
            {
                this.OnPropertyChanged("txtVarDefn_VarDefn");
            }
        }
        #endregion

        #region // Converters
        /// <summary>
        /// Value-converter form of VarDefn, where the bound value is the row id. It follows the
        /// same rules but reads without a watch, so it does not refresh by itself; ConvertBack
        /// throws NotSupportedException.
        /// </summary>
        public class MMCalcul_Input_Define_Converter : MMViewModel, System.Windows.Data.IValueConverter
        {
            public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
            {
                string VarDefnString = "";
                string defVarname = "";
                if (value == null)
                {
                    return VarDefnString;
                }

                string currRow = value.ToString();
                string sVarType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + currRow, "value"));
                if (sVarType == null)
                    return VarDefnString;
                foreach (Calculator.MMCalcul_Input_Define_ViewModel.VarType _vt in Calculator.MMCalcul_Input_Define_ViewModel.VarTypes)
                {
                    if (sVarType == _vt.UCase)
                    {
                        defVarname = _vt.MCase;
                        break;
                    }
                }

                foreach (Calculator.MMCalcul_Input_Define_ViewModel.PromptType _pt in Calculator.MMCalcul_Input_Define_ViewModel.Prompts)
                {
                    string value1 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + _pt.Variable + "." + currRow, "value"));
                    string CanEnter = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + _pt.Variable + "." + currRow, "can_enter"));
                    if (CanEnter == null)
                        CanEnter = "0";
                    if (!string.IsNullOrEmpty(value1))
                    {
                        if (!_pt.HideWhenLocked || CanEnter == "1")
                        {
                            if (_pt.ConvertToMixedCase)
                            {
                                value1 = StrConvMixCase(value1);
                            }
                            defVarname = defVarname + " " + _pt.Label + value1;
                        }
                    }
                }

                VarDefnString = defVarname;
                return VarDefnString;
            }
            public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Converter that returns the fixed words Import, Tear or Export for the row id, checked in
        /// that order with exact matching, and an empty string for a null value or no match. Unlike
        /// InfoFlow, a child with an empty value is skipped rather than ending the scan.
        /// </summary>
        public class MMCalcul_Input_Define_InfoFlow_Converter : MMViewModel, System.Windows.Data.IValueConverter
        {
            public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
            {
                string Info_Flow = "";
                if (value == null)
                {
                    return Info_Flow;
                }

                string currRow = value.ToString();
                string sVarName = "";
                string VarTypeId = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + currRow, "id"));

                int? READ_VAR_Count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.READ_VAR", "child_count"));
                if (READ_VAR_Count != null && VarTypeId != null)
                {
                    for (int i = 0; i < READ_VAR_Count; i++)
                    {
                        sVarName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.READ_VAR.#" + i.ToString(), "value"));
                        if (sVarName != null && sVarName == VarTypeId)
                        {
                            Info_Flow = "Import";
                            return Info_Flow;
                        }
                    }
                }

                int? SCALE_count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.SCALE", "child_count"));
                if (SCALE_count != null && VarTypeId != null)
                {
                    for (int i = 0; i < SCALE_count; i++)
                    {
                        sVarName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SCALE.#" + i.ToString(), "id"));
                        if (sVarName != null && sVarName == VarTypeId)
                        {
                            Info_Flow = "Tear";
                            return Info_Flow;
                        }
                    }
                }

                int? WRITE_VAR_Count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.WRITE_VAR", "child_count"));
                if (WRITE_VAR_Count != null && VarTypeId != null)
                {
                    for (int i = 0; i < WRITE_VAR_Count; i++)
                    {
                        sVarName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.WRITE_VAR.#" + i.ToString(), "value"));
                        if (sVarName != null && sVarName == VarTypeId)
                        {
                            Info_Flow = "Export";
                            return Info_Flow;
                        }
                    }
                }

                return Info_Flow;
            }
            public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
        #endregion

        #region Public Values  // Values Used on Define.xaml
        /// <summary>
        /// Eight-slot arrays, one slot per detail row 0 to 7. The getters return the arrays
        /// themselves; Display2 changes them in place and then raises property changes so bindings
        /// read them again.
        /// </summary>
        public string[] Label_Captions { get { return _label_captions; } }
        public Visibility[] Label_Visibilities { get { return _label_Visibilities; } }
        public Visibility[] Combo_Visibilities { get { return _combo_Visibilities; } }
        public Visibility[] TextEdit_Visibilities { get { return _textEdit_Visibilities; } }
        public Visibility[] cmdFind_Visibilities { get { return _cmdFind_Visibilities; } }
        public int[] ComboWidth { get { return _comboWidth; } }
        #endregion

        /// <summary>
        /// Captions start empty and every visibility starts as Visible, the zero value of the
        /// Visibility enum. 182 is the default combo width, which Display2 changes to 151 or 179.
        /// </summary>
        private string[] _label_captions = new string[] { "", "", "", "", "", "", "", "" };
        private Visibility[] _label_Visibilities = new Visibility[8];
        private Visibility[] _combo_Visibilities = new Visibility[8];
        private Visibility[] _textEdit_Visibilities = new Visibility[8];
        private Visibility[] _cmdFind_Visibilities = new Visibility[8];
        private int[] _comboWidth = new int[] { 182, 182, 182, 182, 182, 182, 182, 182 };
        /// <summary>
        /// One detail-row prompt: Text is the row caption and is also compared with resource
        /// strings to pick special rows, Label prefixes the value in the definition text, and
        /// Variable names the Input collection the value lives in.
        /// </summary>
        public struct PromptType
        {
            public string Text;
            public string Label;
            public string Variable;
            public Boolean HideWhenLocked;
            public Boolean ConvertToMixedCase;
        }

        /// <summary>
        /// Prompts in display order. Only the physical-type prompt is hidden when locked and shown
        /// in mixed case.
        /// </summary>
        public static readonly List<PromptType> Prompts = new List<PromptType>
        {
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Block, Label = Resources.MMCalcul_Input_Define_ViewModel__Block1, Variable = "FVN_BLOCK" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Stream, Label = Resources.MMCalcul_Input_Define_ViewModel__Stream1, Variable = "FVN_STREAM" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Substream, Label = Resources.MMCalcul_Input_Define_ViewModel__Substream1, Variable = "FVN_SUBS" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Component, Label = Resources.MMCalcul_Input_Define_ViewModel__Component1, Variable = "FVN_COMPONEN" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__ParaNo, Label = Resources.MMCalcul_Input_Define_ViewModel__ParaNo1, Variable = "FVN_PARAMNO" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Attribute, Label = Resources.MMCalcul_Input_Define_ViewModel__Attribute1, Variable = "FVN_ATTRIB" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Variable, Label = Resources.MMCalcul_Input_Define_ViewModel__Variable1, Variable = "FVN_VARIABLE" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Sentence, Label = Resources.MMCalcul_Input_Define_ViewModel__Sentence1, Variable = "FVN_SENTENCE" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__ID1, Label = Resources.MMCalcul_Input_Define_ViewModel__ID11, Variable = "FVN_ID1" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__ID2, Label = Resources.MMCalcul_Input_Define_ViewModel__ID21, Variable = "FVN_ID2" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__ID3, Label = Resources.MMCalcul_Input_Define_ViewModel__ID31, Variable = "FVN_ID3" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Element, Label = Resources.MMCalcul_Input_Define_ViewModel__Element1, Variable = "FVN_ELEM" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__PropSet, Label = Resources.MMCalcul_Input_Define_ViewModel__PropSet1, Variable = "FVN_PROPSET" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__PhysicalType, Label = Resources.MMCalcul_Input_Define_ViewModel__PhysicalType1, Variable = "FVN_PHYS_QTY", HideWhenLocked = true, ConvertToMixedCase = true },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__Units, Label = Resources.MMCalcul_Input_Define_ViewModel__Units1, Variable = "FVN_UOM" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__InitialValue, Label = Resources.MMCalcul_Input_Define_ViewModel__InitialValue1, Variable = "FVN_INIT_VAL" }
        };

        /// <summary>
        /// Extra prompts added for a neural-network calculator. Display2 treats them as enterable
        /// and skips them when their value is empty.
        /// </summary>
        public static readonly List<PromptType> ExtraPromptsForNeuralNetwork = new List<PromptType>
        {
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__LowerLimit, Label = Resources.MMCalcul_Input_Define_ViewModel__LowerLimit1, Variable = "FVN_LOWER_VA" },
            new PromptType { Text = Resources.MMCalcul_Input_Define_ViewModel__UpperLimit, Label = Resources.MMCalcul_Input_Define_ViewModel__UpperLimit1, Variable = "FVN_UPPER_VA" }
        };

        /// <summary>
        /// Lays out up to eight detail rows for the variable whose id is xInt. It walks
        /// PromptsForCurrentCalculator, skips prompts with no can_enter or no value, and gives each
        /// shown prompt the next free row with its caption, combo or text editor, enabled state,
        /// mixed-case flag and vwrowN binding. Unused rows are collapsed and all array properties
        /// are announced again.
        /// </summary>
        private void Display2()
        {
            if (PromptsForCurrentCalculator == null)
            {
                return; // not initialized yet
            }
            string _currentVarIndex = CxsConverter.ValueToString(ResolveParameter("xInt")); // Current Variable Index

            #region // Prepare Information of variable
            string _currentVariable = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARIABLE." + _currentVarIndex, "id"));
            // Also refreshes CurrentVar and the information-flow option for this variable.
            SetCurrentVar(_currentVariable);
            #endregion
            #region // Display Properties
            // 1. Visibility of cmdFind (Variable type)
            int promptIndex = 0;
            // Find buttons are reset on all eight rows and then shown only on the Variable row
            // that uses a combo.
            for (int i = 0; i < cmdFind_Visibilities.Length; ++i)
            {
                cmdFind_Visibilities[i] = Visibility.Collapsed;
            }

            // Both alternative block fields start hidden; the Variable prompt below may show one
            // of them.
            ResolveUpdateParameter("p_BlockVarVisible", "0");
            ResolveUpdateParameter("p_HybridVarVisible", "0");

            for (int index = 0; index < PromptsForCurrentCalculator.Count; index++)
            {
                PromptType promptType = PromptsForCurrentCalculator[index];
                string _canEnter = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + promptType.Variable + ".@xInt", "can_enter"));
                // The limit prompts have no can_enter of their own, so they are treated as
                // enterable.
                if (ExtraPromptsForNeuralNetwork.Contains(promptType))
                {
                    _canEnter = "1";
                }

                // A prompt with no can_enter, or with a null value, takes no row.
                if (_canEnter != null)
                {
                    string _value = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + promptType.Variable + ".@xInt", "value"));
                    if (_value == null)
                        continue;
                    if (ExtraPromptsForNeuralNetwork.Contains(promptType) && string.IsNullOrEmpty(_value))
                        continue;

                    // canEditor is true when can_enter is anything but "1", and in that case the
                    // row's editors are disabled below. A row is shown when can_enter is "1", or
                    // for Units with a non-empty value, because && binds tighter than || in the
                    // condition.
                    bool canEditor = _canEnter == "1" ? false : true;
                    // #1. Visibility of labels, combo and text edit and editor's property(enable/disable)
                    if (!canEditor
                        || promptType.Text == Resources.MMCalcul_Input_Define_ViewModel__Units && _value != "")
                    {
                        // Units are also shown when a value has already been entered.
                        _label_Visibilities[promptIndex] = Visibility.Visible;
                        _label_captions[promptIndex] = PromptsForCurrentCalculator[index].Text;

                        object options = ExpandDataPathAndGet("@main.Input." + promptType.Variable + ".@xInt", "option_list");
                        if (options == null || options.GetType() == typeof(DBNull) || PromptsForCurrentCalculator[index].Text == Resources.MMCalcul_Input_Define_ViewModel__Sentence)
                        {// Hide them if there is no option in the combobox or it's Sentence
                            _combo_Visibilities[promptIndex] = Visibility.Collapsed;
                            _textEdit_Visibilities[promptIndex] = Visibility.Visible;
                        }
                        else
                        {
                            _combo_Visibilities[promptIndex] = Visibility.Visible;
                            _textEdit_Visibilities[promptIndex] = Visibility.Collapsed;
                        }

                        if (promptType.Text == Resources.MMCalcul_Input_Define_ViewModel__Variable && _combo_Visibilities[promptIndex] == Visibility.Visible)
                        {
                            // for Variables (but only for the combo editor based on the VarType)
                            cmdFind_Visibilities[promptIndex] = Visibility.Visible;
                            ComboWidth[promptIndex] = 151;
                        }
                        else
                        {
                            bool isBlockVariable = false;
                            if (PromptsForCurrentCalculator[index].Text == Resources.MMCalcul_Input_Define_ViewModel__Variable)
                            {
                                // Block-Var and Sensor-Var show neither editor; a field over
                                // vwrow1 is shown instead, only when FVN_BLOCK has a name: the
                                // hybrid field for a hybrid block or any Sensor-Var, the block
                                // field otherwise.
                                if (cboVarTypevw_SelectedValue == "Block-Var" || cboVarTypevw_SelectedValue == "Sensor-Var")
                                {
                                    isBlockVariable = true;
                                    _combo_Visibilities[promptIndex] = Visibility.Collapsed;
                                    _textEdit_Visibilities[promptIndex] = Visibility.Collapsed;
                                    string _BlockName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_BLOCK.@xInt", "value"));
                                    if (!string.IsNullOrEmpty(_BlockName))
                                    {
                                        _BlockName = GetFullBlockName("@main", _BlockName);
                                        if (GetModelCategoryByBlockName(_BlockName) == ModelCategory.HybridBlock || cboVarTypevw_SelectedValue == "Sensor-Var")
                                        {
                                            ResolveUpdateParameter("p_HybridVarVisible", "1");
                                        }
                                        else
                                        {
                                            ResolveUpdateParameter("p_BlockVarVisible", "1");
                                        }
                                    }
                                }
                            }
                            // Block variables keep their current combo width.
                            if (!isBlockVariable)
                            {
                                ComboWidth[promptIndex] = 179;
                            }
                        }

                        // #2. Change something in Editors Directly
                        var view = View as MMCalcul_Input_Define;
                        if (view != null)
                        {
                            // The name txtRowsvw_N is looked up both as MMTextEdit and as
                            // MMValueEdit; whichever type the element has is enabled or disabled.
                            MMTextEdit _txt_Object = view.FindName("txtRowsvw_" + promptIndex.ToString()) as MMTextEdit;
                            MMComboEdit _cbo_Object = view.FindName("cboRowsvw_" + promptIndex.ToString()) as MMComboEdit;
                            MMValueEdit _txt_Value_Object = view.FindName("txtRowsvw_" + promptIndex.ToString()) as MMValueEdit;
                            // Sentence rows are always disabled, as are rows whose can_enter is
                            // not "1".
                            if (canEditor || promptType.Text == Resources.MMCalcul_Input_Define_ViewModel__Sentence)
                            {
                                if (_txt_Object != null)
                                {
                                    _txt_Object.IsMMEnabled = false;
                                }

                                if (_cbo_Object != null)
                                {
                                    _cbo_Object.IsMMEnabled = false;
                                }

                                if (_txt_Value_Object != null)
                                {
                                    _txt_Value_Object.IsMMEnabled = false;
                                }
                            }
                            else
                            {
                                if (_txt_Object != null)
                                {
                                    _txt_Object.IsMMEnabled = true;
                                }

                                if (_cbo_Object != null)
                                {
                                    _cbo_Object.IsMMEnabled = true;
                                }

                                if (_txt_Value_Object != null)
                                {
                                    _txt_Value_Object.IsMMEnabled = true;
                                }
                            }

                            // A disabled Units editor is displayed as a text box.
                            if (_cbo_Object != null)
                            {
                                if (PromptsForCurrentCalculator[index].Text == Resources.MMCalcul_Input_Define_ViewModel__Units
                                    && !_cbo_Object.IsMMEnabled)
                                {
                                    _cbo_Object.DisplayAsTextBox = true;
                                }
                                else
                                {
                                    _cbo_Object.DisplayAsTextBox = false;
                                }
                            }
                        }

                        // #3. Convert Lower Case to Mix Case
                        if (PromptsForCurrentCalculator[index].ConvertToMixedCase)
                        {
                            ResolveUpdateParameter("RowsvwD_" + promptIndex.ToString() + "_IsMixedCase", "1");
                        }
                        else
                        {
                            ResolveUpdateParameter("RowsvwD_" + promptIndex.ToString() + "_IsMixedCase", "0");
                        }
                        // #4. Send the name of the variable shown in this row
                        ResolveUpdateParameter("vwrow" + promptIndex.ToString(), promptType.Variable);
                        // Each shown prompt takes the next row, and the loop stops once row 7 is
                        // filled, so later prompts are not shown. If only Block and Stream are
                        // enterable, they get rows 0 and 1, with vwrow0 set to FVN_BLOCK and
                        // vwrow1 set to FVN_STREAM.
                        promptIndex++;
                        if (promptIndex > 7)
                            break;
                    }
                }
            }
            // #5. Property with no Editor
            for (int i = promptIndex; i <= 7; i++)
            {
                _label_Visibilities[i] = Visibility.Collapsed;
                _combo_Visibilities[i] = Visibility.Collapsed;
                _textEdit_Visibilities[i] = Visibility.Collapsed;
            }
            #endregion
            #region // Refresh Properties
            OnPropertyChanged("Label_Captions");
            OnPropertyChanged("Label_Visibilities");
            OnPropertyChanged("Combo_Visibilities");
            OnPropertyChanged("TextEdit_Visibilities");
            OnPropertyChanged("cmdFind_Visibilities");
            OnPropertyChanged("ComboWidth");

            #endregion
        }

        private ObservableCollection<string> _cboVarTypevw_var2;
        /// <summary>
        /// Display names for the variable-type combo, filled by UpdateVarTypeOptions. The setter
        /// removes the handler and then adds it, so the same collection is never subscribed twice.
        /// Each Clear or Add on the collection runs Display2.
        /// </summary>
        public ObservableCollection<string> cboVarTypevw_var2
        {
            get { return _cboVarTypevw_var2; }
            set
            {
                _cboVarTypevw_var2 = value;

                if (_cboVarTypevw_var2 != null)
                {
                    _cboVarTypevw_var2.CollectionChanged -= _cboVarTypevw_var2_CollectionChanged;
                    _cboVarTypevw_var2.CollectionChanged += _cboVarTypevw_var2_CollectionChanged;
                }

                OnPropertyChanged("cboVarTypevw_var2");
            }
        }

        private void _cboVarTypevw_var2_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Display2();
        }

        private string _cboVarTypevw_SelectedValue;
        /// <summary>
        /// Mixed-case view of the current variable's stored type code. The getter maps the stored
        /// upper-case code to its display name, and the setter maps a display name back to its code
        /// before writing it and redrawing.
        /// </summary>
        public string cboVarTypevw_SelectedValue
        {
            get
            {
                string value = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@xInt", "value"));
                if (!_invalidate_cboVarTypevw_SelectedValue_flag && string.IsNullOrEmpty(value))
                {
                    // The cached value can be empty; refresh the cache explicitly and read again.
                    if (ResolvedCxsProvider != null)
                        ResolvedCxsProvider.UpdateDataCache();
                    value = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@xInt", "value"));
                }
                _cboVarTypevw_SelectedValue = value;
                if (_cboVarTypevw_SelectedValue != null)
                {
                    // The mapping uses the VarType list that
                    // MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit returns for the same option
                    // list; a code with no entry is returned as stored.
                    foreach (MMDesignSpe_Input_Define_ViewModel.VarType tempVarType in MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list"))))
                    {
                        if (tempVarType.UCase == _cboVarTypevw_SelectedValue)
                        {
                            _cboVarTypevw_SelectedValue = tempVarType.MCase;
                            break;
                        }
                    }
                }

                // The invalidation flag skips the cache-refresh retry for one read only.
                _invalidate_cboVarTypevw_SelectedValue_flag = false;
                return _cboVarTypevw_SelectedValue;
            }
            set
            {
                string oldValue = _cboVarTypevw_SelectedValue;
                _cboVarTypevw_SelectedValue = value;
                OnPropertyChanged("cboVarTypevw_SelectedValue");
                // A new non-null name is mapped to its code and written, so Mole-Flow is stored as
                // MOLE-FLOW when the list has that entry, and an unknown name is written as given.
                // Null is written as null. Assigning the same non-null value only raises the
                // notification.
                if (_cboVarTypevw_SelectedValue != null && _cboVarTypevw_SelectedValue != oldValue)
                {
                    foreach (MMDesignSpe_Input_Define_ViewModel.VarType tempVarType in MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list"))))
                    {
                        if (tempVarType.MCase == _cboVarTypevw_SelectedValue)
                        {
                            _cboVarTypevw_SelectedValue = tempVarType.UCase;
                            break;
                        }
                    }

                    ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", "value", _cboVarTypevw_SelectedValue);
                    Display2();
                }
                else if (_cboVarTypevw_SelectedValue == null)
                {
                    ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", "value", _cboVarTypevw_SelectedValue);
                    Display2();
                }
            }
        }

        /// <summary>
        /// Set by Invalidate_cboVarTypevw_SelectedValue and cleared by the next get.
        /// </summary>
        private bool _invalidate_cboVarTypevw_SelectedValue_flag;
        private void Invalidate_cboVarTypevw_SelectedValue()
        {
            _invalidate_cboVarTypevw_SelectedValue_flag = true;
            OnPropertyChanged("cboVarTypevw_SelectedValue");
        }

        /// <summary>
        /// Empties the stored type of the current variable and tells the combo to read it again.
        /// </summary>
        private void ClearVarType()
        {
            ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", "value", "");
            OnPropertyChanged("cboVarTypevw_SelectedValue");
        }

        /// <summary>
        /// Filters VarTypes by category using fixed code lists, keeping the input order. otAll
        /// returns the same list object rather than a copy. For otReactions only the CHEM-VAR and
        /// REACT-VAR entries are kept.
        /// </summary>
        public List<MMDesignSpe_Input_Define_ViewModel.VarType> VAGetVarIndex(List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypes, ObjType oType)
        {
            List<MMDesignSpe_Input_Define_ViewModel.VarType> _vartype = new List<MMDesignSpe_Input_Define_ViewModel.VarType>();
            switch (oType)
            {
                case ObjType.otAll:
                    {
                        _vartype = VarTypes;
                        break;
                    }
                case ObjType.otBlock:
                    {
                        foreach(MMDesignSpe_Input_Define_ViewModel.VarType _vt in VarTypes)
                        {
                            if(_vt.UCase == "BLOCK-VAR" || _vt.UCase == "BLOCK-VEC" || _vt.UCase == "MEAS-VAR" || _vt.UCase == "CONT-VAR" || _vt.UCase == "CONFIG-VAR" ) _vartype.Add(_vt); 
                        }
                        break;
                    }
                case ObjType.otStream:
                    {
                        foreach (MMDesignSpe_Input_Define_ViewModel.VarType _vt in VarTypes)
                        {
                            if (_vt.UCase == "STREAM-VAR" || _vt.UCase == "MOLE-FLOW" || _vt.UCase == "MOLE-FRAC" || _vt.UCase == "MASS-FLOW" || _vt.UCase == "MASS-FRAC" || _vt.UCase == "STDVOL-FLOW" || _vt.UCase == "STDVOL-FRAC" || _vt.UCase == "STREAM-VEC" || _vt.UCase == "STREAM-PROP" || _vt.UCase == "SUBSTRM-VEC" || _vt.UCase == "COMPATTR-VAR" || _vt.UCase == "COMPATTR-VEC" || _vt.UCase == "SUBSATTR-VAR" || _vt.UCase == "SUBSATTR-VEC" || _vt.UCase == "HEAT-DUTY" || _vt.UCase == "WORK-POWER" || _vt.UCase == "HEAT-TEMP" || _vt.UCase == "HEAT-TEND" || _vt.UCase == "QVEC" || _vt.UCase == "TVEC" || _vt.UCase == "STREAM-COST" ) _vartype.Add(_vt); 
                        }
                        break;
                    }
                case ObjType.otUtility:
                    {
                        foreach (MMDesignSpe_Input_Define_ViewModel.VarType _vt in VarTypes)
                        {
                            if (_vt.UCase == "PARAMETER" || _vt.UCase == "LOCAL-PARAM" || _vt.UCase == "BALANCE-VAR" || _vt.UCase == "PRESR-VAR" || _vt.UCase == "UTILITY") _vartype.Add(_vt); 
                        }
                        break;
                    }
                case ObjType.otProperty:
                    {
                        foreach (MMDesignSpe_Input_Define_ViewModel.VarType _vt in VarTypes)
                        {
                            if (_vt.UCase == "UNARY-PARAM" || _vt.UCase == "UNARY-COR-EL" || _vt.UCase == "UN-COR-VEC" || _vt.UCase == "BI-PARAM" || _vt.UCase == "BI-COR-EL" || _vt.UCase == "BI-COR-VEC" || _vt.UCase == "NC-PARAM" || _vt.UCase == "NC-COR-EL" || _vt.UCase == "NC-COR-VEC" || _vt.UCase == "GROUP-PARAM" || _vt.UCase == "GROUP-BI-PAR" || _vt.UCase == "GR-BI-COR-EL" ) _vartype.Add(_vt); 
                        }
                        break;
                    }
                case ObjType.otReactions:
                    {
                        foreach (MMDesignSpe_Input_Define_ViewModel.VarType _vt in VarTypes)
                        {
                            if (_vt.UCase == "CHEM-VAR" || _vt.UCase == "REACT-VAR") _vartype.Add(_vt); 
                        }
                        break;
                    }
                case ObjType.otCosting:
                    {
                        foreach (MMDesignSpe_Input_Define_ViewModel.VarType _vt in VarTypes)
                        {
                            if (_vt.UCase == "BYPROD-VAR" || _vt.UCase == "CAPITAL-VAR" || _vt.UCase == "CBLOCK-VAR" || _vt.UCase == "LABOR-VAR" || _vt.UCase == "OPER-COST-VA" || _vt.UCase == "PRODUCT-VAR" || _vt.UCase == "PROFIT-VAR" || _vt.UCase == "RAW-MAT-VAR" || _vt.UCase == "STARTUP-VAR" || _vt.UCase == "UNIT-VAR" || _vt.UCase == "UTILITY-VAR" || _vt.UCase == "WASTE-VAR" || _vt.UCase == "WORK-CAP-VAR" ) _vartype.Add(_vt); 
                        }
                        break;
                    }
                case ObjType.otOther:
                    {
                        foreach (MMDesignSpe_Input_Define_ViewModel.VarType _vt in VarTypes)
                        {
                            if (_vt.UCase == "MEAS-VAR" || _vt.UCase == "CONT-VAR" ) _vartype.Add(_vt); 
                        }
                        break;
                    }
            }
            return _vartype;
        }

        /// <summary>
        /// Display name for a code, or null when the code is not in the list.
        /// </summary>
        public string VAVarFindMCase(List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypes, string UCase)
        {
            string _MCase = null;
            foreach (MMDesignSpe_Input_Define_ViewModel.VarType _vt in VarTypes)
            {
                if (UCase == _vt.UCase)
                {
                    _MCase = _vt.MCase;
                    break;
                }
            }
            return _MCase;
        }

        /// <summary>
        /// Position of a code in the list, or -1 when it is absent.
        /// </summary>
        public int VAVarFindUCaseIndex(List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypes, string UCase)
        {
            int _UCaseIndex = -1;
            int i = 0;
            foreach (MMDesignSpe_Input_Define_ViewModel.VarType _vt in VarTypes)
            {
                if (UCase == _vt.UCase)
                {
                    _UCaseIndex = i;
                    break;
                }
                i++;
            }
            return _UCaseIndex;
        }

        /// <summary>
        /// Fills the type combo for a category option; a null or unknown option is treated as All.
        /// In a narrower category, the current variable's type is cleared when it is a known code
        /// outside that category, for example BLOCK-VAR under Streams. An unknown code, or the All
        /// category, leaves the type as it is.
        /// </summary>
        private void UpdateVarTypeOptions(string optVal)
        {
            ObjType oType;
            switch (optVal)
            {
                case "optCategory_MultiMapOption_1": oType = ObjType.otAll; break;
                case "optCategory_MultiMapOption_2": oType = ObjType.otBlock; break;
                case "optCategory_MultiMapOption_3": oType = ObjType.otStream; break;
                case "optCategory_MultiMapOption_4": oType = ObjType.otUtility; break;
                case "optCategory_MultiMapOption_5": oType = ObjType.otProperty; break;
                case "optCategory_MultiMapOption_6": oType = ObjType.otReactions; break;
                default: oType = ObjType.otAll; break;
            }
            List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypes = MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(this.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list")));
            if (oType == ObjType.otAll)
            {
                if (cboVarTypevw_var2 == null)
                { cboVarTypevw_var2 = new ObservableCollection<string>(); }
                // Clearing and refilling raises one CollectionChanged per step, and each one runs
                // Display2.
                cboVarTypevw_var2.Clear();
                foreach (MMDesignSpe_Input_Define_ViewModel.VarType _vt in VarTypes)
                {
                    cboVarTypevw_var2.Add(_vt.MCase);
                }
            }
            else
            {
                List<MMDesignSpe_Input_Define_ViewModel.VarType> _vartype = VAGetVarIndex(VarTypes, oType);

                // Update the data list of available var type according to the object category
                if (cboVarTypevw_var2 == null)
                { cboVarTypevw_var2 = new ObservableCollection<string>(); }
                cboVarTypevw_var2.Clear();
                foreach (MMDesignSpe_Input_Define_ViewModel.VarType _vt in _vartype)
                {
                    cboVarTypevw_var2.Add(_vt.MCase);
                }

                CxvAdvCollectionPropertyData advData = mnuVarname_ListVar as CxvAdvCollectionPropertyData;

                if (advData == null)
                {
                    return;
                }

                // The current type is read for the list's selected variable name rather than
                // through xInt.
                string currentVar = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + advData.SelectedItem, "value"));
                
                if (currentVar != null)
                {
                    int tempIndex = VAVarFindUCaseIndex(VarTypes, currentVar);
                    if (tempIndex != -1)
                    {
                        foreach (MMDesignSpe_Input_Define_ViewModel.VarType _vt in _vartype)
                        {
                            if (currentVar == _vt.UCase)
                            {
                               return;
                            }
                        }
                        ClearVarType();
                    }
                }
            }
        }
        /// <summary>
        /// Categories for VAGetVarIndex; UpdateVarTypeOptions maps the six category options to the
        /// first six of them.
        /// </summary>
        public enum ObjType { otAll, otBlock, otStream, otUtility, otProperty, otReactions, otCosting, otOther };
        /// <summary>
        /// UCase is the stored code and MCase the display name.
        /// </summary>
        public struct VarType
        {
            public string UCase;
            public string MCase;
            public int[] PromptIndex;
        }
        private void DoVarnameChange()
        {
            CxvAdvCollectionPropertyData advData = mnuVarname_ListVar as CxvAdvCollectionPropertyData;
            if (advData != null)
            {
                // Get the category option of the currently selected variable
                string varName = advData.SelectedItem;
                string _optVal = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_CATEG." + varName, "value"));
                UpdateVarTypeOptions(_optVal);
                
                ResolveUpdateParameter("xInt", varName);
                OnPropertyChanged("cboVarTypevw_SelectedValue");
            }
        }


    }
}
