/*
 * Drives a tab that edits the Input section of a flowsheet object through declared properties,
 * each bound to a data path under @main.Input. The OPT_COPY choice decides which panel is visible:
 * the stream grid for ENTSTRM or STRM, the substream grid for SUBSTRM, or, for OBLOCK, the block
 * group with its row collection and category filter. Display2 is the shared layout step. It fills
 * eight caption and visibility arrays from the fourteen VARY fields that can be entered and points
 * the trow parameters at them. It runs on view change, on the first data update, on most Value
 * changes, after searches and after variable-type edits. The "array" parameter holds the current
 * VARY_VARTYPE row, and the find, copy, paste and clear commands all read it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.WpfControls.Engineering;
using static BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec.MMDesignSpe_Input_Define_ViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Transfer {
    /// <summary>
    /// Extends MMTabPageViewModel. Its state lives mostly in registered declarations read through
    /// GetValue, plus the arrays that Display2 fills and the paste-mode flag.
    /// </summary>
    public class MMTransfer_Input_To_ViewModel : MMTabPageViewModel {
        private ICommand _cmdFind_Command;
        public ICommand cmdFind_Command {
            get {
                if (_cmdFind_Command == null) {
                    // Built on first read and reused afterwards, so the view always binds the same
                    // command instance. No can-execute path is passed here, unlike the copy and
                    // clear commands.
                    _cmdFind_Command = new CxvDelegateCommand<object>(cmdFind_CommandExecute);
                }
                return _cmdFind_Command;
            }
        }
    
        public static readonly CxvPropertyDeclaration mbvnum_var2_Property = CxvPropertyDeclaration.Register("mbvnum_var2", typeof(MMTransfer_Input_To_ViewModel), new CxvParameterProperty
        {
            Parameter = "array",
        });
        public object mbvnum_var2 {
            get {
                return GetValue(mbvnum_var2_Property);
            }
        }
    
        /// <summary>
        /// Maps four radio options onto one variable, OPT_COPY; picking "block", for instance,
        /// writes OBLOCK. The visibility tests on the grids, the block group and the labels all
        /// compare against these same four strings, as does the switch in OnSubPropertyDataChanged.
        /// A value renamed here must therefore be renamed in each of those places.
        /// </summary>
        public static readonly CxvPropertyDeclaration optcopy_MultiMap_Property = CxvPropertyDeclaration.Register("optcopy_MultiMap", typeof(MMTransfer_Input_To_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    Name = "_optcopy_opt_copy",
                    DataPath = "@main.Input.OPT_COPY"
                },
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    Display = "enter stream",
                    DisplayResourceKey = "MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_enter_stream",
                    Value = "optcopy_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "_optcopy_opt_copy",
                            Value = "ENTSTRM"
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "stream",
                    DisplayResourceKey = "MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_stream",
                    Value = "optcopy_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "_optcopy_opt_copy",
                            Value = "STRM"
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "sub stream",
                    DisplayResourceKey = "MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_sub_stream",
                    Value = "optcopy_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "_optcopy_opt_copy",
                            Value = "SUBSTRM"
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "block",
                    DisplayResourceKey = "MMTransfer_Input_To_ViewModel__CxvMultiMapOption_Display_block",
                    Value = "optcopy_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "_optcopy_opt_copy",
                            Value = "OBLOCK"
                        },
                    },
                },
            },
        });
        public object optcopy_MultiMap {
            get {
                return GetValue(optcopy_MultiMap_Property);
            }
        }
    
        /// <summary>
        /// Reads the variable type held in the current VARY_VARTYPE row. Display2 takes its Value
        /// through ResolveViewPropertyPath and converts it to mixed case before matching Block-Var
        /// or Sensor-Var.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVarType_var1_Property = CxvPropertyDeclaration.Register("cboVarType_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.CxvEnum,
            DataPath = "@main.Input.VARY_VARTYPE.@array",
            DisplayedCase = CxsDisplayedCase.Original,
            Sorted = true,
        });
        public object cboVarType_var1 {
            get {
                return GetValue(cboVarType_var1_Property);
            }
        }
    
        /// <summary>
        /// Shown only while Display2 has set p_BlockVarVisibleTo to "1". That happens when the
        /// variable type is Block-Var and the named block is not reported as a hybrid block. It
        /// binds the trow1 path, the same path as txtRows_1_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBlockVar_var1_Property = CxvPropertyDeclaration.Register("txtBlockVar_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@trow1.@array",
            DisplayedCase = CxsDisplayedCase.LowerCase,
            IsVisibleCondition = new CxvLogicalTest
            {
                Parameter = "p_BlockVarVisibleTo",
                Value = "1",
            },
        });
        public object txtBlockVar_var1 {
            get {
                return GetValue(txtBlockVar_var1_Property);
            }
        }
    
        /// <summary>
        /// Counterpart of txtBlockVar_var1 on the same trow1 path, shown when p_HybridVarVisibleTo
        /// is "1". That covers a Sensor-Var type, or a Block-Var whose block
        /// GetModelCategoryByBlockName reports as HybridBlock. Display2 never sets both parameters
        /// to "1" in one pass.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtHybridVar_var1_Property = CxvPropertyDeclaration.Register("txtHybridVar_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@trow1.@array",
            DisplayedCase = CxsDisplayedCase.LowerCase,
            IsVisibleCondition = new CxvLogicalTest
            {
                Parameter = "p_HybridVarVisibleTo",
                Value = "1",
            },
        });
        public object txtHybridVar_var1 {
            get {
                return GetValue(txtHybridVar_var1_Property);
            }
        }
        /// <summary>
        /// Recomputes the layout before the base handler runs, because Display2 looks up the
        /// txtRows_N and cboRows_N controls by name on the current View.
        /// </summary>
        protected override void OnViewChanged() {
            Display2();
            base.OnViewChanged();
        }
        
        /// <summary>
        /// Stream grid for the ENTSTRM and STRM choices; the Or test is true when either equality
        /// holds. Rows come from the children of the path that the "one" parameter names, which is
        /// SET_STRM1 or SET_FLOWS as set when OPT_COPY changes. Each child id is exposed to the row
        /// template as y, and rows use grdSetFlow_GridData_ItemTemplate.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdAll_GridData_Property = CxvPropertyDeclaration.Register("grdAll_GridData", typeof(MMTransfer_Input_To_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdSetFlow_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Input.@one",
                UseChildId = true,
                ProxyRow = true,
            },
            IsVisibleCondition = new CxvLogicalTest
            {
                Value = true,
                Operator = CxvLogicalOperator.Or,
                SubConditions =
                {
                    new CxvLogicalTest
                    {
                        DataPath = "@main.Input.OPT_COPY",
                        Value = "ENTSTRM",
                        Operator = CxvLogicalOperator.IsEqual,
                    },
                    new CxvLogicalTest
                    {
                        DataPath = "@main.Input.OPT_COPY",
                        Value = "STRM",
                        Operator = CxvLogicalOperator.IsEqual,
                    },
                },
            },
        });
        public object grdAll_GridData {
            get {
                return GetValue(grdAll_GridData_Property);
            }
        }
    
        /// <summary>
        /// Substream grid, visible only for SUBSTRM. It shares the "one" index basis with the
        /// stream grid; OnSubPropertyDataChanged points "one" at SUB_SUB for this choice. Its rows
        /// use grdAll_GridData_ItemTemplate.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdAll_Substm_GridData_Property = CxvPropertyDeclaration.Register("grdAll_Substm_GridData", typeof(MMTransfer_Input_To_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdAll_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Input.@one",
                UseChildId = true,
                ProxyRow = true,
            },
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.Input.OPT_COPY",
                Value = "SUBSTRM",
                Operator = CxvLogicalOperator.IsEqual,
            },
        });
        public object grdAll_Substm_GridData {
            get {
                return GetValue(grdAll_Substm_GridData_Property);
            }
        }
    
        /// <summary>
        /// Group box for the block choice, visible only for OBLOCK. It is enabled only once the
        /// "array" parameter holds a row, so its editors stay inactive until a VARY_VARTYPE row is
        /// selected or created.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmBlock_state_Property = CxvPropertyDeclaration.Register("frmBlock_state", typeof(MMTransfer_Input_To_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                Parameter = "array",
                Operator = CxvLogicalOperator.IsNotEmpty,
            },
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.Input.OPT_COPY",
                Value = "OBLOCK",
                Operator = CxvLogicalOperator.IsEqual,
            },
        });
        public object frmBlock_state {
            get {
                return GetValue(frmBlock_state_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration mbvnum_var1_Property = CxvPropertyDeclaration.Register("mbvnum_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvAdvCollectionProperty
        {
            DataPath = "@main.Input.VARY_VARTYPE",
            SelectedItemBinding = "mbvnum_var2.Value",
            CompletePaths =
            {
                "SET1"
            },
            CreateNewPrompt = "Variable number:",
            CreateNewPromptResourceKey = "MMTransfer_Input_To_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Variable_number_",
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.Input.OPT_COPY",
                Value = "OBLOCK",
                Operator = CxvLogicalOperator.IsEqual,
            },
        });
        public object mbvnum_var1 {
            get {
                return GetValue(mbvnum_var1_Property);
            }
        }
    
        /// <summary>
        /// True only while OPT_COPY is ENTSTRM, because an And over a single test reduces to that
        /// test. The three properties that follow repeat the pattern for STRM, SUBSTRM and OBLOCK.
        /// As a result, exactly one of the four labels is visible for each radio value, and none is
        /// visible for any other value.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblstream_Visible_Property = CxvPropertyDeclaration.Register("lblstream_Visible", typeof(MMTransfer_Input_To_ViewModel), new CxvLogicalProperty
        {
            Operator = CxvLogicalOperator.And,
            Value = true,
            Tests =
            {
                new CxvLogicalTest
                {
                    DataPath = "@main.Input.OPT_COPY",
                    Value = "ENTSTRM",
                    Operator = CxvLogicalOperator.IsEqual,
                },
            },
        });
        public object lblstream_Visible {
            get {
                return GetValue(lblstream_Visible_Property);
            }
        }
    
        /// <summary>
        /// Label for the STRM choice, with the same single-test pattern as lblstream_Visible.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblflow_Visible_Property = CxvPropertyDeclaration.Register("lblflow_Visible", typeof(MMTransfer_Input_To_ViewModel), new CxvLogicalProperty
        {
            Operator = CxvLogicalOperator.And,
            Value = true,
            Tests =
            {
                new CxvLogicalTest
                {
                    DataPath = "@main.Input.OPT_COPY",
                    Value = "STRM",
                    Operator = CxvLogicalOperator.IsEqual,
                },
            },
        });
        public object lblflow_Visible {
            get {
                return GetValue(lblflow_Visible_Property);
            }
        }
    
        /// <summary>
        /// Label for the SUBSTRM choice, matching the visibility test on the substream grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblsubstm_Visible_Property = CxvPropertyDeclaration.Register("lblsubstm_Visible", typeof(MMTransfer_Input_To_ViewModel), new CxvLogicalProperty
        {
            Operator = CxvLogicalOperator.And,
            Value = true,
            Tests =
            {
                new CxvLogicalTest
                {
                    DataPath = "@main.Input.OPT_COPY",
                    Value = "SUBSTRM",
                    Operator = CxvLogicalOperator.IsEqual,
                },
            },
        });
        public object lblsubstm_Visible {
            get {
                return GetValue(lblsubstm_Visible_Property);
            }
        }
    
        /// <summary>
        /// Label for the OBLOCK choice, matching the visibility tests on frmBlock_state,
        /// mbvnum_var1 and optCategory_MultiMap.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblblock_Visible_Property = CxvPropertyDeclaration.Register("lblblock_Visible", typeof(MMTransfer_Input_To_ViewModel), new CxvLogicalProperty
        {
            Operator = CxvLogicalOperator.And,
            Value = true,
            Tests =
            {
                new CxvLogicalTest
                {
                    DataPath = "@main.Input.OPT_COPY",
                    Value = "OBLOCK",
                    Operator = CxvLogicalOperator.IsEqual,
                },
            },
        });
        public object lblblock_Visible {
            get {
                return GetValue(lblblock_Visible_Property);
            }
        }
        /// <summary>
        /// Lays out rows only on the first update. Later data updates rely on
        /// OnSubPropertyDataChanged and the other callers of Display2 for the layout.
        /// </summary>
        protected override void OnUpdateData() {
            if (IsInitialUpdate) {
                Display2();
            }
            base.OnUpdateData();
        }
    
        /// <summary>
        /// Routes changes by property name and sub-property name. The OPT_COPY branch is a separate
        /// if, so the else-if chain still runs after it. For optcopy_MultiMap with "Value", the
        /// last branch also matches, so Display2 runs after the "one" parameter has been updated.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName) {
            if (pd.Name == "optcopy_MultiMap" && subPropertyName == "Value") {
                // Reads the stored OPT_COPY back from data rather than using the option value, so
                // the switch sees ENTSTRM, STRM, SUBSTRM or OBLOCK. OBLOCK has no case and leaves
                // "one" at its previous path; both grids that read it are hidden for OBLOCK.
                switch (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_COPY", "value"))) {
                    case "ENTSTRM":
                        ResolveUpdateParameter("one", "SET_STRM1");
                        break;
                    case "STRM":
                        ResolveUpdateParameter("one", "SET_FLOWS");
                        break;
                    case "SUBSTRM":
                        ResolveUpdateParameter("one", "SUB_SUB");
                        break;
                }
            }
            // Category filter change. The null checks return before base.OnSubPropertyDataChanged
            // is reached, so the base handler is skipped when the multimap data or its value is
            // missing.
            if (pd.Name == "optCategory_MultiMap" && subPropertyName == "Value") {
                var multiMapPd = optCategory_MultiMap as CxvMultiMapPropertyData;
                if (multiMapPd == null) {
                    return;
                }
                if (multiMapPd.Value == null) {
                    return;
                }
                var selectedOption = multiMapPd.Value.ToString();
                // Rebuilds cboVarTypevw_var2 for the chosen category, which can clear the row's
                // variable type, then lays out the rows again.
                UpdateVarTypeOptions(selectedOption);
                Display2();
            } else if (pd.Name == "mbvnum_var1" && subPropertyName == "SelectedItem") {
                DoVarnameChange();
            } else if (subPropertyName == "Value") {
                Display2();
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        
        /// <summary>
        /// Drops the first character of the current row id, parses the rest and adds one before
        /// passing it to GxSearchVariable with the "VARY" name. For "#3" the index passed is 4. A
        /// value of one character or less, or one whose remainder is not an integer, does nothing.
        /// </summary>
        private void cmdFind_CommandExecute(object parameter) {
            var arrayStr = CxsConverter.ValueToString(ResolveParameter("array"));
            int index;
            if (arrayStr.Length > 1 && int.TryParse(arrayStr.Substring(1), out index)) {
                index++;
                this.GxSearchVariable(ExpandDataPath("@main"), index, "", "", "VARY");
                // Runs only after a successful parse and the search call; the layout is rebuilt
                // and then the whole display is refreshed.
                Display2();
                // refresh display
                UpdateDisplay(null);
            }
        }
        private ICommand _cmdCopy_Command;
        public ICommand cmdCopy_Command {
            get {
                if (_cmdCopy_Command == null) {
                    // Uses the clear command's condition path as its can-execute source. Copy is
                    // therefore enabled exactly when Clear is: a row is selected and its variable
                    // type is not empty.
                    _cmdCopy_Command = new CxvDelegateCommand<object>(cmdCopy_CommandExecute, this, "cmdClear_CommandCanExecute.Value");
                }
                return _cmdCopy_Command;
            }
        }
        
        /// <summary>
        /// Copies one VARY_VARTYPE row under "TRANSFER.VARY" from the object named by the "main"
        /// parameter. The row index is the number after a leading "#", so "#12" copies row 12,
        /// while any other id, or none at all, copies row 0. int.Parse throws if the text after "#"
        /// is not a whole number.
        /// </summary>
        private void cmdCopy_CommandExecute(object parameter) {
            var mainDataPath = CxsConverter.ValueToString(ResolveParameter("main"));
            var index = 0;
            var arrayName = CxsConverter.ValueToString(ResolveParameter("array"));
            if (!string.IsNullOrEmpty(arrayName) && arrayName.StartsWith("#")) {
                index = int.Parse(arrayName.Substring(1));
            }
            this.CopyObjectRows(mainDataPath, "TRANSFER.VARY", new Collection<int>{index});
        }
        
        private RelayActionCommand<object> _cmdPaste_Command;
        public RelayActionCommand<object> cmdPaste_Command {
            get
            {
                if (_cmdPaste_Command == null)
                {
                    // Created once with an execute delegate and a can-execute delegate. The
                    // can-execute delegate also records which paste mode Execute will use.
                    _cmdPaste_Command =
                        new RelayActionCommand<object>(cmdPaste_CommandExecute,
                           cmdPaste_CommandCanExecute);
                }
                return _cmdPaste_Command;
            }
        }
    
        /// <summary>
        /// Set only by cmdPaste_CommandCanExecute and read only by cmdPaste_CommandExecute, so
        /// Execute follows the mode of the most recent can-execute check. It starts false, which
        /// selects the variable paste path.
        /// </summary>
        private bool _isPastingObjectRows;
        private void cmdPaste_CommandExecute(object parameter)
        {
            if (_isPastingObjectRows)
            {
                // Object-row mode pastes copied rows into the same "TRANSFER.VARY" set that
                // cmdCopy writes. It then makes the last listed child of VARY_VARTYPE the current
                // row. An empty or missing child list leaves "array" unchanged.
                var mainDataPath = CxsConverter.ValueToString(ResolveParameter("main"));
                this.PasteObjectRows(mainDataPath, "TRANSFER.VARY");
                var rowList = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.VARY_VARTYPE", "child_ids"));
                if (rowList != null && rowList.Length != 0) {
                    ResolveUpdateParameter("array", rowList[rowList.Length - 1]);
                }
            }
            else {
                // Variable mode reads clipboard text in the Zaldetia format and parses it into a
                // list of path strings, passing the case's full file path and 1000000. Empty
                // clipboard text skips the paste.
                string zaldetiaFormatTextFromClipboard = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
                if (!string.IsNullOrEmpty(zaldetiaFormatTextFromClipboard))
                {
                    try
                    {
                        IList<string> list = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(zaldetiaFormatTextFromClipboard,
                            this.ResolvedCxsProvider.Case.CaseFullFilePath, 1000000);
                        // A NullReferenceException from either the parse or the paste is caught
                        // and ends the paste silently.
                        this.PasteVariable(list);
                    }
                    catch (NullReferenceException)
                    {
                    }
                }
            }
    
            // Raised in both modes so that the type combo re-reads its value through the getter,
            // which queries the data again.
            OnPropertyChanged("cboVarTypevw_SelectedValue");
        }
    
        /// <summary>
        /// Object rows take priority: when both kinds of paste are possible, rows are pasted. The
        /// check uses the name "VARY", while the paste itself uses "TRANSFER.VARY".
        /// </summary>
        private bool cmdPaste_CommandCanExecute(object parameter)
        {
            if (this.CanPasteObjectRows("VARY"))
            {
                _isPastingObjectRows = true;
                return true;
            }
            else if(this.CanPasteVariable())
            {
                _isPastingObjectRows = false;
                return true;
            }
    
            // When neither kind of paste is available, the command is disabled and the flag keeps
            // its last value.
            return false;    
        }
        
        /// <summary>
        /// Pastes each non-empty path as a VARY variable through SMVariableAccessingParse, with one
        /// active flag shared by reference across all paths. A null or empty sequence goes to the
        /// base implementation instead. This override therefore returns true whenever at least one
        /// entry is given, even if every entry is an empty string.
        /// </summary>
        public override bool PasteVariable(IEnumerable<string> paths)
        {
            if(paths != null && paths.Count() > 0)
            {
                bool active = false;
                foreach (var item in paths)
                {
                    if (string.IsNullOrEmpty(item))
                        continue;
                    this.SMVariableAccessingParse(item, VarAcessType.SMeVtyVARY, ref active);
                }
                
                // Refreshes the data cache first, so the child_ids read next reflects the parsed
                // paths before its last entry becomes the current row.
                this.ResolvedCxsProvider.UpdateDataCache();
                var rowList = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.VARY_VARTYPE", "child_ids"));
                if (rowList != null && rowList.Length != 0)
                {
                    ResolveUpdateParameter("array", rowList[rowList.Length - 1]);
                }   
                OnPropertyChanged("cboVarTypevw_SelectedValue");
                return true;
            }
            return base.PasteVariable(paths);
        }
        
        private ICommand _cmdClear_Command;
        public ICommand cmdClear_Command {
            get {
                if (_cmdClear_Command == null) {
                    // Created once. Its can-execute follows the cmdClear_CommandCanExecute logical
                    // property through its Value path.
                    _cmdClear_Command = new CxvDelegateCommand<object>(cmdClear_CommandExecute, this, "cmdClear_CommandCanExecute.Value");
                }
                return _cmdClear_Command;
            }
        }
        
        /// <summary>
        /// Empties only the variable type of the current row; the row itself stays in VARY_VARTYPE.
        /// </summary>
        private void cmdClear_CommandExecute(object parameter) {
            ClearVarType();
        }
        
        /// <summary>
        /// Built from two tests: the "array" parameter is defined, and the current row's variable
        /// type is not the empty string. After ClearVarType writes "", the second test fails, which
        /// disables both Clear and Copy until a type is chosen again.
        /// </summary>
        public static CxvPropertyDeclaration cmdClear_CommandCanExecuteProperty = CxvPropertyDeclaration.Register("cmdClear_CommandCanExecute", typeof(MMTransfer_Input_To_ViewModel), new CxvLogicalProperty
        {
            Tests =
            {
                new CxvLogicalTest()
                {
                    Parameter = "array",
                    Operator = CxvLogicalOperator.IsDefined
                },
                new CxvLogicalTest()
                {
                    DataPath = "@main.Input.VARY_VARTYPE.@array",
                    Operator = CxvLogicalOperator.IsNotEqual,
                    Value = ""
                }
            }
        });
        public CxvLogicalPropertyData cmdClear_CommandCanExecute
        {
            get { return GetValue(cmdClear_CommandCanExecuteProperty) as CxvLogicalPropertyData; }
        }
    
    
        /// <summary>
        /// Eight slots, one per txtRows_N and cboRows_N pair. Display2 writes these arrays in place
        /// and the getters return the same instances, so the OnPropertyChanged calls at the end of
        /// Display2 are what tell bindings to read them again. Captions of hidden rows are not
        /// reset and keep their old text.
        /// </summary>
        private string[] _label_captions = new[] { "", "", "", "", "", "", "", "" };
    
        public string[] Label_Captions
        {
            get { return _label_captions; }
        }
    
        /// <summary>
        /// Starts collapsed, so no row label shows before Display2 runs.
        /// </summary>
        private Visibility[] _label_Visibilities = new[]
        {
            Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed,
            Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed
        };
        public Visibility[] Label_Visibilities
        {
            get { return _label_Visibilities; }
        }
    
        private Visibility[] _combo_Visibilities = new[]
        {
            Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed,
            Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed
        };
        public Visibility[] Combo_Visibilities
        {
            get { return _combo_Visibilities; }
        }
    
        private Visibility[] _textEdit_Visibilities = new[]
        {
            Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed,
            Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed
        };
        public Visibility[] TextEdit_Visibilities
        {
            get { return _textEdit_Visibilities; }
        }
    
        /// <summary>
        /// Created with default values, and the default Visibility value is Visible. All eight find
        /// buttons therefore show until the first Display2 call collapses them.
        /// </summary>
        private Visibility[] _cmdFind_Visibilities = new Visibility[8];
        public Visibility[] cmdFind_Visibilities
        {
            get { return _cmdFind_Visibilities; }
        }
        
        /// <summary>
        /// Candidate fields in display order. Entry i is paired with the caption initialText[i], so
        /// both arrays must keep the same length and order. Only fields whose can_enter is 1 take a
        /// row, and only the first eight of those fit.
        /// </summary>
        private readonly string[] initialVary = new[]
        {
            "VARYBLOCK", "VARYSTREAM", "VARYSUBS", "VARYCOMPONEN", "VARYPARAMNO", "VARYATTRIB", "VARYVARIABLE",
            "VARYSENTENCE", "VARYID1", "VARYID2", "VARYID3", "VARYELEM", "VARYPHYS_QTY", "VARYUOM"
        };
        /// <summary>
        /// Localized captions, paired by index with initialVary. Display2 also compares these
        /// strings to pick out the Sentence and Units rows.
        /// </summary>
        private readonly string[] initialText = new[]
        {
            Resources.MMCalcul_Input_Define_ViewModel__Block, Resources.MMCalcul_Input_Define_ViewModel__Stream, Resources.MMCalcul_Input_Define_ViewModel__Substream,
            Resources.MMCalcul_Input_Define_ViewModel__Component, Resources.MMCalcul_Input_Define_ViewModel__ParaNo, Resources.MMCalcul_Input_Define_ViewModel__Attribute,
            Resources.MMCalcul_Input_Define_ViewModel__Variable, Resources.MMCalcul_Input_Define_ViewModel__Sentence, Resources.MMCalcul_Input_Define_ViewModel__ID1,
            Resources.MMCalcul_Input_Define_ViewModel__ID2, Resources.MMCalcul_Input_Define_ViewModel__ID3, Resources.MMCalcul_Input_Define_ViewModel__Element,
            Resources.MMCalcul_Input_Define_ViewModel__PhysicalType, Resources.MMCalcul_Input_Define_ViewModel__Units
        };
        
        /// <summary>
        /// Rebuilds the eight-row layout. Each VARY field whose current array entry has can_enter
        /// equal to 1 takes the next free row N. That row gets the field's caption, a combo or a
        /// text edit, and a trowN parameter naming the field. For example, if only VARYBLOCK and
        /// VARYVARIABLE can be entered, Block fills row 0, Variable fills row 1, and rows 2 to 7
        /// are collapsed.
        /// </summary>
        private void Display2()
        {
            var countVisible = 0;
            // Find buttons are collapsed up front because only the VARYVARIABLE row can turn one
            // back on, and the unused-row loop at the end does not touch them.
            for (int i = 0; i < cmdFind_Visibilities.Length; i++) {
                cmdFind_Visibilities[i] = Visibility.Collapsed;
            }
            // Both dedicated text boxes are hidden before the pass; at most one is turned back on
            // below.
            ResolveUpdateParameter("p_BlockVarVisibleTo", "0");
            ResolveUpdateParameter("p_HybridVarVisibleTo", "0");
            for (var i = 0; i < initialVary.Length; ++i)
            {
                // A null can_enter, or any value other than 1, skips the field without using a
                // row.
                var varyArrayInt = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input." + initialVary[i] + ".@array", "can_enter"));
                if (varyArrayInt.HasValue && varyArrayInt.Value == 1)
                {
                    _label_Visibilities[countVisible] = Visibility.Visible;
                    _label_captions[countVisible] = initialText[i];
                    
                    var option_list = ExpandDataPathAndGet("@main.Input." + initialVary[i] + ".@array", "option_list");
                    // No option list, whether null or DBNull, means free text; any list means a
                    // combo. At most one of the two editors is visible for a row.
                    if (option_list == null || option_list.GetType() == typeof(DBNull)) {
                        _combo_Visibilities[countVisible] = Visibility.Collapsed;
                        _textEdit_Visibilities[countVisible] = Visibility.Visible;
                    } else {
                        _combo_Visibilities[countVisible] = Visibility.Visible;
                        _textEdit_Visibilities[countVisible] = Visibility.Collapsed;
                    }
                    // When the view is absent or of another type, the control adjustments are
                    // skipped, but the arrays are still filled.
                    var transferTo = View as MMTransfer_Input_To;
                    if (transferTo != null) {
                        // Controls are found by row number, not by field, so row N's controls
                        // change role whenever the set of enterable fields changes.
                        var textBox = transferTo.FindName("txtRows_" + countVisible) as MMTextEdit;
                        var cboBox = transferTo.FindName("cboRows_" + countVisible) as MMComboEdit;
                        // Compares against the localized caption text, so the Sentence field is
                        // identified by its resource string. Sentence rows are made read-only, and
                        // every other row is re-enabled, which undoes a disable left over from an
                        // earlier layout.
                        if (initialText[i] == Resources.MMCalcul_Input_Define_ViewModel__Sentence)
                        {
                            if (textBox != null) {
                                textBox.IsMMEnabled = false;
                            }
                            if (cboBox != null) {
                                cboBox.IsMMEnabled = false;
                            }
                        }
                        else
                        {
                            if (textBox != null) {
                                textBox.IsMMEnabled = true;
                            }
                            if (cboBox != null) {
                                cboBox.IsMMEnabled = true;
                            }
                        }
                        if (cboBox != null) {
                            // A combo is shown as a text box only when it is disabled and its row
                            // is Units or Sentence. The branch above disables only Sentence rows,
                            // so a Units row reaching here has just been set enabled and keeps the
                            // normal combo look.
                            if ((initialText[i] == Resources.MMCalcul_Input_Define_ViewModel__Units || initialText[i] == Resources.MMCalcul_Input_Define_ViewModel__Sentence) && !cboBox.IsMMEnabled) {
                                cboBox.DisplayAsTextBox = true;
                            }
                            else {
                                cboBox.DisplayAsTextBox = false;
                            }
                        }
                    }
                    // Publishes row N's field name as trowN. The txtRows_N_var1 and cboRows_N_var1
                    // declarations use @trowN in their paths, so one fixed set of eight bindings
                    // serves whichever fields are enterable.
                    ResolveUpdateParameter("trow"+countVisible, initialVary[i]);
                    
                    {
                        // The stored type is upper case (BLOCK-VAR); mixed case matches the names below.
                        var varyType = StrConvMixCase(CxsConverter.ValueToString(ResolveViewPropertyPath("cboVarType_var1.Value", null)));
                        // A Variable row that has an option list gets the find button in its own
                        // slot.
                        if (initialVary[i] == "VARYVARIABLE" && _combo_Visibilities[countVisible] == Visibility.Visible)
                        {
                            cmdFind_Visibilities[countVisible] = Visibility.Visible;
                        }
                        else if (initialVary[i] == "VARYVARIABLE")
                        {
                            // For a Variable row without options whose type is Block-Var or
                            // Sensor-Var, both standard editors are hidden and one of the two
                            // dedicated boxes is used instead. Other types keep the text edit
                            // chosen above.
                            if (varyType == "Block-Var" || varyType == "Sensor-Var")
                            {
                                _combo_Visibilities[countVisible] = Visibility.Collapsed;
                                _textEdit_Visibilities[countVisible] = Visibility.Collapsed;
                                var varyBlockStr = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VARYBLOCK.@array", "value"));
                                // With no block named, neither dedicated box is shown, even for
                                // Sensor-Var, so the Variable row shows only its caption.
                                if (!string.IsNullOrEmpty(varyBlockStr))
                                {
                                    // The short name from VARYBLOCK is expanded with
                                    // GetFullBlockName before the category lookup.
                                    varyBlockStr = this.GetFullBlockName("@main", varyBlockStr);
                                    if (this.GetModelCategoryByBlockName(varyBlockStr) == ModelCategory.HybridBlock || varyType == "Sensor-Var")
                                    {
                                        ResolveUpdateParameter("p_HybridVarVisibleTo", "1");
                                    }
                                    else
                                    {
                                        ResolveUpdateParameter("p_BlockVarVisibleTo", "1");
                                    }
                                }
                            }
                        }
                    }
                    
                    // The row counter advances only for shown fields. After the eighth, the loop
                    // stops, and any later enterable fields get no row.
                    countVisible++;
                    if (countVisible > 7)
                        break;
                }


                
            }

            // Collapses the label and both editors of every unused row; with five fields shown,
            // rows 5 to 7 are collapsed. The trow parameters of those rows keep their previous
            // values.
            for (var i = countVisible; i <= 7; ++i)
            {
                _label_Visibilities[i] = Visibility.Collapsed;
                _combo_Visibilities[i] = Visibility.Collapsed;
                _textEdit_Visibilities[i] = Visibility.Collapsed;
            }
            // Raised only after all writes are done, because the arrays were changed in place.
            OnPropertyChanged("Label_Captions");
            OnPropertyChanged("Label_Visibilities");
            OnPropertyChanged("Combo_Visibilities");
            OnPropertyChanged("TextEdit_Visibilities");
            OnPropertyChanged("cmdFind_Visibilities");
        }

    
        public static readonly CxvPropertyDeclaration txtRows_6_var1_Property = CxvPropertyDeclaration.Register("txtRows_6_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@trow6.@array",
            DisplayedCase = CxsDisplayedCase.LowerCase,
        });
        public object txtRows_6_var1 {
            get {
                return GetValue(txtRows_6_var1_Property);
            }
        }
    
        /// <summary>
        /// Text editor for row 7, the last slot Display2 can fill.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtRows_7_var1_Property = CxvPropertyDeclaration.Register("txtRows_7_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@trow7.@array",
            DisplayedCase = CxsDisplayedCase.LowerCase,
        });
        public object txtRows_7_var1 {
            get {
                return GetValue(txtRows_7_var1_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration txtRows_5_var1_Property = CxvPropertyDeclaration.Register("txtRows_5_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@trow5.@array",
            DisplayedCase = CxsDisplayedCase.LowerCase,
        });
        public object txtRows_5_var1 {
            get {
                return GetValue(txtRows_5_var1_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration txtRows_4_var1_Property = CxvPropertyDeclaration.Register("txtRows_4_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@trow4.@array",
            DisplayedCase = CxsDisplayedCase.LowerCase,
        });
        public object txtRows_4_var1 {
            get {
                return GetValue(txtRows_4_var1_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration txtRows_3_var1_Property = CxvPropertyDeclaration.Register("txtRows_3_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@trow3.@array",
            DisplayedCase = CxsDisplayedCase.LowerCase,
        });
        public object txtRows_3_var1 {
            get {
                return GetValue(txtRows_3_var1_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration txtRows_2_var1_Property = CxvPropertyDeclaration.Register("txtRows_2_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@trow2.@array",
            DisplayedCase = CxsDisplayedCase.LowerCase,
        });
        public object txtRows_2_var1 {
            get {
                return GetValue(txtRows_2_var1_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration txtRows_1_var1_Property = CxvPropertyDeclaration.Register("txtRows_1_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@trow1.@array",
            DisplayedCase = CxsDisplayedCase.LowerCase,
        });
        public object txtRows_1_var1 {
            get {
                return GetValue(txtRows_1_var1_Property);
            }
        }
    
        /// <summary>
        /// Text editor for row 0, on the same path as cboRows_0_var1; Display2 keeps at most one of
        /// the two visible.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtRows_0_var1_Property = CxvPropertyDeclaration.Register("txtRows_0_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.@trow0.@array",
            DisplayedCase = CxsDisplayedCase.LowerCase,
        });
        public object txtRows_0_var1 {
            get {
                return GetValue(txtRows_0_var1_Property);
            }
        }
    
        /// <summary>
        /// Combo editor for row 5. It exposes the field's options as a sorted enumeration on the
        /// same trow path as txtRows_5_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRows_5_var1_Property = CxvPropertyDeclaration.Register("cboRows_5_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.CxvEnum,
            DataPath = "@main.Input.@trow5.@array",
            Sorted = true,
        });
        public object cboRows_5_var1 {
            get {
                return GetValue(cboRows_5_var1_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration cboRows_4_var1_Property = CxvPropertyDeclaration.Register("cboRows_4_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.CxvEnum,
            DataPath = "@main.Input.@trow4.@array",
            Sorted = true,
        });
        public object cboRows_4_var1 {
            get {
                return GetValue(cboRows_4_var1_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration cboRows_3_var1_Property = CxvPropertyDeclaration.Register("cboRows_3_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.CxvEnum,
            DataPath = "@main.Input.@trow3.@array",
            Sorted = true,
        });
        public object cboRows_3_var1 {
            get {
                return GetValue(cboRows_3_var1_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration cboRows_2_var1_Property = CxvPropertyDeclaration.Register("cboRows_2_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.CxvEnum,
            DataPath = "@main.Input.@trow2.@array",
            Sorted = true,
        });
        public object cboRows_2_var1 {
            get {
                return GetValue(cboRows_2_var1_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration cboRows_1_var1_Property = CxvPropertyDeclaration.Register("cboRows_1_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.CxvEnum,
            DataPath = "@main.Input.@trow1.@array",
            Sorted = true,
        });
        public object cboRows_1_var1 {
            get {
                return GetValue(cboRows_1_var1_Property);
            }
        }
    
        /// <summary>
        /// Combo for row 0. Display2 may disable it, or show it as a text box, when this slot holds
        /// the Sentence row.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRows_0_var1_Property = CxvPropertyDeclaration.Register("cboRows_0_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.CxvEnum,
            DataPath = "@main.Input.@trow0.@array",
            Sorted = true,
        });
        public object cboRows_0_var1 {
            get {
                return GetValue(cboRows_0_var1_Property);
            }
        }
    
        public static readonly CxvPropertyDeclaration cboRows_6_var1_Property = CxvPropertyDeclaration.Register("cboRows_6_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.CxvEnum,
            DataPath = "@main.Input.@trow6.@array",
            Sorted = true,
        });
        public object cboRows_6_var1 {
            get {
                return GetValue(cboRows_6_var1_Property);
            }
        }
    
        /// <summary>
        /// Combo for row 7, paired with txtRows_7_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRows_7_var1_Property = CxvPropertyDeclaration.Register("cboRows_7_var1", typeof(MMTransfer_Input_To_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.CxvEnum,
            DataPath = "@main.Input.@trow7.@array",
            Sorted = true,
        });
        public object cboRows_7_var1 {
            get {
                return GetValue(cboRows_7_var1_Property);
            }
        }
    
        /// <summary>
        /// Category filter for the variable-type list. It writes ALL, BLOCK, STREAM, MODUT, PROP or
        /// REACT into the current row's OPT_CATEG entry and is visible only for OBLOCK. Its changes
        /// reach UpdateVarTypeOptions through OnSubPropertyDataChanged. UpdateVarTypeOptions also
        /// accepts COST, which these options never write and which only a stored OPT_CATEG value
        /// read by DoVarnameChange could supply.
        /// </summary>
        public static readonly CxvPropertyDeclaration optCategory_MultiMap_Property = CxvPropertyDeclaration.Register("optCategory_MultiMap", typeof(MMTransfer_Input_To_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    Name = "optCategory_var1",
                    DataPath = "@main.Input.OPT_CATEG.@array"
                },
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
                        },
                    },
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
                        },
                    },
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
                        },
                    },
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
                        },
                    },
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
                        },
                    },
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
                        },
                    },
                },
            },
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.Input.OPT_COPY",
                Value = "OBLOCK",
                Operator = CxvLogicalOperator.IsEqual,
            },
        });
        public object optCategory_MultiMap {
            get {
                return GetValue(optCategory_MultiMap_Property);
            }
        }

        /// <summary>
        /// Display list of variable types in mixed case. Every collection assigned here calls
        /// Display2 on each change. A refill of n entries by UpdateVarTypeOptions therefore runs
        /// Display2 n + 1 times: once for Clear and once per Add.
        /// </summary>
        private ObservableCollection<string> _cboVarTypevw_var2;
        public ObservableCollection<string> cboVarTypevw_var2
        {
            get { return _cboVarTypevw_var2; }
            set
            {
                _cboVarTypevw_var2 = value;
                if (_cboVarTypevw_var2 != null)
                {
                    _cboVarTypevw_var2.CollectionChanged += _cboVarTypevw_var2_CollectionChanged;
                }
                OnPropertyChanged("cboVarTypevw_var2");
            }
        }

        void _cboVarTypevw_var2_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            Display2();
        }

        /// <summary>
        /// Read back from data on every get. The upper-case type stored in the current row is
        /// mapped to its mixed-case form through the option list, and is returned unchanged when no
        /// entry matches. A null value skips the mapping.
        /// </summary>
        private string _cboVarTypevw_SelectedValue;
        public string cboVarTypevw_SelectedValue
        {
            get {
                var value = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VARY_VARTYPE.@array", "value"));
                // The field is overwritten on each read, so the setter's old value is whatever was
                // last read or set.
                _cboVarTypevw_SelectedValue = value;
                if (_cboVarTypevw_SelectedValue != null) {
                    var modelUtilities =
                        VAVarTypeInit(
                            CxsConverter.ValueToStringCollection(
                                ExpandDataPathAndGet("@main.Input.VARY_VARTYPE", "option_list")));
                    foreach (var varType in modelUtilities) {
                        if (varType.UCase == _cboVarTypevw_SelectedValue) {
                            _cboVarTypevw_SelectedValue = varType.MCase;
                            break;
                        }
                    }
                }
                return _cboVarTypevw_SelectedValue;
            }
            set
            {
                // Change notification is raised before the comparison, so bindings are told even
                // when the value did not change.
                var old = _cboVarTypevw_SelectedValue;
                _cboVarTypevw_SelectedValue = value;
                
                OnPropertyChanged("cboVarTypevw_SelectedValue");
                if (_cboVarTypevw_SelectedValue != old)
                {
                    var modelUtilities =
                        VAVarTypeInit(
                            CxsConverter.ValueToStringCollection(
                                ExpandDataPathAndGet("@main.Input.VARY_VARTYPE", "option_list")));
                    // Maps the chosen mixed-case name back to its upper-case form; a name that is
                    // not in the option list is written as given.
                    foreach (var varType in modelUtilities)
                    {
                        if (varType.MCase == _cboVarTypevw_SelectedValue)
                        {
                            _cboVarTypevw_SelectedValue = varType.UCase;
                            break;
                        }
                    }
                    // Writes to the current row selected by the "array" parameter, then lays out
                    // the rows again, because the type decides which dedicated box a Variable row
                    // shows.
                    ExpandDataPathAndSet("@main.Input.VARY_VARTYPE.@array", "value", _cboVarTypevw_SelectedValue);
                    Display2();
                }
            }
        }

        /// <summary>
        /// Fills cboVarTypevw_var2 with the mixed-case types allowed for a category code; unknown
        /// codes, including null, fall back to otAll. For a specific category, the list is filtered
        /// by VAGetVarIndex. If the type stored in the selected row is in the full list but not in
        /// the filtered one, the row's type is cleared. The otAll case never clears it.
        /// </summary>
        void UpdateVarTypeOptions(string optVal) {
            ObjType objType;
            switch (optVal) {
                case "ALL":
                    objType = ObjType.otAll;
                    break;
                case "BLOCK":
                    objType = ObjType.otBlock;
                    break;
                case "STREAM":
                    objType = ObjType.otStream;
                    break;
                case "MODUT":
                    objType = ObjType.otUtility;
                    break;
                case "PROP":
                    objType = ObjType.otProperty;
                    break;
                case "REACT":
                    objType = ObjType.otReactions;
                    break;
                case "COST":
                    objType = ObjType.otCosting;
                    break;
                default:
                    objType = ObjType.otAll;
                    break;
            }
            var modelUtilities =
                    VAVarTypeInit(
                        CxsConverter.ValueToStringCollection(
                            ExpandDataPathAndGet("@main.Input.VARY_VARTYPE", "option_list")));
            // When no entries object comes back from the option list, the current list is left
            // untouched.
            if (modelUtilities == null) {
                return;
            }
            if (objType == ObjType.otAll) {
                // Created on first use through the property setter, which also hooks up the
                // Display2 handler.
                if (cboVarTypevw_var2 == null)
                {
                    cboVarTypevw_var2 = new ObservableCollection<string>();
                }
                cboVarTypevw_var2.Clear();
                foreach (var t in modelUtilities) {
                    cboVarTypevw_var2.Add(t.MCase);
                }
            } else {
                var modelUtilitiesByType = VAGetVarIndex(modelUtilities, objType);
                if (cboVarTypevw_var2 == null)
                {
                    cboVarTypevw_var2 = new ObservableCollection<string>();
                }
                cboVarTypevw_var2.Clear();
                foreach (var t in modelUtilitiesByType) {
                    cboVarTypevw_var2.Add(t.MCase);
                }
                // The remaining steps only check the existing type against the filter. Without a
                // collection selection, a stored value, or a match in the full list, the method
                // returns and keeps the type.
                var ccpModelUtility = mbvnum_var1 as CxvAdvCollectionPropertyData;
                if (ccpModelUtility == null) {
                    return;
                }
                var modelUtility = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VARY_VARTYPE." + ccpModelUtility.SelectedItem, "value"));
                if (modelUtility == null) {
                    return;
                }

                var varUcaseIndex = VAVarFindUCaseIndex(modelUtilities, modelUtility);
                if (varUcaseIndex == -1) {
                    return;
                }
                // For example, with category BLOCK and a stored type that is not among the entries
                // VAGetVarIndex returned for otBlock, no UCase matches here, and ClearVarType
                // empties it.
                foreach (var t in modelUtilitiesByType) {
                    if (modelUtility == t.UCase) {
                        return;
                    }
                }

                ClearVarType();
            }
        }
        /// <summary>
        /// Called when the collection selection changes. It reads that row's OPT_CATEG value under
        /// the same child id, rebuilds the type list for it, and then has the type combo re-read
        /// its value.
        /// </summary>
        void DoVarnameChange()
        {
            var vnamePd = mbvnum_var1 as CxvAdvCollectionPropertyData;
            if (vnamePd != null)
            {
                var selVal = vnamePd.SelectedItem;
                var varOptTo = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_CATEG." + selVal, "value"));
                UpdateVarTypeOptions(varOptTo);
                OnPropertyChanged("cboVarTypevw_SelectedValue");
            }
        }
        /// <summary>
        /// Empties the current row's type and notifies the combo; the empty value also fails the
        /// not-empty test in cmdClear_CommandCanExecute.
        /// </summary>
        void ClearVarType()
        {
            ExpandDataPathAndSet("@main.Input.VARY_VARTYPE.@array", "value", "");
            OnPropertyChanged("cboVarTypevw_SelectedValue");
        }
    
        /// <summary>
        /// Row template of the substream grid. All three properties read the child of the "one"
        /// path picked by the row's y index: two expose it as an enumeration and one as a status
        /// column.
        /// </summary>
        public class grdAll_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration cboStream_0_display_Property = CxvPropertyDeclaration.Register("cboStream_0_display", typeof(MMTransfer_Input_To_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvEnum,
                DataPath = "@main.Input.@one.@y",
            });
            public object cboStream_0_display {
                get {
                    return GetValue(cboStream_0_display_Property);
                }
            }
    
            public static readonly CxvPropertyDeclaration cboLblStream_sub_sub_Property = CxvPropertyDeclaration.Register("cboLblStream_sub_sub", typeof(MMTransfer_Input_To_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvStatusColDataType,
                DataPath = "@main.Input.@one.@y",
            });
            public object cboLblStream_sub_sub {
                get {
                    return GetValue(cboLblStream_sub_sub_Property);
                }
            }
    
            public static readonly CxvPropertyDeclaration cboLblStream_var1_Property = CxvPropertyDeclaration.Register("cboLblStream_var1", typeof(MMTransfer_Input_To_ViewModel.grdAll_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvEnum,
                DataPath = "@main.Input.@one.@y",
            });
            public object cboLblStream_var1 {
                get {
                    return GetValue(cboLblStream_var1_Property);
                }
            }
        }
        /// <summary>
        /// Row template of the stream grid. cboStream_display follows the "one" path like the
        /// substream rows, while cboLblSetFlow_var1 always reads SET_FLOWS at index y, whichever of
        /// SET_STRM1 or SET_FLOWS "one" names.
        /// </summary>
        public class grdSetFlow_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration cboStream_display_Property = CxvPropertyDeclaration.Register("cboStream_display", typeof(MMTransfer_Input_To_ViewModel.grdSetFlow_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvEnum,
                DataPath = "@main.Input.@one.@y",
            });
            public object cboStream_display {
                get {
                    return GetValue(cboStream_display_Property);
                }
            }
            public static readonly CxvPropertyDeclaration cboLblSetFlow_var1_Property = CxvPropertyDeclaration.Register("cboLblSetFlow_var1", typeof(MMTransfer_Input_To_ViewModel.grdSetFlow_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvStatusColDataType,
                DataPath = "@main.Input.SET_FLOWS.@y",
            });
            public object cboLblSetFlow_var1 {
                get {
                    return GetValue(cboLblSetFlow_var1_Property);
                }
            }
        }
    
    }
}
