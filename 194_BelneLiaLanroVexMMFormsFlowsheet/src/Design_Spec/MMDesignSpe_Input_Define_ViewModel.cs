/*
 * Backs a tab that lists the children of @main.Input.FVN_VARTYPE in a grid and edits one of them
 * in a detail area. Selecting a grid row writes that row's id to the xVarName parameter, which
 * drives the variable list's selection. A change in the list selection sets the xInt parameter
 * that every detail path ends with. Display2 then maps up to eight visible prompts onto numbered
 * slots through the vwrowN parameters. Prompts and VarTypes are static tables shared by all
 * instances, and InitializeVaVar must fill them before row text or type names are read. The Paste
 * command picks its mode inside its CanExecute check.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization;
using BelneLia.Visualisation.Controls.Support.Commands;
using System.Collections;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls.Dialogs;
using BelneLia.WpfControls.Engineering;
using System.Collections.Specialized;
using System.Windows.Threading;
using MMSR = BelneLia.LanroVex.Localization.Properties.Resources;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    /// <summary>
    /// View model whose grid, commands and per-slot arrays are bound by the view. Grid rows come
    /// from a vector property, and the detail area comes from properties whose paths end in the
    /// xInt and vwrowN parameters.
    /// </summary>
    public class MMDesignSpe_Input_Define_ViewModel : MMTabPageViewModel
    {
        #region Grid Datasource

        /// <summary>
        /// Declares one grid item per child of FVN_VARTYPE, each built as a
        /// grdDefine_GridData_ItemTemplate. With UseChildId set, the per-item parameter y is taken
        /// from the child's id, so item paths ending in .@y address that row's own child.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdDefine_GridData_Property =
            CxvPropertyDeclaration.Register(
                "grdDefine_GridData",
                typeof(MMDesignSpe_Input_Define_ViewModel),
                new CxvVectorProperty
                    {
                        IndexBasis = new CxvChildCountIndexBasis
                            {
                                Name = "y",
                                DataPath = "@main.Input.FVN_VARTYPE",
                                UseChildId = true
                            },
                        ItemType = typeof(grdDefine_GridData_ItemTemplate)
                    }
            );

        /// <summary>
        /// Returned as object. Callers cast it to IList or CxvVectorPropertyData to index rows, and
        /// the command checks treat the last row counted there as the proxy row.
        /// </summary>
        public object grdDefine_GridData
        {
            get
            {
                return GetValue(grdDefine_GridData_Property);
            }
        }

        /// <summary>
        /// Per-row view model. It builds a read-only definition text from the row's variable type
        /// and prompt values, and keeps that text current through a property watch.
        /// </summary>
        public class grdDefine_GridData_ItemTemplate : MMViewModel
        {
            #region Private Fields
            /// <summary>
            /// Collects the data items read while VarDefn is built, so a change to any of them
            /// raises the row's definition text again.
            /// </summary>
            private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
            #endregion

            #region "txtVarDefn_VarDefn" Property
            /// <summary>
            /// Wraps VarDefn in a new read-only value on every read. The grid reads it again
            /// whenever a change is raised for txtVarDefn_VarDefn.
            /// </summary>
            public object txtVarDefn_VarDefn
            {
                get
                {
                    return new CxvManualVariableData
                        {
                            IsReadOnly = true,
                            Value = VarDefn
                        };
                }
            }
            /// <summary>
            /// Maps the row's upper-case type to its mixed-case name, then appends a space, the
            /// prompt's Label and its value for each non-empty prompt, in Prompts order. Example:
            /// type MASS-FLOW with only FVN_STREAM set to S1 gives "Mass-Flow" + " " + stream label
            /// + "S1". A type missing from VarTypes leaves the name empty, so the text starts with
            /// a space. A null type returns an empty string.
            /// </summary>
            public string VarDefn
            {
                get
                {
                    string varDefnString = "";
                    string varCase = "";

                    // y is this row's child id, supplied by the grid's vector property.
                    string y = ResolveParameter("y").ValueToString();
                    // Detaching the handler before Clear and reattaching it only after the reads
                    // keeps at most one handler attached and stops events while the watch is being
                    // rebuilt.
                    watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
                    watch.Clear();
                    // Passing the watch records this node as a dependency; the prompt reads below
                    // add their nodes to the same watch.
                    string vartype = ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + y, "value", (string)null, watch).ValueToString();
                    if (vartype == null)
                        return varDefnString;
                    // Relies on VarTypes having been filled by InitializeVaVar; the first
                    // upper-case match wins.
                    foreach (var varType in VarTypes)
                        if (vartype == varType.UCase)
                        {
                            varCase = varType.MCase;
                            break;
                        }
                    foreach (var prompType in Prompts)
                    {
                        string label = ExpandDataPathAndGet("@main.Input." + prompType.Variable + "." + y, "value", (string)null, watch).ValueToString();
                        string caneditable = ExpandDataPathAndGet("@main.Input." + prompType.Variable + "." + y, "can_enter", (string)null, watch).ValueToString();
                        // A missing can_enter flag is treated as "0", that is, not editable, which
                        // hides prompts marked HideWhenLocked.
                        if (caneditable == null) caneditable = "0";
                        if (!string.IsNullOrEmpty(label))
                        {
                            // Only the physical-type prompt sets HideWhenLocked, so its value
                            // appears only while can_enter is "1". It is also the only prompt
                            // whose value is converted by StrConvMixCase.
                            if (prompType.HideWhenLocked && caneditable != "1") continue;
                            if (prompType.ConvertToMixedCase)
                                label = StrConvMixCase(label);
                            varCase += " " + prompType.Label + label;
                        }
                    }
                    varDefnString = varCase;
                    // An empty watch means nothing was read through it, so no handler is attached.
                    if (!watch.IsEmpty)
                    {
                        watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
                    }
                    return varDefnString;
                }
            }

            /// <summary>
            /// Fires when a watched node changes. Raising the property change makes the grid
            /// re-read VarDefn, which rebuilds the watch.
            /// </summary>
            void watch_PropertyDependencyChanged(object sender, EventArgs e)
            {
                OnPropertyChanged("txtVarDefn_VarDefn");
            }

            public object txtVarName_var1
            {
                get
                {
                    return GetValue(txtVarName_var1_Property);
                }
            }
            /// <summary>
            /// The row's own FVN_VARTYPE child, exposed as a sorted string. Delete and reorder read
            /// its Value as the row's child id.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVarName_var1_Property =
                CxvPropertyDeclaration.Register(
                    "txtVarName_var1",
                    typeof(MMDesignSpe_Input_Define_ViewModel.grdDefine_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.CastToString,
                        DataPath = "@main.Input.FVN_VARTYPE.@y",
                        DisplayedCase = CxsDisplayedCase.AsReturned,
                        Sorted = true
                    }
                );
            #endregion

            /// <summary>
            /// Lets callers force the definition text to be re-read without a watched data change.
            /// </summary>
            public void RefreshVarDefn()
            {
                OnPropertyChanged("txtVarDefn_VarDefn");
            }
        }
        #endregion

        #region Button Commands

        private const int HAP_DISABLED = 4096;
        private const int HAP_ENABLED = 8192;

        private ICommand _cmdNew_Command;
        /// <summary>
        /// Created lazily with no CanExecute check, so New is offered whatever is selected.
        /// </summary>
        public ICommand cmdNew_Command
        {
            get
            {
                if (_cmdNew_Command == null)
                    _cmdNew_Command = new CxvDelegateCommand<object>(cmdNew_CommandExecute);
                return _cmdNew_Command;
            }
        }
        /// <summary>
        /// Asks the user for a new id and appends a child to FVN_VARIABLE at index child_count. It
        /// sets the child's id, refreshes the cache and reads the id back. If the stored id differs
        /// ignoring case, the child is removed and the index drops by one. Example: with 3 children
        /// the new one is #3; if its id is rejected the index becomes 2, and with no earlier
        /// children it becomes -1 and the selection is emptied.
        /// </summary>
        private void cmdNew_CommandExecute(object parameter)
        {
            GetUserInputEventArgs args = new GetUserInputEventArgs();
            // The value 3 is converted to the dialog's mask type and passed on unchanged.
            OneIdDialog.maskType mask = (OneIdDialog.maskType)Enum.ToObject(typeof(OneIdDialog.maskType), 3);
            OneIdDialog OneId_Dialog = new OneIdDialog(UnityContainer,
                                                       MMSR.MMDesignSpe_Input_Define_ViewModel__OneIdDialog_Prompt, "",
                                                       null, mask, null, null);

            // Makes the window that hosts the view the dialog's owner; View is cast to
            // DependencyObject for the lookup.
            OneId_Dialog.Owner = System.Windows.Window.GetWindow(View as DependencyObject);
            OneId_Dialog.Title = MMSR.MMDesignSpe_Input_Define_ViewModel__OneIdDialog_Title;
            MMHelp.SetHelpFile(OneId_Dialog, "tormedor.chm");
            MMHelp.SetHelpId(OneId_Dialog, 20325);//OneIdDialog_HelpId

            // Only an explicit false result cancels; any other result goes on to add the child.
            OneId_Dialog.ShowDialog();
            args.DialogResult = OneId_Dialog.DialogResult;
            if (args.DialogResult == false)
                return;

            // A missing child_count is treated as 0, so the first child is added at index 0.
            int? count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.FVN_VARIABLE", "child_count"));
            if (!count.HasValue)
                count = 0;

            // The current child count is the index one past the last child, so AddChild appends.
            int index = Convert.ToInt32(count);
            AddChild("@main.Input.FVN_VARIABLE", index);

            // "#n" addresses the child by position, the same index just passed to AddChild.
            ExpandDataPathAndSet(string.Format("@main.Input.FVN_VARIABLE.#{0}", index), "id", OneId_Dialog.NewID);

            // The cache is refreshed first so the read-back sees the id as it was stored after the
            // set.
            ResolvedCxsProvider.UpdateDataCache();
            if (!CxsConverter.ValueToString(ExpandDataPathAndGet(string.Format("@main.Input.FVN_VARIABLE.#{0}", index), "id")).Equals(OneId_Dialog.NewID,StringComparison.InvariantCultureIgnoreCase))
            {
                DeleteChild("@main.Input.FVN_VARIABLE", index);
                index--;
            }

            // Assigning a new collection goes through the SelectedRowIndexes setter, which
            // refreshes the button states and the detail area.
            SelectedRowIndexes = index >= 0 ? new ObservableCollection<int>() { index } : new ObservableCollection<int>();
            UpdateEditDetail();
        }

        private RelayActionCommand<object> _cmdDelete_Command;
        public RelayActionCommand<object> cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                {
                    // Delete needs at least one selected row, and the selection must not be just
                    // the trailing proxy row.
                    _cmdDelete_Command = new RelayActionCommand<object>(cmdDelete_CommandExecute, parameter => SelectedRowIndexes != null && SelectedRowIndexes.Count > 0 && !OnlyProxyRowSelected);
                }
                return _cmdDelete_Command;
            }
        }

        /// <summary>
        /// True when exactly one row is selected and it is the grid's last row. With Count 4, only
        /// the selection {3} qualifies. A null selection, several rows, or a missing count all give
        /// false.
        /// </summary>
        public bool OnlyProxyRowSelected
        {
            get
            {
                if (SelectedRowIndexes == null || SelectedRowIndexes.Count != 1)
                    return false;
                // A missing or non-numeric count gives null, and the check answers false.
                var count = CxsConverter.ValueToInt32(this.ResolveViewPropertyPath("grdDefine_GridData.Count"));
                if (count == null)
                    return false;
                if (SelectedRowIndexes[0] == count - 1)
                    return true;
                return false;
            }
        }
        
        /// <summary>
        /// With no selection a message box is shown and nothing is deleted. Otherwise the rows are
        /// deleted by their sorted indexes together with their child ids.
        /// </summary>
        private void cmdDelete_CommandExecute(object parameter)
        {
            if (SelectedRowIndexes == null || SelectedRowIndexes.Count == 0)
            {
                var msgBoxArgs = new ShowMessageBoxEventArgs()
                {
                    Message = MMSR.MMDesignSpe_Input_Define_ViewModel__MSGBox_Message2,
                    Title = MMSR.MMDesignSpe_Input_Define_ViewModel__MSGBox_Title_DeleteVariable,
                    MsgBoxButton = MessageBoxButton.OK
                };
                this.ShowMessageBox(msgBoxArgs);
                return;
            }
            // The grid's current rows are indexed directly by the selected indexes, so the
            // selection must match the rows now shown.
            var dataList = this.grdDefine_GridData as IList;
            // idxs and deleteIds are both ordered by index, so position k in each array refers to
            // the same row. Example: selection {3,1} gives idxs [1,3] and ids [id1,id3].
            var idxs = SelectedRowIndexes
                .OrderBy(index => index)
                .ToArray();
            // Each selected row's txtVarName_var1.Value is its child id in FVN_VARTYPE.
            var deleteIds = SelectedRowIndexes
                .Select(index => new
                    {
                        index,
                        itemTemplate = dataList[index] as grdDefine_GridData_ItemTemplate
                    })
                .OrderBy(e => e.index)
                .Select(e => (e.itemTemplate.ResolveViewPropertyPath("txtVarName_var1.Value") as string))
                .ToArray();

            // Passes both the positions and the ids of the rows to remove from FVN_VARTYPE.
            DeleteChildren("@main.Input.FVN_VARTYPE", idxs, deleteIds);

            // The row count has changed, so the checks for Delete, Copy, Up and Down are raised
            // again.
            RefreshButtonStatus();
        }

        private RelayActionCommand<object> _cmdCopy_Command;
        public RelayActionCommand<object> cmdCopy_Command
        {
            get
            {
                if (_cmdCopy_Command == null)
                {
                    _cmdCopy_Command = new RelayActionCommand<object>(cmdCopy_CommandExecute, parameter => SelectedRowIndexes != null && SelectedRowIndexes.Count > 0 && !OnlyProxyRowSelected);
                }
                return _cmdCopy_Command;
            }
        }
        /// <summary>
        /// Reads the object name from the main parameter and passes it, the literal
        /// "DESIGNSPE.VARTYPE" and the selected indexes to CopyObjectRows.
        /// </summary>
        private void cmdCopy_CommandExecute(object parameter)
        {
            string objname = ((this.ResolveParameter("main", null)).ValueToString());
            this.CopyObjectRows(objname, "DESIGNSPE.VARTYPE", SelectedRowIndexes);
        }

        //Button cmdReorder(0) - Up
        private RelayActionCommand<object> _cmdReorder_0_Command;
        public RelayActionCommand<object> cmdReorder_0_Command
        {
            get
            {
                if (_cmdReorder_0_Command == null)
                    _cmdReorder_0_Command = new RelayActionCommand<object>(cmdReorder_0_CommandExecute, cmdUp_CommandCanExecute);
                return _cmdReorder_0_Command;
            }
        }
        /// <summary>
        /// Up is allowed only for a single selected row that is neither the first row, which has
        /// nothing above it, nor the last row, which is the proxy row. With 4 rows, only indexes 1
        /// and 2 qualify.
        /// </summary>
        private bool cmdUp_CommandCanExecute(object parameter)
        {
            bool cmdUpCanExecute = false;
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count > 0)
            {
                CxvVectorPropertyData gridData = grdDefine_GridData as CxvVectorPropertyData;
                if (gridData != null && SelectedRowIndexes.Count == 1 && (SelectedRowIndexes[0] != 0)
                && SelectedRowIndexes[0] != gridData.Count - 1)
                {
                    cmdUpCanExecute = true;
                }
            }
            return cmdUpCanExecute;
        }
        /// <summary>
        /// Swaps the selected child with the one above it. It builds an identity order over
        /// child_ids, exchanges two entries, applies the order and then moves the selection up by
        /// one.
        /// </summary>
        private void cmdReorder_0_CommandExecute(object parameter)// VB6 event procedure Command(0).Click
        {

            if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1)
            {
                // The checks below repeat the guard conditions because Execute can also be reached
                // without CanExecute being consulted.
                int selectionIndex = SelectedRowIndexes[0];
                IList gridData = grdDefine_GridData as IList;
                if (gridData == null)
                    return;
                if (selectionIndex == 0)
                    return;
                grdDefine_GridData_ItemTemplate ItemTemplate = gridData[selectionIndex] as grdDefine_GridData_ItemTemplate;
                if (ItemTemplate == null)
                    return;
                // Ids are read from the grid rows and then located in child_ids, so the swap is
                // done on data positions.
                string id = (ItemTemplate.ResolveViewPropertyPath("txtVarName_var1.Value") as string);
                grdDefine_GridData_ItemTemplate prev = gridData[selectionIndex - 1] as grdDefine_GridData_ItemTemplate;
                if (prev == null)
                    return;
                string prevId = (prev.ResolveViewPropertyPath("txtVarName_var1.Value") as string);
                // A row with no id falls back to its positional form "#n" when compared against
                // child_ids.
                if (string.IsNullOrEmpty(prevId))
                {
                    prevId = "#" + (selectionIndex - 1);
                }
                int offset = 0;
                int index1 = 0;
                int index2 = 0;
                int prototypeIndex = 0;
                var newOrder = new List<int>();
                // Example: child_ids [A,B,C] with B selected gives index1 1 and index2 0, and
                // newOrder [0,1,2] becomes [1,0,2]. An id that is not found leaves its index at 0.
                foreach( var childId in ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids").ValueToStringCollection())
            {
                    if (childId == id)
                {
                        index1 = offset;
                        prototypeIndex = offset;
                    }
                    if (childId == prevId)
                {
                        index2 = offset;
                    }
                    newOrder.Add(offset);
                    offset++;
                }
                // prototypeIndex equals index1, so these two assignments swap the entries at
                // index1 and index2.
                newOrder[index1] = newOrder[index2];
                newOrder[index2] = prototypeIndex;

                // Passes the swapped order for FVN_VARTYPE to ReorderChildren.
                ReorderChildren("@main.Input.FVN_VARTYPE", newOrder);
                int newIndex = 0;
                // The selection moves to selectionIndex - 1; for selectionIndex 1 this is 0 either
                // way.
                if (selectionIndex > 1)
                {
                    newIndex = selectionIndex - 1;
                }
                SelectedRowIndexes = new ObservableCollection<int>(new[] { newIndex });
                // The Up and Down checks depend on the new position, so both are raised again.
                if (_cmdReorder_0_Command != null) _cmdReorder_0_Command.RaiseCanExecuteChanged();
                if (_cmdReorder_1_Command != null) _cmdReorder_1_Command.RaiseCanExecuteChanged();
            }
        }

        //Button cmdReorder(1) - Down
        private RelayActionCommand<object> _cmdReorder_1_Command;
        public RelayActionCommand<object> cmdReorder_1_Command
        {
            get
            {
                if (_cmdReorder_1_Command == null)
                    _cmdReorder_1_Command = new RelayActionCommand<object>(cmdReorder_1_CommandExecute, cmdDown_CommandCanExecute);
                return _cmdReorder_1_Command;
            }
        }
        /// <summary>
        /// Down is allowed only for a single selected row that is neither the last row (the proxy
        /// row) nor the row before it, whose neighbour below would be the proxy row. With 4 rows,
        /// only indexes 0 and 1 qualify.
        /// </summary>
        private bool cmdDown_CommandCanExecute(object parameter)
        {
            bool cmdDownCanExecute = false;
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count > 0)
            {
                CxvVectorPropertyData gridData = grdDefine_GridData as CxvVectorPropertyData;
                if (gridData != null && SelectedRowIndexes.Count == 1 && SelectedRowIndexes[0] != gridData.Count - 1
                    && SelectedRowIndexes[0] != gridData.Count - 2)
                {
                    cmdDownCanExecute = true;
                }
            }
            return cmdDownCanExecute;
        }
        /// <summary>
        /// Mirror of the Up move: swaps the selected child with the one below it in child_ids order
        /// and moves the selection down.
        /// </summary>
        private void cmdReorder_1_CommandExecute(object parameter)
        {
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1)
            {
                int selectionIndex = SelectedRowIndexes[0];
                IList gridData = grdDefine_GridData as IList;
                if (gridData == null)
                    return;
                // The last row has nothing below it to swap with.
                if (selectionIndex == gridData.Count - 1)
                    return;
                grdDefine_GridData_ItemTemplate ItemTemplate = gridData[selectionIndex] as grdDefine_GridData_ItemTemplate;
                if (ItemTemplate == null)
                    return;
                string id = (ItemTemplate.ResolveViewPropertyPath("txtVarName_var1.Value") as string);
                grdDefine_GridData_ItemTemplate next = gridData[selectionIndex + 1] as grdDefine_GridData_ItemTemplate;
                if (next == null)
                return;
                string nextId = (next.ResolveViewPropertyPath("txtVarName_var1.Value") as string);
                if (string.IsNullOrEmpty(nextId))
                {
                    // A neighbour row with no id is matched by its positional form "#n".
                    nextId = "#" + (selectionIndex + 1);
                }

                int offset = 0;
                int index1 = 0;
                int index2 = 0;
                int prototypeIndex = 0;
                var newOrder = new List<int>();
                // Example: child_ids [A,B,C] with A selected gives index1 0 and index2 1, and
                // newOrder becomes [1,0,2].
                foreach( var childId in ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids").ValueToStringCollection())
                {
                    if (childId == id)
                    {
                        index1 = offset;
                        prototypeIndex = offset;
                    }
                    if (childId == nextId)
                    {
                        index2 = offset;
                    }
                    newOrder.Add(offset);
                    offset++;
                }
                newOrder[index1] = newOrder[index2];
                newOrder[index2] = prototypeIndex;
                ReorderChildren("@main.Input.FVN_VARTYPE", newOrder);
                // newIndex is selectionIndex + 1 unless that would go past the last row. With
                // Count 4 and selection 1, it becomes 2.
                int newIndex = gridData.Count - 1;
                if (selectionIndex < newIndex)
                {
                    newIndex = selectionIndex + 1;
                }
                SelectedRowIndexes = new ObservableCollection<int>(new[] { newIndex });
                if (_cmdReorder_0_Command != null) _cmdReorder_0_Command.RaiseCanExecuteChanged();
                if (_cmdReorder_1_Command != null) _cmdReorder_1_Command.RaiseCanExecuteChanged();
            }
     }
        
        //Button cmdPaste
        private RelayActionCommand<object> _cmdPaste_Command;
        /// <summary>
        /// Set by cmdPaste_CommandCanExecute and read by ExecutePaste, so the can-execute check
        /// must run before Execute for the right paste mode to be used.
        /// </summary>
        private bool _isPastingObjectRows;
        public RelayActionCommand<object> cmdPaste_Command
        {
            get
            {
                if (_cmdPaste_Command == null)
                    _cmdPaste_Command = new RelayActionCommand<object>(cmdPaste_CommandExecute, cmdPaste_CommandCanExecute);
                return _cmdPaste_Command;
            }
        }
        /// <summary>
        /// After pasting, the cache is refreshed and the type combo is told to re-read, so it and
        /// the detail area show the pasted data.
        /// </summary>
        private void cmdPaste_CommandExecute(object parameter)
        {
            ExecutePaste();
            ResolvedCxsProvider.UpdateDataCache();
            OnPropertyChanged("cboVarTypevw_SelectedValue");
            UpdateEditDetail();
        }
        /// <summary>
        /// Pastes either copied object rows or a variable reference from the clipboard, and returns
        /// whether anything was pasted. A PasteObjectRows result other than 0 counts as success.
        /// </summary>
        public bool ExecutePaste()
        {
            bool bret = false;
            // A row paste inserts at the single selected index when there is one, and otherwise
            // without a position. The child ids from before the paste are kept so the new row can
            // be found.
            if (_isPastingObjectRows)
            {
                string[] oldIds = ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids").ValueToStringArray();
                string objname = ((this.ResolveParameter("main", null)).ValueToString());
                if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1)
                    bret = (this.PasteObjectRows(objname, "DESIGNSPE.VARTYPE", SelectedRowIndexes[0]) != 0);
                else
                    bret = (this.PasteObjectRows(objname, "DESIGNSPE.VARTYPE") != 0);
                UpdateSelectedRow(oldIds);
            }
            else
            {
                // A variable paste reads clipboard text through ClipboardHelper, turns it into
                // paths relative to the open case file and hands them to PasteVariable. It does
                // nothing when the text is empty or no case is open.
                string zaldetiaText = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
                if (!string.IsNullOrEmpty(zaldetiaText) && ResolvedCxsProvider != null && ResolvedCxsProvider.Case != null)
                {
                    IList<string> paths = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(zaldetiaText, ResolvedCxsProvider.Case.CaseFullFilePath);
                    bret = PasteVariable(paths);
                }
            }
            return bret;
        }
        /// <summary>
        /// Selects the first child id present after a paste but not before. Example: old [A,B] and
        /// new [A,B,C] selects C. With no old ids the first new id is used, and if nothing is new
        /// the selection is left alone.
        /// </summary>
        private void UpdateSelectedRow(IEnumerable<string> oldIds) {
            string[] newIds = ExpandDataPathAndGet(@"@main.Input.FVN_VARTYPE", @"child_ids").ValueToStringArray();
            if (newIds != null) {
                string newId = oldIds == null ? newIds.FirstOrDefault() : newIds.Except(oldIds).FirstOrDefault();
                if (!string.IsNullOrEmpty(newId)) {
                    // Sets xVarName before changing the grid selection so the variable list
                    // follows the new row.
                    ResolveUpdateParameter(@"xVarName", newId);
                    var gridData = this.grdDefine_GridData as CxvVectorPropertyData;
                    if (gridData != null) {
                        // Rows are matched by their own id rather than by assuming where the new
                        // child sits in the grid.
                        for (int i = 0; i < gridData.Count; i++) {
                            grdDefine_GridData_ItemTemplate item = gridData[i] as grdDefine_GridData_ItemTemplate;
                            if (item != null && String.Equals(item.ExpandDataPathAndGet(@"@main.Input.FVN_VARTYPE.@y", @"id") as string, newId)) {
                                SelectedRowIndexes = new ObservableCollection<int>(new int[] { i });
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Object rows of kind FVN take priority over a variable reference. The chosen mode is
        /// stored in _isPastingObjectRows for ExecutePaste.
        /// </summary>
        private bool cmdPaste_CommandCanExecute(object parameter)
        {
            if (this.CanPasteObjectRows("FVN"))
            {
                _isPastingObjectRows = true;
                return true;
            }
            if (this.CanPasteVariable())
            {
                _isPastingObjectRows = false;
                return true;
            }
            return false;
        }

        private ObservableCollection<int> _selectedRowIndexes;
        /// <summary>
        /// Changes either by assigning a new collection or by editing the current one; both paths
        /// refresh the buttons and the detail area.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return _selectedRowIndexes;
            }
            set
            {
                // Compares references, so assigning a different collection with the same contents
                // still counts as a change.
                if (value != _selectedRowIndexes)
                {
                    // Moves the handler from the old collection to the new one, so edits to a
                    // replaced collection no longer trigger refreshes.
                    if (_selectedRowIndexes != null)
                    {
                        _selectedRowIndexes.CollectionChanged -= _selectedRowIndexes_CollectionChanged;
                    }
                    _selectedRowIndexes = value;
                    if (_selectedRowIndexes != null)
                    {
                        _selectedRowIndexes.CollectionChanged += _selectedRowIndexes_CollectionChanged;
                    }
                    OnPropertyChanged("SelectedRowIndexes");
                    this.RefreshButtonStatus();
                    this.UpdateEditDetail();
                }
            }
        }
        /// <summary>
        /// Adding or removing indexes in place has the same effect as assigning a new collection.
        /// </summary>
        private void _selectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RefreshButtonStatus();
            this.UpdateEditDetail();
        }

        /// <summary>
        /// Copies the single selected row's id into xVarName, which drives the variable list and
        /// therefore the detail area. It does nothing without a view or when zero or several rows
        /// are selected.
        /// </summary>
        private void UpdateEditDetail()
        {
            if (View == null)
                return;
            if (SelectedRowIndexes == null || SelectedRowIndexes.Count != 1)
                return;
            var index = SelectedRowIndexes[0];
            var gridData = this.grdDefine_GridData as IList;
            // The index is used directly on the grid's current rows.
            grdDefine_GridData_ItemTemplate itemTemplate = gridData[index] as grdDefine_GridData_ItemTemplate;
            if (itemTemplate != null)
            {
                string selectedId = ((CxvViewModel)itemTemplate).ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@y", "id") as string;
                if (!string.IsNullOrEmpty(selectedId))
                {
                    ResolveUpdateParameter(@"xVarName", selectedId);
                }
            }
        }
        #endregion

        #region Initializ
        /// <summary>
        /// On the first update the shared tables are filled and the detail area is loaded for the
        /// listed variable. Later updates only force the type combo to re-read its value.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (IsInitialUpdate)
            {
                InitializeVaVar(this);
                this.DoVarnameChange();
            }
            else
            {
                Invalidate_cboVarTypevw_SelectedValue();
            }
        }

        /// <summary>
        /// Fills the static Prompts and VarTypes tables, filtering the type table by the
        /// option_list of FVN_VARTYPE read through vm. Both tables are built once and then reused
        /// by every instance.
        /// </summary>
        public static void InitializeVaVar(CxvViewModel vm)
        {
            if (vm == null)
                return;
            
            VAPromptInit();
            VAVarTypeInit(vm.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list").ValueToStringCollection());
        }

        /// <summary>
        /// Shared prompt table in display order. Display2 fills the slots, and VarDefn appends
        /// text, in this order.
        /// </summary>
        public static System.Collections.Generic.List<PromptType> Prompts = null;
        /// <summary>
        /// Builds the 16 prompts on the first call only; later calls return the same list.
        /// </summary>
        public static System.Collections.Generic.List<PromptType> VAPromptInit()
        {
            if (Prompts == null)
            {
            Prompts = new System.Collections.Generic.List<PromptType>();
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__Block, Label = MMSR.MMCalcul_Input_Define_ViewModel__Block1, Variable = "FVN_BLOCK" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__Stream, Label = MMSR.MMCalcul_Input_Define_ViewModel__Stream1, Variable = "FVN_STREAM" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__Substream, Label = MMSR.MMCalcul_Input_Define_ViewModel__Substream1, Variable = "FVN_SUBS" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__Component, Label = MMSR.MMCalcul_Input_Define_ViewModel__Component1, Variable = "FVN_COMPONEN" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__ParaNo, Label = MMSR.MMCalcul_Input_Define_ViewModel__ParaNo1, Variable = "FVN_PARAMNO" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__Attribute, Label = MMSR.MMCalcul_Input_Define_ViewModel__Attribute1, Variable = "FVN_ATTRIB" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__Variable, Label = MMSR.MMCalcul_Input_Define_ViewModel__Variable1, Variable = "FVN_VARIABLE" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__Sentence, Label = MMSR.MMCalcul_Input_Define_ViewModel__Sentence1, Variable = "FVN_SENTENCE" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__ID1, Label = MMSR.MMCalcul_Input_Define_ViewModel__ID11, Variable = "FVN_ID1" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__ID2, Label = MMSR.MMCalcul_Input_Define_ViewModel__ID21, Variable = "FVN_ID2" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__ID3, Label = MMSR.MMCalcul_Input_Define_ViewModel__ID31, Variable = "FVN_ID3" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__Element, Label = MMSR.MMCalcul_Input_Define_ViewModel__Element1, Variable = "FVN_ELEM" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__PropSet, Label = MMSR.MMCalcul_Input_Define_ViewModel__PropSet1, Variable = "FVN_PROPSET" });
                // The physical-type prompt is the one hidden when it is not editable and shown in
                // mixed case.
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__PhysicalType, Label = MMSR.MMCalcul_Input_Define_ViewModel__PhysicalType1, Variable = "FVN_PHYS_QTY", HideWhenLocked = true, ConvertToMixedCase = true });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__Units, Label = MMSR.MMCalcul_Input_Define_ViewModel__Units1, Variable = "FVN_UOM" });
                Prompts.Add(new PromptType { Text = MMSR.MMCalcul_Input_Define_ViewModel__InitialValue, Label = MMSR.MMCalcul_Input_Define_ViewModel__InitialValue1, Variable = "FVN_INIT_VAL" });
            }
            return Prompts;
        }

        /// <summary>
        /// Shared type table that pairs the upper-case value stored in data with the mixed-case
        /// name shown in the combo.
        /// </summary>
        public static List<VarType> VarTypes = null;
        /// <summary>
        /// On the first call it builds the full table. If oplist has entries, the table is replaced
        /// by its entries that appear in oplist, kept in table order, followed by any oplist values
        /// the table lacks, named by StrConvMixCase. Later calls return the cached list and ignore
        /// oplist.
        /// </summary>
        public static List<VarType> VAVarTypeInit(Collection<string> oplist)
        {
            if (VarTypes == null)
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
                // Example: oplist [MASS-FLOW, XYZ-VAR] gives [Mass-Flow, Xyz-Var], and table
                // entries absent from oplist are dropped. With a null or empty oplist the full
                // table is kept.
                var vatypes = new System.Collections.Generic.List<VarType>();
                if (oplist != null && oplist.Count > 0)
                {
                    string[] opstrs = new string[oplist.Count];
                    bool[] processed = new bool[oplist.Count];
                    for (int i = 0; i < oplist.Count; i++)
                    {
                        opstrs[i] = oplist[i];
                        processed[i] = false;
                    }
                    foreach (var iter in MMDesignSpe_Input_Define_ViewModel.VarTypes)
                    {
                        for (int i = 0; i < opstrs.Length; i++)
                        {
                            // The inner loop stops at the first match, so a value repeated in
                            // oplist is matched once and each later copy is appended as an
                            // unprocessed entry.
                            if (opstrs[i] == iter.UCase)
                            {
                                vatypes.Add(iter);
                                processed[i] = true;
                                break;
                            }
                        }
                    }
                    // Values the table does not know keep their upper-case form as UCase and get a
                    // generated mixed-case name.
                    for (int i = 0; i < processed.Length; i++)
                    {
                        if (!processed[i])
                        {
                            vatypes.Add( new VarType { UCase = opstrs[i], MCase = StrConvMixCase(opstrs[i])} );
                        }
                    }
                    VarTypes = vatypes;
                }
            }
            return VarTypes;
        }

        /// <summary>
        /// Capitalises each hyphen-separated part: "MASS-FLOW" gives "Mass-Flow" and "a-b" gives
        /// "A-B". Integer text is returned unchanged. Any exception, such as the one from null
        /// input, yields an empty string.
        /// </summary>
        public static string StrConvMixCase(string InpVal)
        {
            string sSecLet = "";
            try
            {
                int iTest = 0;
                if (Int32.TryParse(InpVal, out iTest))
                {
                    sSecLet = InpVal;
                    return sSecLet;
                }
                string sArrName = "";
                string[] sNameArray = InpVal.Split('-');
                for (int i = 0; i < sNameArray.Length; i++)
                {
                    sArrName = sNameArray[i];
                    // Parts longer than one character get an upper-case first letter and a
                    // lower-case rest; a one-letter part is upper-cased; an empty part stays
                    // empty.
                    if (sArrName.Length > 1)
                        sNameArray[i] = Char.ToUpper(sArrName[0]) + sArrName.Substring(1).ToLower();
                    else if (sArrName.Length > 0)
                        sNameArray[i] = sArrName.ToUpper();
                }
                // Rejoins the parts with hyphens; the last part is appended without one.
                for (int i = 0; i < sNameArray.Length - 1; i++)
                    sSecLet += sNameArray[i] + "-";
                sSecLet += sNameArray[sNameArray.Length-1];
            }
            catch
            { }
            return sSecLet;
        }

        /// <summary>
        /// Raises the checks for Delete, Copy, Up and Down again. Reading the getters creates any
        /// of these commands not yet created.
        /// </summary>
        void RefreshButtonStatus()
        {
            cmdDelete_Command.RaiseCanExecuteChanged();
            cmdCopy_Command.RaiseCanExecuteChanged();
            cmdReorder_0_Command.RaiseCanExecuteChanged();
            cmdReorder_1_Command.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// Maps each mixed-case type name to the option prompt that the type combo data holds for
        /// its upper-case value. A repeated mixed-case name would make Dictionary.Add throw.
        /// </summary>
        public Dictionary<string, string> VarTypePrompts
        {
            get
            {
                var optVM = this.cboVarTypevw_var1 as CxvVariableData;
                var varTypes = VAVarTypeInit(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list").ValueToStringCollection());
                var hash = new Dictionary<string, string>();
                foreach (var varType in varTypes)
                {
                    hash.Add(varType.MCase, optVM.OptionPrompts[varType.UCase]);
                }
                return hash;
            }
        }

        #endregion

        #region CmdFind
        private ICommand _cmdFind_Command;
        /// <summary>
        /// Runs the variable search for the item selected in the variable list; created lazily
        /// without a CanExecute check.
        /// </summary>
        public ICommand cmdFind_Command
        {
            get
            {
                if (_cmdFind_Command == null)
                    _cmdFind_Command = new CxvDelegateCommand<object>(cmdFind_CommandExecute);
                return _cmdFind_Command;
            }
        }

        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                return _cmdClose_Command;
            }
        }

        //Button cmdViewvariable
        private RelayActionCommand<object> _cmdViewvariable_Command;
        /// <summary>
        /// Enabled whenever the child_ids of FVN_VARTYPE can be read as a string array.
        /// </summary>
        public RelayActionCommand<object> cmdViewvariable_Command
        {
            get
            {
                if (_cmdViewvariable_Command == null)
                    _cmdViewvariable_Command = new RelayActionCommand<object>(cmdViewvariable_CommandExecute, cmdViewvariable_CommandCanExecute);
                return _cmdViewvariable_Command;
            }
        }

        #region CxsBindableObject

        public object txtDescription_var1
        {
            get
            {
                return GetValue(txtDescription_var1_Property);
            }
        }
        /// <summary>
        /// The detail fields bind to the selected variable through xInt. The vwrow0 to vwrow7 paths
        /// take their node name from the parameters Display2 sets, so each slot shows whichever
        /// prompt was placed there.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDescription_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtDescription_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.FVN_DESCRIPT.@xInt",
                    DisplayedCase = CxsDisplayedCase.AsReturned
                }
            );

        public object txtOpenVariable_var1
        {
            get
            {
                return GetValue(txtOpenVariable_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration txtOpenVariable_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtOpenVariable_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.FVN_EO_NAME.@xInt",
                    DisplayedCase = CxsDisplayedCase.AsReturned
                }
            );

        public object txtRowsvw_7_var1
        {
            get
            {
                return GetValue(txtRowsvw_7_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_7_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtRowsvw_7_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.@vwrow7.@xInt",
                    DisplayedCase = CxsDisplayedCase.AsReturned
                }
            );

        public object cboVarTypevw_var1
        {
            get
            {
                return GetValue(cboVarTypevw_var1_Property);
            }
        }
        /// <summary>
        /// Type of the selected variable, exposed as a string with sorted options. VarTypePrompts
        /// reads its option prompts.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVarTypevw_var1_Property =
            CxvPropertyDeclaration.Register(
                "cboVarTypevw_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.ExposeAsString,
                    DataPath = "@main.Input.FVN_VARTYPE.@xInt",
                    Sorted = true
                }
            );

        public object txtRowsvw_6_var1
        {
            get
            {
                return GetValue(txtRowsvw_6_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_6_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtRowsvw_6_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.@vwrow6.@xInt",
                    DisplayedCase = CxsDisplayedCase.AsReturned
                }
            );

        public object txtRowsvw_5_var1
        {
            get
            {
                return GetValue(txtRowsvw_5_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_5_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtRowsvw_5_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.@vwrow5.@xInt",
                    DisplayedCase = CxsDisplayedCase.AsReturned
                }
            );

        public object txtRowsvw_4_var1
        {
            get
            {
                return GetValue(txtRowsvw_4_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_4_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtRowsvw_4_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.@vwrow4.@xInt",
                    DisplayedCase = CxsDisplayedCase.AsReturned
                }
            );

        public object txtRowsvw_3_var1
        {
            get
            {
                return GetValue(txtRowsvw_3_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_3_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtRowsvw_3_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.@vwrow3.@xInt",
                    DisplayedCase = CxsDisplayedCase.AsReturned
                }
            );

        public object txtRowsvw_2_var1
        {
            get
            {
                return GetValue(txtRowsvw_2_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_2_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtRowsvw_2_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.@vwrow2.@xInt",
                    DisplayedCase = CxsDisplayedCase.AsReturned
                }
            );

        /// <summary>
        /// A slot's combo and text properties share one path, and the visibility arrays from
        /// Display2 decide which of the two is shown.
        /// </summary>
        public object cboRowsvw_6_var1
        {
            get
            {
                return GetValue(cboRowsvw_6_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboRowsvw_6_var1_Property =
            CxvPropertyDeclaration.Register(
                "cboRowsvw_6_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.ExposeAsString,
                    DataPath = "@main.Input.@vwrow6.@xInt",
                    Sorted = true
                }
            );

        public object cboRowsvw_2_var1
        {
            get
            {
                return GetValue(cboRowsvw_2_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboRowsvw_2_var1_Property =
            CxvPropertyDeclaration.Register(
                "cboRowsvw_2_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.ExposeAsString,
                    DataPath = "@main.Input.@vwrow2.@xInt",
                    Sorted = true
                }
            );

        public object cboRowsvw_3_var1
        {
            get
            {
                return GetValue(cboRowsvw_3_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboRowsvw_3_var1_Property =
            CxvPropertyDeclaration.Register(
                "cboRowsvw_3_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.ExposeAsString,
                    DataPath = "@main.Input.@vwrow3.@xInt",
                    Sorted = true
                }
            );

        public object cboRowsvw_4_var1
        {
            get
            {
                return GetValue(cboRowsvw_4_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboRowsvw_4_var1_Property =
            CxvPropertyDeclaration.Register(
                "cboRowsvw_4_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.ExposeAsString,
                    DataPath = "@main.Input.@vwrow4.@xInt",
                    Sorted = true
                }
            );

        public object cboRowsvw_5_var1
        {
            get
            {
                return GetValue(cboRowsvw_5_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboRowsvw_5_var1_Property =
            CxvPropertyDeclaration.Register(
                "cboRowsvw_5_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.ExposeAsString,
                    DataPath = "@main.Input.@vwrow5.@xInt",
                    Sorted = true
                }
            );

        public object txtRowsvw_1_var1
        {
            get
            {
                return GetValue(txtRowsvw_1_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_1_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtRowsvw_1_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.@vwrow1.@xInt",
                    DisplayedCase = CxsDisplayedCase.AsReturned
                }
            );

        public object cboRowsvw_7_var1
        {
            get
            {
                return GetValue(cboRowsvw_7_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboRowsvw_7_var1_Property =
            CxvPropertyDeclaration.Register(
                "cboRowsvw_7_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.ExposeAsString,
                    DataPath = "@main.Input.@vwrow7.@xInt",
                    Sorted = true
                }
            );

        public object txtHybridVar_var1
        {
            get
            {
                return GetValue(txtHybridVar_var1_Property);
            }
        }
        /// <summary>
        /// Shown only while Display2 sets p_HybridVarVisible to "1". That happens, when a block is
        /// set, for a Sensor-Var or for a Block-Var whose block is a hybrid block.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtHybridVar_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtHybridVar_var1",
                typeof(MMDesignSpe_Input_Define_ViewModel),
                new CxvVariableProperty
                    {
                        DataPath = "@main.Input.@vwrow1.@xInt",
                        DisplayedCase=CxsDisplayedCase.AsReturned,
                        IsVisibleCondition = new CxvLogicalTest
                        {
                            Parameter = "p_HybridVarVisible",
                            Value = "1"
                        }
                    }
            );

        public object txtBlockVar_var1
        {
            get
            {
                return GetValue(txtBlockVar_var1_Property);
            }
        }
        /// <summary>
        /// Shown only while Display2 sets p_BlockVarVisible to "1": a Block-Var whose block is set
        /// and is not a hybrid block.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBlockVar_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtBlockVar_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                    {
                        DataPath = "@main.Input.@vwrow1.@xInt", 
                        DisplayedCase = CxsDisplayedCase.AsReturned,
                        IsVisibleCondition = new CxvLogicalTest
                        {
                            Parameter = "p_BlockVarVisible",
                            Value = "1"
                        }
                    }
            );

        public object txtRowsvw_0_var1
        {
            get
            {
                return GetValue(txtRowsvw_0_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration txtRowsvw_0_var1_Property =
            CxvPropertyDeclaration.Register(
                "txtRowsvw_0_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.@vwrow0.@xInt",
                    DisplayedCase = CxsDisplayedCase.AsReturned
                }
            );

        public object cboRowsvw_1_var1
        {
            get
            {
                return GetValue(cboRowsvw_1_var1_Property);
            }
        }
        /// <summary>
        /// Chooses between two definitions of slot 1 by the value of RowsvwD_1_IsMixedCase. With
        /// "1" the value is shown upper-case; with "0" the default displayed case is used. Display2
        /// sets "1" for prompts with ConvertToMixedCase.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRowsvw_1_var1_Property =
            CxvPropertyDeclaration.Register(
                "cboRowsvw_1_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvPropertySelector
                    {
                        Choices =
                            {
                                new CxvPropertyChoice
                                {
                                    Conditions =
                                        {
                                            new CxvLogicalTest{
                                                Parameter = "RowsvwD_1_IsMixedCase",
                                                Value="1"}
                                        },
                                    Operator = CxvLogicalOperator.All,
                                    Property = new CxvVariableProperty
                                        {
                                            ExposeAs = CxvVariableTypeCode.ExposeAsString,
                                            DataPath = "@main.Input.@vwrow1.@xInt",
                                            DisplayedCase = CxsDisplayedCase.Uppercase,
                                            Sorted = true
                                        }
                                },
                                new CxvPropertyChoice
                                {
                                    Conditions =
                                        {
                                            new CxvLogicalTest{
                                                Parameter = "RowsvwD_1_IsMixedCase",
                                                Value="0"}
                                        },
                                    Operator = CxvLogicalOperator.All,
                                    Property = new CxvVariableProperty
                                    {
                                        DataPath = "@main.Input.@vwrow1.@xInt",
                                        ExposeAs = CxvVariableTypeCode.ExposeAsString,
                                        Sorted = true
                                    }
                                }
                            }
                    }
            );

        public object cboRowsvw_0_var1
        {
            get
            {
                return GetValue(cboRowsvw_0_var1_Property);
            }
        }
        /// <summary>
        /// Same switch as slot 1, driven by RowsvwD_0_IsMixedCase.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRowsvw_0_var1_Property =
            CxvPropertyDeclaration.Register(
                "cboRowsvw_0_var1",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvPropertySelector
                {
                    Choices =
                        {
                            new CxvPropertyChoice
                            {
                                Conditions =
                                    {
                                        new CxvLogicalTest{
                                            Parameter = "RowsvwD_0_IsMixedCase",
                                            Value="1"}
                                    },
                                Operator = CxvLogicalOperator.All,
                                Property = new CxvVariableProperty
                                {
                                    ExposeAs = CxvVariableTypeCode.ExposeAsString,
                                    DataPath = "@main.Input.@vwrow0.@xInt",
                                    DisplayedCase = CxsDisplayedCase.Uppercase,
                                    Sorted = true
                                }
                            },
                            new CxvPropertyChoice
                            {
                                Conditions =
                                    {
                                        new CxvLogicalTest{
                                            Parameter = "RowsvwD_0_IsMixedCase",
                                            Value="0"}
                                    },
                                Operator = CxvLogicalOperator.All,
                                Property = new CxvVariableProperty
                                {
                                    DataPath = "@main.Input.@vwrow0.@xInt",
                                    ExposeAs = CxvVariableTypeCode.ExposeAsString,
                                    Sorted = true
                                }
                            }
                        }
                }
            );

        #endregion

        /// <summary>
        /// Finds the list position of the selected display text and passes it one-based, so
        /// position 2 is sent as 3 and no match, -1, is sent as 0. The slots are then redrawn and
        /// the form refreshed.
        /// </summary>
        private void cmdFind_CommandExecute(object parameter)
        {
            var varnameListVM = this.mnuVarname_ListVar as CxvAdvCollectionPropertyData;
            string varnameListSelectedItem = varnameListVM.SelectedItem;
            int varnameListIndex = -1;
            for (int i = 0; i < varnameListVM.Items.Count; i++)
            {
                if (varnameListVM.Items[i].Display == varnameListSelectedItem)
                {
                    varnameListIndex = i;
                    break;
                }
            }
            // The search category "DEFINE" and an empty extra text are passed as fixed values.
            this.GxSearchVariable(ExpandDataPath("@main"), varnameListIndex + 1, varnameListSelectedItem, "", "DEFINE");
            
            Display2();
            UpdateAll();
            UpdateDisplay(null);
        }
        private void cmdClose_CommandExecute(object parameter)
        {
                this.CloseForm();
            }

        /// <summary>
        /// Enabled when child_ids of FVN_VARTYPE can be read as an array.
        /// </summary>
        private bool cmdViewvariable_CommandCanExecute(object parameter)
        {
            return ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids").ValueToStringArray() != null;
        }
        /// <summary>
        /// Opens the list form of defined variables, resizable and with prompts shown.
        /// </summary>
        private void cmdViewvariable_CommandExecute(object parameter)
        {
            DisplayForm(new MMControls.CompositeEvents.DisplayFormEventArgs
                {
                    FormProgId = "MMDesignSpec.MMDesignSpe_ViewDefinevariables_List",
                    LegacyFlags = 0,
                    HelpId = 4,
                    HelpFile = "hlpflwop.chm",
                    ShowPrompts = true,
                    ResizeMode = ResizeMode.CanResizeWithGrip,
                    ShortName = MMSR.ShortName_ViewDefinevariables_Format,
                });
        }

        #endregion
        #region Objects of node module DEF

        public object mnuVarname_StoVar2
        {
            get
            {
                return GetValue(mnuVarname_StoVar2_Property);
            }
        }
        /// <summary>
        /// Binds the xVarName parameter directly, so setting xVarName in UpdateEditDetail or
        /// UpdateSelectedRow moves the variable list selection.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuVarname_StoVar2_Property =
            CxvPropertyDeclaration.Register(
                "mnuVarname_StoVar2",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "xVarName"

                }
            );

        public object mnuVarname_ListVar
        {
            get
            {
                return GetValue(mnuVarname_ListVar_Property);
            }
        }
        /// <summary>
        /// Lists the FVN_VARIABLE children, with the selected item bound to
        /// mnuVarname_StoVar2.Value. A change of SelectedItem leads to DoVarnameChange. New entries
        /// use input mask 3, the same value the New command passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuVarname_ListVar_Property =
            CxvPropertyDeclaration.Register(
                "mnuVarname_ListVar",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Input.FVN_VARIABLE",
                    SelectedItemBinding = "mnuVarname_StoVar2.Value",
                    CreateNewInputMask = 3,
                    CompletePaths =
                        {
                            "@main.CC Nodes.DEF1"
                        }
                }
            );

        #endregion
        #region Objects of node module VR

        public object optCategory_MultiMap
        {
            get
            {
                return GetValue(optCategory_MultiMap_Property);
            }
        }
        /// <summary>
        /// Each category choice writes the same value to OPT_CATEG of the selected variable. The
        /// resulting Value change reaches OnSubPropertyDataChanged, which filters the type combo.
        /// </summary>
        public static readonly CxvPropertyDeclaration optCategory_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "optCategory_MultiMap",
                typeof(MMDesignSpe_Input_VarWiz_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                        {
                            new CxvMultiMapVariable
                                {
                                    Name = "optCategory_var1",
                                    DataPath = "@main.Input.OPT_CATEG.@xInt"
                                }
                        },
                    Options = 
                        {
                            new CxvMultiMapOption
                                {
                                    Display = "All",
                                    DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_All",
                                    Value = "ALL",
                                    Values =
                                        {
                                            new CxvMultiMapValue
                                                {
                                                    Variable = "optCategory_var1",
                                                    Value = "ALL"
                                                }
                                        }
                                },
                            new CxvMultiMapOption
                                {
                                    Display = "Blocks",
                                    DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Blocks",
                                    Value = "BLOCK",
                                    Values =
                                        {
                                            new CxvMultiMapValue
                                                {
                                                    Variable = "optCategory_var1",
                                                    Value = "BLOCK"
                                                }
                                        }
                                },
                            new CxvMultiMapOption
                                {
                                    Display = "Streams",
                                    DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Streams",
                                    Value = "STREAM",
                                    Values =
                                        {
                                            new CxvMultiMapValue
                                                {
                                                    Variable = "optCategory_var1",
                                                    Value = "STREAM"
                                                }
                                        }
                                },
                            new CxvMultiMapOption
                                {
                                    Display = "Model Utility",
                                    DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Model_Utility",
                                    Value = "MODUT",
                                    Values =
                                        {
                                            new CxvMultiMapValue
                                                {
                                                    Variable = "optCategory_var1",
                                                    Value = "MODUT"
                                                }
                                        }
                                },
                            new CxvMultiMapOption
                                {
                                    Display = "Property Parameters",
                                    DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Physical_Property_Parameters",
                                    Value = "PROP",
                                    Values =
                                        {
                                            new CxvMultiMapValue
                                                {
                                                    Variable = "optCategory_var1",
                                                    Value = "PROP"
                                                }
                                        }
                                },
                            new CxvMultiMapOption
                                {
                                    Display = "Reactions",
                                    DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Reactions",
                                    Value = "REACT",
                                    Values =
                                        {
                                            new CxvMultiMapValue
                                                {
                                                    Variable = "optCategory_var1",
                                                    Value = "REACT"
                                                }
                                        }
                                }
                        }
                }
            );

        #endregion




        #region cboVarTypevw_SelectedValue


        private ObservableCollection<string> _cboVarTypevw_var2;
        /// <summary>
        /// Mixed-case names offered by the type combo, rebuilt by UpdateVarTypeOptions.
        /// </summary>
        public ObservableCollection<string> cboVarTypevw_var2
        {
            get
            {
                return _cboVarTypevw_var2;
            }
            // Removing the handler before adding it keeps a single handler when the same
            // collection is assigned again.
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

        /// <summary>
        /// Each Clear and Add on the list raises this event, so rebuilding the list runs Display2
        /// once per change.
        /// </summary>
        void _cboVarTypevw_var2_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Display2();
        }

        private string _cboVarTypevw_SelectedValue;
        /// <summary>
        /// Shows the selected variable's type in mixed case while the data stores it in upper case.
        /// </summary>
        public string cboVarTypevw_SelectedValue
        {
            get
            {
                string _cboVarTypevw_UCaseValue = ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@xInt", "value").ValueToString();
                // When the value is empty and no invalidation is pending, the cache is refreshed
                // and the value read once more. After Invalidate_cboVarTypevw_SelectedValue this
                // refresh is skipped for one read.
                if (!_invalidate_cboVarTypevw_SelectedValue_flag && String.IsNullOrEmpty(_cboVarTypevw_UCaseValue))
                {
                    if (ResolvedCxsProvider != null) ResolvedCxsProvider.UpdateDataCache();
                    _cboVarTypevw_UCaseValue = ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@xInt", "value").ValueToString();
                }
                _cboVarTypevw_SelectedValue = _cboVarTypevw_UCaseValue;
                // Example: a stored "MASS-FLOW" is returned as "Mass-Flow"; a value absent from
                // the table is returned unchanged.
                if (_cboVarTypevw_SelectedValue != null)
                {
                    foreach (var varType in MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list").ValueToStringCollection()))
                    {
                        if (varType.UCase == _cboVarTypevw_SelectedValue)
                        {
                            _cboVarTypevw_SelectedValue = varType.MCase;
                            break;
                        }
                    }
                }
                // Clears the invalidation flag so the next empty read refreshes the cache again.
                _invalidate_cboVarTypevw_SelectedValue_flag = false;
                return _cboVarTypevw_SelectedValue;
            }
            set
            {
                // Compares against the last value this property returned or stored. Example:
                // picking "Mass-Flow" stores "MASS-FLOW" at FVN_VARTYPE.@xInt and redraws the
                // slots; a name not in the table is written as given.
                string _cboVarTypevw_tmpvalue = _cboVarTypevw_SelectedValue;
                _cboVarTypevw_SelectedValue = value;
                OnPropertyChanged("cboVarTypevw_SelectedValue");
                if (_cboVarTypevw_SelectedValue != _cboVarTypevw_tmpvalue)
                {
                    // Map the selected value from Camel Case into UpperCase. cboVarTypevw_SelectedValue is always Camel Case.
                    foreach (var varType in MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list").ValueToStringCollection()))
                    {
                        if (varType.MCase == _cboVarTypevw_SelectedValue)
                        {
                            _cboVarTypevw_SelectedValue = varType.UCase;
                            break;
                        }
                    }
                    // Writes the upper-case form, then redraws because the prompts depend on the
                    // type.
                    ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", "value", _cboVarTypevw_SelectedValue);
                    Display2();
                }
            }
        }

        /// <summary>
        /// Set by Invalidate_cboVarTypevw_SelectedValue and cleared by the next run of the getter.
        /// </summary>
        private bool _invalidate_cboVarTypevw_SelectedValue_flag = false;
        /// <summary>
        /// Raises a change so the combo re-reads its value without the extra cache refresh.
        /// </summary>
        void Invalidate_cboVarTypevw_SelectedValue()
        {
            _invalidate_cboVarTypevw_SelectedValue_flag = true;
            OnPropertyChanged("cboVarTypevw_SelectedValue");
        }
        #endregion
        #region cboRowsvw_0_value
        /// <summary>
        /// Slot 0 value as a string, empty instead of null. Setting it writes through vwrow0 and
        /// redraws the slots.
        /// </summary>
        public string cboRowsvw_0_value
        {
            get
            {
                string sValue = ExpandDataPathAndGet("@main.Input.@vwrow0.@xInt", "value").ValueToString();
                return (sValue == null) ? "" : sValue;
            }
            set
            {
                ExpandDataPathAndSet("@main.Input.@vwrow0.@xInt", "value", value);
                Display2();
            }
        }
        #endregion
        #region Object event firing

        /// <summary>
        /// Routes data changes: a category change filters the types again, a list selection loads
        /// the chosen variable, and any other Value change redraws the slots.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd.Name == "optCategory_MultiMap" && subPropertyName == "Value")
            {
                var optVM = optCategory_MultiMap as CxvMultiMapPropertyData;
                if (optVM == null)
                    return;
                if (optVM.Value == null)
                    return;
                // The category value is passed on as text, for example "STREAM".
                var optVal = optVM.Value.ToString();
                this.UpdateVarTypeOptions(optVal);
                Display2();
            }
            else if (pd.Name == "mnuVarname_ListVar" && subPropertyName == "SelectedItem")
            {
                this.DoVarnameChange();
            }
            else if (subPropertyName == "Value")
                    {
                        Display2();
            }
        }

        /// <summary>
        /// Turns a category code into ObjType, with unknown codes or null meaning all types, then
        /// refills the combo list. For a filtered category, the selected variable's type is cleared
        /// when the table knows it but the category does not, for example BLOCK-VAR under STREAM.
        /// </summary>
        void UpdateVarTypeOptions(string optVal)
        {
            ObjType oType;
            switch (optVal)
            {
                case "ALL":
                    oType = ObjType.otAll;
                    break;
                case "BLOCK":
                    oType = ObjType.otBlock;
                    break;
                case "STREAM":
                    oType = ObjType.otStream;
                    break;
                case "MODUT":
                    oType = ObjType.otUtility;
                    break;
                case "PROP":
                    oType = ObjType.otProperty;
                    break;
                case "REACT":
                    oType = ObjType.otReactions;
                    break;
                // COST has no option in the category map but is still translated here.
                case "COST":
                    oType = ObjType.otCosting;
                    break;
                default:
                    oType = ObjType.otAll;
                    break;
            }
            var hash = MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list").ValueToStringCollection());
            if (hash == null)
                return;
            // For all types the combo gets every table entry in table order.
            if (oType == ObjType.otAll)
            {
                if (cboVarTypevw_var2 == null)
                    cboVarTypevw_var2 = new ObservableCollection<string>();
                cboVarTypevw_var2.Clear();
                foreach (var ivtr in hash)
                    cboVarTypevw_var2.Add(ivtr.MCase);
            }
            else
            {
                var ivarr = MMDesignSpe_Input_Define_ViewModel.VAGetVarIndex(hash, oType);
                if (cboVarTypevw_var2 == null)
                    cboVarTypevw_var2 = new ObservableCollection<string>();
                cboVarTypevw_var2.Clear();
                
                foreach (var ivt in ivarr)
                    cboVarTypevw_var2.Add(ivt.MCase);
                
                var xx = mnuVarname_ListVar as CxvAdvCollectionPropertyData;
                if (xx == null)
                    return;

                // Reads the type of the list's selected item directly by its name, not through
                // xInt.
                var id = ExpandDataPathAndGet(@"@main.Input.FVN_VARTYPE." + xx.SelectedItem, @"value").ValueToString();
                if (id == null)
                    return;
                // A type the table does not know is kept as it is.
                if (MMDesignSpe_Input_Define_ViewModel.VAVarFindUCaseIndex(hash, id) == -1)
                    return;
                foreach (var iut in ivarr)
                {
                    if (id == iut.UCase)
                                {
                        // Variable name exists in cboVarTypevw and does not need to be cleared.
                        return;
                    }
                }
                // Variable name was non-zero but does not exist in cboVarTypevw and needs to be cleared.
                this.ClearVarType();
            }
        }

        /// <summary>
        /// Loads the variable chosen in the list: reads its category, filters the types, then
        /// points xInt at it and lets the type combo re-read.
        /// </summary>
        private void DoVarnameChange()
        {
            // VB6: mnuVarname_ListVar_Click(Index As Integer), Internal
            var mnuVarname_ListVarVM = mnuVarname_ListVar as CxvAdvCollectionPropertyData;
            if (mnuVarname_ListVarVM != null)
            {
                string sValue = mnuVarname_ListVarVM.SelectedItem;
                string optCategForGivenIndex = ExpandDataPathAndGet("@main.Input.OPT_CATEG." + sValue, "value").ValueToString();
                UpdateVarTypeOptions(optCategForGivenIndex);
                ResolveUpdateParameter("xInt", sValue);
                OnPropertyChanged("cboVarTypevw_SelectedValue");
            }
        }

        /// <summary>
        /// Empties the type of the variable at xInt and tells the combo to re-read.
        /// </summary>
        private void ClearVarType()
        {
            ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", "value", "");
            OnPropertyChanged("cboVarTypevw_SelectedValue");
            }

        #endregion
        #region General Routines

        /// <summary>
        /// Lays out the detail slots by walking Prompts in order and skipping prompts whose
        /// can_enter or value is null. Each editable prompt, and a locked Units prompt with a
        /// value, goes into the next free slot from 0 to 7, which sets the editor kind, enablement,
        /// find button and case. Unused slots are collapsed, and every array is announced again.
        /// </summary>
        private void Display2()
        {
            var Prompts2 = VAPromptInit();

            byte iLabelVisible = 0;
            // Find buttons and the block and hybrid fields start hidden; only the prompts that
            // need them turn them on.
            for (int i = 0; i < cmdFind_Visibilities.Length; i++)
            {
                cmdFind_Visibilities[i] = Visibility.Collapsed;
            }
            ResolveUpdateParameter("p_BlockVarVisible", "0", true);
            ResolveUpdateParameter("p_HybridVarVisible", "0", true);

            for (int i = 0; i < Prompts2.Count; i++)
            {
                var PromptsI = Prompts2[i];
                // The prompt node is read for the variable selected through xInt.
                string sCanEnter = ExpandDataPathAndGet("@main.Input." + PromptsI.Variable + ".@xInt", "can_enter").ValueToString();
                if (sCanEnter != null)
                {
                    string sValue = ExpandDataPathAndGet("@main.Input." + PromptsI.Variable + ".@xInt", "value").ValueToString();
                    if (sValue != null)
                    {
                        // bSetVisible is true when the prompt is not editable; such prompts get a
                        // slot only for Units with a non-empty value.
                        var bSetVisible = (sCanEnter == "1") ? false : true;
                        if (bSetVisible == false
                            || (PromptsI.Text == MMSR.MMCalcul_Input_Define_ViewModel__Units && sValue != ""))
                        {
                            Label_Visibilities[iLabelVisible] = Visibility.Visible;
                            Label_Captions[iLabelVisible] = Prompts2[i].Text;

                            object optionlist = ExpandDataPathAndGet("@main.Input." + PromptsI.Variable + ".@xInt", "option_list");
                            // A prompt with no option list, with a DBNull list, or the Sentence
                            // prompt gets a text editor; the others get a combo.
                            if (optionlist == null || optionlist.GetType() == typeof(System.DBNull) || Prompts2[i].Text == MMSR.MMCalcul_Input_Define_ViewModel__Sentence)
                            {
                                Combo_Visibilities[iLabelVisible] = Visibility.Collapsed;
                                TextEdit_Visibilities[iLabelVisible] = Visibility.Visible;
                            }
                            else
                            {
                                Combo_Visibilities[iLabelVisible] = Visibility.Visible;
                                TextEdit_Visibilities[iLabelVisible] = Visibility.Collapsed;
                            }
                            // A Variable prompt with choices gets a find button in its slot.
                            if (PromptsI.Text == MMSR.MMCalcul_Input_Define_ViewModel__Variable && Combo_Visibilities[iLabelVisible] == Visibility.Visible)
                            {
                                cmdFind_Visibilities[iLabelVisible] = Visibility.Visible;
                            }
                            else if (Prompts2[i].Text == MMSR.MMCalcul_Input_Define_ViewModel__Variable)
                            {
                                // For Block-Var or Sensor-Var, a Variable prompt without choices
                                // has both slot editors hidden, and the block or hybrid field
                                // shows instead. The field is chosen by the model category of the
                                // block after its name is expanded.
                                if (cboVarTypevw_SelectedValue == "Block-Var" || cboVarTypevw_SelectedValue == "Sensor-Var")
                                {
                                    Combo_Visibilities[iLabelVisible] = Visibility.Collapsed;
                                    TextEdit_Visibilities[iLabelVisible] = Visibility.Collapsed;

                                    // VB6 get longname
                                    string sBlock = ExpandDataPathAndGet("@main.Input.FVN_BLOCK.@xInt", "value").ValueToString();
                                    if (!string.IsNullOrEmpty(sBlock))
                                    {
                                        sBlock = GetFullBlockName("@main", sBlock);
                                        if (GetModelCategoryByBlockName(sBlock) == ModelCategory.HybridBlock || cboVarTypevw_SelectedValue == "Sensor-Var")
                                            ResolveUpdateParameter("p_HybridVarVisible", "1");
                                        else
                                            ResolveUpdateParameter("p_BlockVarVisible", "1");
                                    }
                                }
                            }
                            // The Units combo cannot be cleared; every other slot can.
                            if (PromptsI.Variable == "FVN_UOM")
                                Combo_AllowClear[iLabelVisible] = false;
                            else
                                Combo_AllowClear[iLabelVisible] = true;

                            var view = View as MMDesignSpe_Input_Define;
                            if (view != null)
                            {
                                // Text and numeric editors share the name txtRowsvw_n, so the
                                // as-casts decide which of them is found and the other stays null.
                                var txtElem = view.FindName("txtRowsvw_" + iLabelVisible) as MMTextEdit;
                                var cboElem = view.FindName("cboRowsvw_" + iLabelVisible) as MMComboEdit;
                                var numElem = view.FindName("txtRowsvw_" + iLabelVisible) as MMValueEdit;
                                // Editors are disabled for locked prompts and for Sentence, and
                                // enabled otherwise.
                                if (bSetVisible || Prompts2[i].Text == MMSR.MMCalcul_Input_Define_ViewModel__Sentence) // VB6 else branch. Excludes 2 readonly variable types.
                                {
                                    if (txtElem != null) txtElem.IsMMEnabled = false;
                                    if (cboElem != null) cboElem.IsMMEnabled = false;
                                    if (numElem != null) numElem.IsMMEnabled = false;
                                }
                                else
                                {
                                    if (txtElem != null) txtElem.IsMMEnabled = true;
                                    if (cboElem != null) cboElem.IsMMEnabled = true;
                                    if (numElem != null) numElem.IsMMEnabled = true;
                                }
                                if (cboElem != null)
                                {
                                    // A disabled Units combo is drawn as a text box.
                                    if (Prompts2[i].Text == MMSR.MMCalcul_Input_Define_ViewModel__Units && ! cboElem.IsMMEnabled)
                                        cboElem.DisplayAsTextBox = true;
                                    else
                                        cboElem.DisplayAsTextBox = false;
                                }
                            }
                            // Tells the slot's case switch whether this prompt is shown with the
                            // upper-case definition.
                            if (Prompts2[i].ConvertToMixedCase)
                                ResolveUpdateParameter("RowsvwD_" + iLabelVisible + "_IsMixedCase", "1");
                            else
                                ResolveUpdateParameter("RowsvwD_" + iLabelVisible + "_IsMixedCase", "0");
                            // Points vwrowN at this prompt's data node, so the properties of slot
                            // N read @main.Input.<Variable>.@xInt.
                            ResolveUpdateParameter("vwrow" + iLabelVisible, PromptsI.Variable);
                    iLabelVisible++;
                            // Once slot 7 is filled the counter reaches 8 and the walk stops.
                            if (iLabelVisible > IndexMax)
                       break;
            }
        }
    }
            }

            // Collapses the label and both editors of every slot left unused.
            for (int i2 = iLabelVisible; i2 <= IndexMax; i2++)
                {
                Label_Visibilities[i2] = Visibility.Collapsed;
                Combo_Visibilities[i2] = Visibility.Collapsed;
                TextEdit_Visibilities[i2] = Visibility.Collapsed;
            }

            // The arrays are changed in place, so raising these names is what makes the view read
            // them again.
            OnPropertyChanged("Label_Captions");
            OnPropertyChanged("Label_Visibilities");
            OnPropertyChanged("Combo_Visibilities");
            OnPropertyChanged("TextEdit_Visibilities");
            OnPropertyChanged("cmdFind_Visibilities");
            OnPropertyChanged("Combo_AllowClear");
}

        /// <summary>
        /// Returns the table entries for one category, in table order. otAll returns the same list
        /// object, not a copy.
        /// </summary>
        public static List<VarType> VAGetVarIndex(List<VarType> VarTypes, ObjType oType)
        {
            var miVarTypeIndex = new List<VarType>();
            switch (oType)
            {
                case ObjType.otAll:
                    // The caller's list is returned as it is, so changes to the result change the
                    // shared table.
                    miVarTypeIndex = VarTypes;
                    break;
                case ObjType.otBlock:
                    foreach (var iter in VarTypes)
                    {
                        if (iter.UCase == "BLOCK-VAR"
                            || iter.UCase == "BLOCK-VEC"
                            || iter.UCase == "MEAS-VAR"
                            || iter.UCase == "CONT-VAR"
                            || iter.UCase == "CONFIG-VAR")
                            miVarTypeIndex.Add(iter);
                    }
                    break;
                case ObjType.otStream:
                    foreach (var iter in VarTypes)
                    {
                        if (iter.UCase == "STREAM-VAR"
                            || iter.UCase == "MOLE-FLOW"
                            || iter.UCase == "MOLE-FRAC"
                            || iter.UCase == "MASS-FLOW"
                            || iter.UCase == "MASS-FRAC"
                            || iter.UCase == "STDVOL-FLOW"
                            || iter.UCase == "STDVOL-FRAC"
                            || iter.UCase == "STREAM-VEC"
                            || iter.UCase == "STREAM-PROP"
                            || iter.UCase == "SUBSTRM-VEC"
                            || iter.UCase == "COMPATTR-VAR"
                            || iter.UCase == "COMPATTR-VEC"
                            || iter.UCase == "SUBSATTR-VAR"
                            || iter.UCase == "SUBSATTR-VEC"
                            || iter.UCase == "HEAT-DUTY"
                            || iter.UCase == "WORK-POWER"
                            || iter.UCase == "HEAT-TEMP"
                            || iter.UCase == "HEAT-TEND"
                            || iter.UCase == "QVEC"
                            || iter.UCase == "TVEC"
                            || iter.UCase == "STREAM-COST")
                        miVarTypeIndex.Add(iter);
                    }
                    break;
                case ObjType.otUtility: // otModelUtility
                    foreach (var iter in VarTypes)
                    {
                        if (iter.UCase == "PARAMETER"
                            || iter.UCase == "LOCAL-PARAM"
                            || iter.UCase == "BALANCE-VAR"
                            || iter.UCase == "PRESR-VAR"
                            || iter.UCase == "UTILITY")
                            miVarTypeIndex.Add(iter);
                    }
                    break;
                case ObjType.otProperty:
                    foreach (var iter in VarTypes)
                    {
                        if (iter.UCase == "UNARY-PARAM"
                            || iter.UCase == "UNARY-COR-EL"
                            || iter.UCase == "UN-COR-VEC"
                            || iter.UCase == "BI-PARAM"
                            || iter.UCase == "BI-COR-EL"
                            || iter.UCase == "BI-COR-VEC"
                            || iter.UCase == "NC-PARAM"
                            || iter.UCase == "NC-COR-EL"
                            || iter.UCase == "NC-COR-VEC"
                            || iter.UCase == "GROUP-PARAM"
                            || iter.UCase == "GROUP-BI-PAR"
                            || iter.UCase == "GR-BI-COR-EL")
                            miVarTypeIndex.Add(iter);
                    }
                    break;
                case ObjType.otReactions:
                    foreach (var iter in VarTypes)
                    {
                        if (iter.UCase == "CHEM-VAR"
                            || iter.UCase == "REACT-VAR")
                            miVarTypeIndex.Add(iter);
                    }
                    break;
                case ObjType.otCosting:
                    foreach (var iter in VarTypes)
                    {
                        if (iter.UCase == "BYPROD-VAR"
                            || iter.UCase == "CAPITAL-VAR"
                            || iter.UCase == "CBLOCK-VAR"
                            || iter.UCase == "LABOR-VAR"
                            || iter.UCase == "OPER-COST-VA"
                            || iter.UCase == "PRODUCT-VAR"
                            || iter.UCase == "PROFIT-VAR"
                            || iter.UCase == "RAW-MAT-VAR"
                            || iter.UCase == "STARTUP-VAR"
                            || iter.UCase == "UNIT-VAR"
                            || iter.UCase == "UTILITY-VAR"
                            || iter.UCase == "WASTE-VAR"
                            || iter.UCase == "WORK-CAP-VAR")
                            miVarTypeIndex.Add(iter);
                    }
                    break;
                // otOther is never produced by UpdateVarTypeOptions; it selects MEAS-VAR and
                // CONT-VAR.
                case ObjType.otOther:
                    foreach (var iter in VarTypes)
                    {
                        if (iter.UCase == "MEAS-VAR"
                            || iter.UCase == "CONT-VAR")
                            miVarTypeIndex.Add(iter);
                    }
                    break;
            }
            return miVarTypeIndex;
        }

        /// <summary>
        /// Returns the mixed-case name for an upper-case value, or null when the value is absent.
        /// </summary>
        public static string VAVarFindMCase(List<VarType> VarTypes, string UCase)
        {
            string rt = null;
            foreach (var iter in VarTypes)
            {
                if (UCase == iter.UCase)
                {
                    rt = iter.MCase;
                    break;
                }
            }
            return rt;
        }

        /// <summary>
        /// Returns the position of an upper-case value in the list, or -1 when the value is absent.
        /// </summary>
        public static int VAVarFindUCaseIndex(List<VarType> VarTypes, string UCase)
        {
            int rt = -1;
            int index = 0;
            foreach (var iter in VarTypes)
            {
                if (UCase == iter.UCase)
                {
                    rt = index;
                    break;
                }
                index++;
            }
            return rt;
        }

        /// <summary>
        /// IndexLast is the slot count, 8, which sizes the arrays; IndexMax is the highest slot
        /// index, 7.
        /// </summary>
        private const int IndexLast = 8;
        private const int IndexMax = 7;

        /// <summary>
        /// These fixed-size arrays are indexed by slot in the view, and Display2 writes them in
        /// place.
        /// </summary>
        public String[] Label_Captions
        {
            get
            {
                return _label_captions;
            }
        }
        private String[] _label_captions = new String[IndexLast];

        public Visibility[] Label_Visibilities
        {
            get
            {
                return _label_Visibilities;
            }
        }
        private Visibility[] _label_Visibilities = new Visibility[IndexLast];

        public Visibility[] Combo_Visibilities
        {
            get
            {
                return _combo_Visibilities;
            }
        }
        private Visibility[] _combo_Visibilities = new Visibility[IndexLast];

        public bool[] Combo_AllowClear { get { return _combo_AllowClear; } }
        /// <summary>
        /// Starts with every slot clearable; Display2 switches this off only for the Units slot.
        /// </summary>
        private bool[] _combo_AllowClear = new bool[] { true, true, true, true, true, true, true, true }; // VB6 all editable in subsequent updates

        public Visibility[] TextEdit_Visibilities
        {
            get
            {
                return _textEdit_Visibilities;
            }
        }
        private Visibility[] _textEdit_Visibilities = new Visibility[IndexLast];

        public Visibility[] cmdFind_Visibilities
        {
            get
            {
                return _cmdFind_Visibilities;
            }
        }
        private Visibility[] _cmdFind_Visibilities = new Visibility[IndexLast];

        /// <summary>
        /// Hooks the grid-count watch so that changes it records raise the row command checks
        /// again.
        /// </summary>
        public MMDesignSpe_Input_Define_ViewModel()
        {
            _watcher.PropertyDependencyChanged += _watcher_PropertyDependencyChanged;
        }

        void _watcher_PropertyDependencyChanged(object sender, EventArgs e)
        {
            RefreshButtonStatus();
        }
        /// <summary>
        /// Reads the grid count through _watcher, which records it as a dependency; a missing count
        /// gives 0.
        /// </summary>
        private int GetRowCount()
        {
            var rowsCount = this.ResolveViewPropertyPath("grdDefine_GridData.Count", _watcher).ValueToInt32();
            return rowsCount.GetValueOrDefault();
        }

        private readonly CxvPropertyWatch _watcher = new CxvPropertyWatch();
        
        public bool IsBlockActive
        {
            get
            {
                // Detaching before Clear and reattaching only when something was read keeps a
                // single handler on the status watch.
                statusWatch.PropertyDependencyChanged -= statusWatch_PropertyDependencyChanged;
                statusWatch.Clear();
                var statusCode = this.ExpandDataPathAndGet("@main", "status_code", (string)null, statusWatch).ValueToInt32();
                if (statusCode.HasValue && (statusCode.Value & HAP_ENABLED) != 0)
                {
                    _isBlockActive = true;
                }
                else if (statusCode.HasValue && (statusCode.Value & HAP_DISABLED) != 0)
                {
                    _isBlockActive = false;
                }
                if (!statusWatch.IsEmpty)
                {
                    statusWatch.PropertyDependencyChanged += statusWatch_PropertyDependencyChanged;
                }
                return _isBlockActive;
            }
            set
            {
                // Applies the change to the block node first, then caches the value and notifies.
                this.ActivateOrDeactivateBlockNode(this.ExpandDataPath("@main"), value);
                _isBlockActive = value;
                this.OnPropertyChanged("IsBlockActive");
            }
        }
        private bool _isBlockActive = true;
        private readonly CxvPropertyWatch statusWatch = new CxvPropertyWatch();

        /// <summary>
        /// A status change makes bindings read IsBlockActive again, which rebuilds the watch.
        /// </summary>
        private void statusWatch_PropertyDependencyChanged(object sender, System.EventArgs e)
        {
            this.OnPropertyChanged("IsBlockActive");
        }

        /// <summary>
        /// Parses each non-empty path as a Define access, selects the first new row and refreshes
        /// the type combo. It returns true whenever paths were given, whatever bPastedVar ends as.
        /// Null or empty input goes to the base implementation.
        /// </summary>
        public override bool PasteVariable(IEnumerable<string> paths)
        {
            if (paths != null && paths.Count() > 0)
            {
                bool bPastedVar = false;
                // Ids from before the paste let UpdateSelectedRow find the added child.
                string[] oldIds = ExpandDataPathAndGet(@"@main.Input.FVN_VARTYPE", @"child_ids").ValueToStringArray();
                foreach (var item in paths)
                {
                    if (!string.IsNullOrEmpty(item))
                    {                                                            
                        this.SMVariableAccessingParse(item, VarAcessType.Define, ref bPastedVar);
                    }
                }
                UpdateSelectedRow(oldIds);
                OnPropertyChanged("cboVarTypevw_SelectedValue");
                return true;
            }
            return base.PasteVariable(paths);
        }
        #endregion

        public struct PromptType
        {
            public string Text;
            public string Label;
            public string Variable;
            public bool HideWhenLocked;
            public bool ConvertToMixedCase;
        }

        /// <summary>
        /// UCase is the value stored in data, and MCase is the name shown in the combo and in the
        /// row text.
        /// </summary>
        public struct VarType
        {
            public string UCase;
            public string MCase;
            public int[] PromptIndex;
        }
    }
}
