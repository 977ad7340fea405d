/*
 * View model for a regression parameters tab. Each grid row is declared as a nested item template
 * whose properties bind to per-row entries under @main.Input, one row for each child of
 * @main.Input.CIDI. A Clear command sets five of those per-row inputs to null, either for the
 * selected rows or for every row. Copy and Paste commands work from SelectedRowIndexes and a
 * property watcher, and their can-execute state is re-raised whenever the selection, the clipboard
 * or the watched dependencies change. The watcher's handler is attached on the initial data update
 * and detached in Unload.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Presentation.Commands;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
	public class MMRegress_Inp_Params_ViewModel : MMTabPageViewModel
	{
		public MMRegress_Inp_Params_ViewModel()
		{
		}

		/// <summary>
		/// Created on first access and cached, so every binding that reads this property gets the
		/// same command instance.
		/// </summary>
		public ICommand MMCmdClear_Command
        {
            get
            {
                if (_MMCmdClear_Command == null)
                {
                    _MMCmdClear_Command = new CxvDelegateCommand<object>(MMCmdClear_CommandExecute);
                }
                return _MMCmdClear_Command;

            }
        }
        ICommand _MMCmdClear_Command;

        /// <summary>
        /// The input columns that Clear resets for a row. Other bound columns such as TYPE, USAGE,
        /// PARAMNAME, CIDI and ELEMNO keep their values.
        /// </summary>
        private static readonly string[] ClearableInputs = { "PINIT", "LOWER", "UPPER", "SCALE", "DUMMY" };

        /// <summary>
        /// Clears the values of the selected rows, or of all rows when nothing is selected.
        /// </summary>
        /// <param name="parameter">parameter</param>
        private void MMCmdClear_CommandExecute(object parameter)
        {
            // With a selection, only the selected rows are cleared. A null or empty selection
            // falls through to clearing every row.
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count > 0)
            {
                // Reverse walks the selection in the opposite order to the collection, not in
                // sorted order.
                foreach (int index in SelectedRowIndexes.Reverse())
                {
                    // The child count is re-read for each index, and indexes at or beyond it are
                    // skipped. With child_count 3, indexes 0 to 2 are cleared as #0 to #2 and
                    // index 3 is ignored. A count that cannot be read as an integer skips nothing.
                    int? rowCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.CIDI", "child_count"));
                    if (rowCount.HasValue && index >= rowCount.Value)
                    {
                        continue;
                    }
                    // Selected rows are addressed by position, as "#" plus the index. The
                    // no-selection branch addresses rows by their child ids instead.
                    ClearRowInputs("#" + index);
                }
            }
            else
            {
                // A null id collection clears nothing. Otherwise every child id of CIDI is
                // cleared, last first.
                Collection<string> childIds = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.CIDI", "child_ids"));
                if (childIds != null)
                {
                    foreach (string childId in childIds.Reverse())
                    {
                        ClearRowInputs(childId);
                    }
                }
            }
        }

        private void ClearRowInputs(string rowKey)
        {
            foreach (string input in ClearableInputs)
            {
                ExpandDataPathAndSet(string.Format("@main.Input.{0}.{1}", input, rowKey), "value", null);
            }
        }

        #region Variable
        public object grdParameters_GridData
        {
            get { return GetValue(grdParameters_GridData_Property); }
        }

		public static readonly CxvPropertyDeclaration grdParameters_GridData_Property =
			CxvPropertyDeclaration.Register("grdParameters_GridData",
				typeof(MMRegress_Inp_Params_ViewModel),
				new CxvVectorProperty
				{
					ItemType = typeof(grdParameters_GridData_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis
					{
						Name = "z",
						DataPath = "@main.Input.CIDI",
						UseChildId = true,
					},
				}
			);
		

		/// <summary>
		/// Template for a single grid row. Each column is a read-only property over GetValue,
		/// paired with a static declaration that gives its data path.
		/// </summary>
		public class grdParameters_GridData_ItemTemplate : MMViewModel
		{
			
    public object cboSet_MultiMap
    {
        get { return GetValue(cboSet_MultiMap_Property); }
        
    }

    /// <summary>
    /// Two-option combo that stores "YES" or "NO" in DUMMY for the row. DUMMY is one of the inputs
    /// Clear resets, so clearing a row also empties this combo's stored value.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboSet_MultiMap_Property =
		CxvPropertyDeclaration.Register("cboSet_MultiMap", typeof(grdParameters_GridData_ItemTemplate),
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable{Name="cboSet_var1", DataPath = "@main.Input.DUMMY.@z"},
				},
				Options =
				{
					new CxvMultiMapOption{DisplayResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Yes",Display="Yes",PromptResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Yes",Value="cboSet_MultiMapOption_1", Values = {new CxvMultiMapValue{Variable="cboSet_var1",Value="YES"},}},
					new CxvMultiMapOption{DisplayResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_No",Display="No",PromptResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_No",Value="cboSet_MultiMapOption_2", Values = {new CxvMultiMapValue{Variable="cboSet_var1",Value="NO"},}},
				},
			}
		);
		


    public object cboPCIDJ_var1
    {
        get { return GetValue(cboPCIDJ_var1_Property); }
    }

    /// <summary>
    /// Integer-exposed value of PCIDJ for the row.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboPCIDJ_var1_Property = CxvPropertyDeclaration.Register("cboPCIDJ_var1", typeof(grdParameters_GridData_ItemTemplate),
        new CxvVariableProperty
        {
			ExposeAs = CxvVariableTypeCode.Integer,
			DataPath = "@main.Input.PCIDJ.@z",
        }
    );



    public object cboPCIDI_var1
    {
        get { return GetValue(cboPCIDI_var1_Property); }
    }

    /// <summary>
    /// Integer-exposed value of PCIDI for the row.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboPCIDI_var1_Property = CxvPropertyDeclaration.Register("cboPCIDI_var1", typeof(grdParameters_GridData_ItemTemplate),
        new CxvVariableProperty
        {
			ExposeAs = CxvVariableTypeCode.Integer,
			DataPath = "@main.Input.PCIDI.@z",
        }
    );



    public object txtScale_var1
    {
        get { return GetValue(txtScale_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration txtScale_var1_Property = CxvPropertyDeclaration.Register("txtScale_var1", typeof(grdParameters_GridData_ItemTemplate),
        new CxvVariableProperty
        {
			DataPath = "@main.Input.SCALE.@z",
			IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PARMFIX.@z" },
        }
    );



    public object txtUpper_var1
    {
        get { return GetValue(txtUpper_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration txtUpper_var1_Property = CxvPropertyDeclaration.Register("txtUpper_var1", typeof(grdParameters_GridData_ItemTemplate),
        new CxvVariableProperty
        {
			DataPath = "@main.Input.UPPER.@z",
			IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PARMFIX.@z" },
        }
    );



    public object txtLower_var1
    {
        get { return GetValue(txtLower_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration txtLower_var1_Property = CxvPropertyDeclaration.Register("txtLower_var1", typeof(grdParameters_GridData_ItemTemplate),
        new CxvVariableProperty
        {
			DataPath = "@main.Input.LOWER.@z",
			IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PARMFIX.@z" },
        }
    );



    public object txtPinit_var1
    {
        get { return GetValue(txtPinit_var1_Property); }
    }

    /// <summary>
    /// Unlike the scale and bound columns, PINIT has no enable condition.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtPinit_var1_Property = CxvPropertyDeclaration.Register("txtPinit_var1", typeof(grdParameters_GridData_ItemTemplate),
        new CxvVariableProperty
        {
			DataPath = "@main.Input.PINIT.@z",
        }
    );



    public object cboUsage_MultiMap
    {
        get { return GetValue(cboUsage_MultiMap_Property); }
        
    }

    /// <summary>
    /// Usage combo that writes REGRESS, EXCLUDE or FIX into the row's USAGE entry. Its prompts come
    /// from the TormedorComboPromptResource members rather than from literal Display text.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboUsage_MultiMap_Property =
		CxvPropertyDeclaration.Register("cboUsage_MultiMap", typeof(grdParameters_GridData_ItemTemplate),
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable{Name="cboUsage_var1", DataPath = "@main.Input.USAGE.@z"},
				},
				Options =
				{
					new CxvMultiMapOption{DisplayResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Regress",Prompt = TormedorComboPromptResource.properties_regression_usage_regress_prompt, Value="cboUsage_MultiMapOption_1", Values = {new CxvMultiMapValue{Variable="cboUsage_var1",Value="REGRESS"},}},
					new CxvMultiMapOption{DisplayResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Exclude",Prompt = TormedorComboPromptResource.properties_regression_usage_exclude_prompt, Value="cboUsage_MultiMapOption_2", Values = {new CxvMultiMapValue{Variable="cboUsage_var1",Value="EXCLUDE"},}},
					new CxvMultiMapOption{DisplayResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Fix",Prompt = TormedorComboPromptResource.properties_regression_usage_fix_prompt, Value="cboUsage_MultiMapOption_3", Values = {new CxvMultiMapValue{Variable="cboUsage_var1",Value="FIX"},}},
				},
			}
		);
		


    public object cboCIDJ_var1
    {
        get { return GetValue(cboCIDJ_var1_Property); }
    }

    /// <summary>
    /// Integer-exposed values of CIDJ and CIDI for the row. CIDI's children are also what the grid
    /// vector counts.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboCIDJ_var1_Property = CxvPropertyDeclaration.Register("cboCIDJ_var1", typeof(grdParameters_GridData_ItemTemplate),
        new CxvVariableProperty
        {
			ExposeAs = CxvVariableTypeCode.Integer,
			DataPath = "@main.Input.CIDJ.@z",
        }
    );



    public object cboCIDI_var1
    {
        get { return GetValue(cboCIDI_var1_Property); }
    }

    public static readonly CxvPropertyDeclaration cboCIDI_var1_Property = CxvPropertyDeclaration.Register("cboCIDI_var1", typeof(grdParameters_GridData_ItemTemplate),
        new CxvVariableProperty
        {
			ExposeAs = CxvVariableTypeCode.Integer,
			DataPath = "@main.Input.CIDI.@z",
        }
    );



    public object txtElemno_var1
    {
        get { return GetValue(txtElemno_var1_Property); }
    }

    /// <summary>
    /// ELEMNO is read as an integer even though its column is a text box.
    /// </summary>
    public static readonly CxvPropertyDeclaration txtElemno_var1_Property = CxvPropertyDeclaration.Register("txtElemno_var1", typeof(grdParameters_GridData_ItemTemplate),
        new CxvVariableProperty
        {
			DataPath = "@main.Input.ELEMNO.@z",
			ExposeAs = CxvVariableTypeCode.Integer,
        }
    );



    public object cboParamname_var1
    {
        get { return GetValue(cboParamname_var1_Property); }
    }

    /// <summary>
    /// PARAMNAME is exposed as an integer with Sorted set.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboParamname_var1_Property = CxvPropertyDeclaration.Register("cboParamname_var1", typeof(grdParameters_GridData_ItemTemplate),
        new CxvVariableProperty
        {
			ExposeAs = CxvVariableTypeCode.Integer,
			DataPath = "@main.Input.PARAMNAME.@z",
			Sorted = true,
        }
    );



    public object cboType_MultiMap
    {
        get { return GetValue(cboType_MultiMap_Property); }
        
    }

    /// <summary>
    /// Type combo with six options that write PARAMETER, BI-PARAMETER, GROUP-PARAMETER,
    /// GROUP-BI-PARAMETER, PAIR-PARAMETER or CHEMISTRY into the row's TYPE entry.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboType_MultiMap_Property =
		CxvPropertyDeclaration.Register("cboType_MultiMap", typeof(grdParameters_GridData_ItemTemplate),
			new CxvMultiMapProperty
			{
				Variables =
				{
					new CxvMultiMapVariable{Name="cboType_var1", DataPath = "@main.Input.TYPE.@z"},
				},
				Options =
				{
					new CxvMultiMapOption{DisplayResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Parameter",Prompt = TormedorComboPromptResource.properties_regression_type_parameter_prompt, Value="cboType_MultiMapOption_1", Values = {new CxvMultiMapValue{Variable="cboType_var1",Value="PARAMETER"},}},
					new CxvMultiMapOption{DisplayResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Binary_parameter",Prompt = TormedorComboPromptResource.properties_regression_type_bi_parameter_prompt, Value="cboType_MultiMapOption_2", Values = {new CxvMultiMapValue{Variable="cboType_var1",Value="BI-PARAMETER"},}},
					new CxvMultiMapOption{DisplayResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Group_parameter",Prompt = TormedorComboPromptResource.properties_regression_type_group_parameter_prompt, Value="cboType_MultiMapOption_3", Values = {new CxvMultiMapValue{Variable="cboType_var1",Value="GROUP-PARAMETER"},}},
					new CxvMultiMapOption{DisplayResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Group_binary_parameter",Prompt = TormedorComboPromptResource.properties_regression_type_group_bi_parameter_prompt, Value="cboType_MultiMapOption_4", Values = {new CxvMultiMapValue{Variable="cboType_var1",Value="GROUP-BI-PARAMETER"},}},
					new CxvMultiMapOption{DisplayResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Pair_parameter",Prompt = TormedorComboPromptResource.properties_regression_type_pair_parameter_prompt, Value="cboType_MultiMapOption_5", Values = {new CxvMultiMapValue{Variable="cboType_var1",Value="PAIR-PARAMETER"},}},
					new CxvMultiMapOption{DisplayResourceKey="MMRegress_Inp_Params_ViewModel__CxvMultiMapOption_Display_Chemistry",Prompt = TormedorComboPromptResource.properties_regression_type_chemistry_prompt, Value="cboType_MultiMapOption_6", Values = {new CxvMultiMapValue{Variable="cboType_var1",Value="CHEMISTRY"},}},
				},
			}
		);
		
		}

        #endregion

        #region Command handlers


        /// <summary>
        /// Detaches the dependency handler and drops the watcher before the base unload runs. After
        /// this, GetRowCount passes a null watcher to ResolveViewPropertyPath.
        /// </summary>
        public override void Unload()
		{
            if (null != _watcher)
            {
                _watcher.PropertyDependencyChanged -= _watcher_PropertyDependencyChanged;
                _watcher = null; 
            }
			base.Unload();
		}

        /// <summary>
        /// Copy's can-execute reads the grid row count through the watcher, so both commands are
        /// re-evaluated whenever the watcher reports a dependency change.
        /// </summary>
        void _watcher_PropertyDependencyChanged(object sender, EventArgs e)
        {
            this.cmdCopy_Command.RaiseCanExecuteChanged();
            this.cmdPaste_Command.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Subscribes only on the initial update, so later updates do not attach the handler again.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                this._watcher.PropertyDependencyChanged += _watcher_PropertyDependencyChanged;
            }
            base.OnUpdateData();
        }
        
        #region cntClipboard Region
        /// <summary>
        /// Created on first access with both execute and can-execute delegates, then cached.
        /// </summary>
        public DelegateCommand<object> cmdCopy_Command
        {
            get
            {
                if (_cmdCopy_Command == null)
                {
                    _cmdCopy_Command = new DelegateCommand<object>(cmdCopy_CommandExecute, cmdCopy_CommandCanExecute);
                }
                return _cmdCopy_Command;
            }
        }
        private DelegateCommand<object> _cmdCopy_Command;

        /// <summary>
        /// Cached like the copy command, but built as a RelayActionCommand.
        /// </summary>
        public RelayActionCommand<object> cmdPaste_Command
        {
            get
            {
                if (_cmdPaste_Command == null)
                {
                    _cmdPaste_Command = new RelayActionCommand<object>(cmdPaste_CommandExecute, cmdPaste_CommandCanExecute);
                }
                return _cmdPaste_Command;
            }
        }
        private RelayActionCommand<object> _cmdPaste_Command;

        /// <summary>
        /// Set by cmdPaste_CommandCanExecute and read by ExecutePaste. Paste therefore uses the
        /// mode chosen by the most recent can-execute query.
        /// </summary>
        private bool _isPastingObjectRows;

        /// <summary>
        /// Copy one or more variables into the clipboard.
        /// </summary>
        /// <param name="parameter">parameter</param>
        private void cmdCopy_CommandExecute(object parameter)
        {
            ExecuteCopy();
        }
        /// <summary>
        /// Execute copy once ok 
        /// </summary>
        /// <returns></returns>
        public bool ExecuteCopy()
        {
            // The "main" parameter gives the root path. Selected rows are copied as
            // "PROPREGRES.PARAM" objects, and paste availability is then re-raised because the
            // clipboard content has changed. Always returns true.
            string path = CxsConverter.ValueToString(ResolveParameter("main"));
            this.CopyObjectRows(path, "PROPREGRES.PARAM", SelectedRowIndexes);
            this.cmdPaste_Command.RaiseCanExecuteChanged();
            return true;
        }
        /// <summary>
        /// Determines whether the selected rows can be copied.
        /// </summary> 
        /// <returns>
        /// <c>true</c> if determination is ok; otherwise, <c>false</c>.
        /// </returns>
        private bool cmdCopy_CommandCanExecute(object parameter)
        {
            bool result = false;
            if (SelectedRowIndexes != null && SelectedRowIndexes.Count > 0)
            {
                // Copy is allowed when several rows are selected, or when the single selected
                // index differs from the grid row count. With 4 rows, selecting only index 4
                // disables copy, while selecting only index 2 enables it.
                if (SelectedRowIndexes.Count > 1 || SelectedRowIndexes[0] != GetRowCount())
                {
                    result = true;
                }

            }
            return result;
        }

        private int GetRowCount()
        {
            // Reads Count of the grid vector through the watcher. An unreadable value counts as 0.
            return CxsConverter.ValueToInt32(ResolveViewPropertyPath("grdParameters_GridData.Count", this._watcher)) ?? 0;
        }

        /// <summary>
        /// Paste one or more variables from the clipboard to the current node tree.
        /// </summary>
        /// <param name="parameter">parameter</param>
        private void cmdPaste_CommandExecute(object parameter)
        {
            ExecutePaste();
        }
        /// <summary>
        /// Execute paste 
        /// </summary>
        /// <returns></returns>
        public bool ExecutePaste()
        {
            bool ret = false;
            if (_isPastingObjectRows)
            {
                string path = CxsConverter.ValueToString(ResolveParameter("main"));

                // Exactly one selected row gives the paste target. No selection, or several
                // selected rows, appends at the end.
                if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1) //paste into selected node
                {
                    this.PasteObjectRows(path, "PROPREGRES.PARAM", SelectedRowIndexes[0]);
                    ret = true;
                }
                else
                {
                    this.PasteObjectRows(path, "PROPREGRES.PARAM"); // paste at the end of the table.
                    ret = true;
                }
            }
            else //copy from other cxpp forms
            {
                // Non-row paste: formatted clipboard text is parsed into data paths, using the
                // case file path and a limit of 1000000. Any exception is swallowed and leaves ret
                // false. Empty text does nothing.
                var content = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
                if (!string.IsNullOrEmpty(content))
                {
                    try
                    {
                        var oPathList = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(content,
                            this.ResolvedCxsProvider.Case.CaseFullFilePath, 1000000);
                        ret = PasteVariable(oPathList);

                    }
                    catch (Exception)
                    {

                    }

                }
            }
            // Runs for every outcome, so button states always reflect the state after the paste.
            RefreshButtonStatus();
            return ret;
        }
        /// <summary>
        /// Determines whether the clipboard content can be pasted.
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>
        /// <c>true</c> if determination is ok; otherwise, <c>false</c>.
        /// </returns>
        private bool cmdPaste_CommandCanExecute(object parameter)
        {
            // Row paste is tested first, so it takes priority when both kinds of paste are
            // possible. This checks "PARAM", while copy and paste use "PROPREGRES.PARAM".
            if (this.CanPasteObjectRows("PARAM"))
            {
                _isPastingObjectRows = true; //copy from grid
                return true;
            }

            if (this.CanPasteVariable())
            {
                _isPastingObjectRows = false; //copy from other cxpp forms
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves the CollectionChanged subscription from the old collection to the new one, so only
        /// the current selection triggers refreshes. Assigning the same instance does nothing, not
        /// even a property notification.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _selectedRowIndexes; }
            set
            {
                if (value != _selectedRowIndexes)
                {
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

                }
            }
        }
        ObservableCollection<int> _selectedRowIndexes = null;

        /// <summary>
        /// Any add, remove or replace in the selection re-evaluates both commands.
        /// </summary>
        void _selectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshButtonStatus();
        }


        /// <summary>
        /// Shared by selection changes and paste. Copy depends on the selection, and paste
        /// availability can change after a paste.
        /// </summary>
        void RefreshButtonStatus()
        {
            this.cmdCopy_Command.RaiseCanExecuteChanged();
            this.cmdPaste_Command.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Filters clipboard paths before parsing. A path is accepted when it is non-empty, does
        /// not contain ".Properties.Regression.", and either is not under
        /// ".Properties.Parameters.Binary Interaction." or contains ".#0.#0". For example,
        /// "...Binary Interaction.X.#0.#0" is accepted and "...Binary Interaction.X.#0.#1" is
        /// rejected. Returns true if at least one path was parsed. A null or empty list goes to the
        /// base implementation.
        /// </summary>
        public override bool PasteVariable(IEnumerable<string> paths)
        {
            bool ret = false;
            if (paths != null && paths.Count() > 0)
            {
                bool bIsChanged = false;
                foreach (var path in paths)
                {
                    //Regss Params doesn't support matrix column pasting.
                    if (!string.IsNullOrEmpty(path) &&
                        !path.Contains(".Properties.Regression.") &&
                        (!path.Contains(".Properties.Parameters.Binary Interaction.") ||
                          path.Contains(".#0.#0")))
                    {
                        // bIsChanged is passed by reference across all accepted paths, so every
                        // call after the first sees the flag left by the calls before it.
                        this.SMParsePropertyParameters(path, VarAcessType.IPTextReg, ref bIsChanged);
                        ret = true;
                    }
                }
                return ret;
            }
            else
            {
                return base.PasteVariable(paths);
            }

        }
        #endregion
        #endregion
        /// <summary>
        /// Created with the instance and shared by GetRowCount, OnUpdateData's subscription and
        /// Unload, which sets it to null.
        /// </summary>
        BelneLia.CydaRa.CxsViewModel.CxvPropertyWatch _watcher = new CxvPropertyWatch();
    }
}
