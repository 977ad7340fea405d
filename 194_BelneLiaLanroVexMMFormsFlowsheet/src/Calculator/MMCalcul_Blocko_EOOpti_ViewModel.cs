/*
 * Backs a tab page of equation-oriented solve options for one block: two combo boxes map display
 * choices onto the DERIV_METHOD and SOLVE_METHOD inputs, and a grid shows one row per child of the
 * SC_METHOD input. Each grid row is a nested item view model whose data paths use the row's child
 * id through the "@y" index name. Selection changes raise the Edit command's CanExecuteChanged,
 * and that check gates both the Edit command and row double-clicks. Edit reads the selected row's
 * script type and id and opens the matching local or global script setup form, or shows a message
 * when the id is empty. A separate command opens an add-input form.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using Infragistics.Windows.Editors;
    using Infragistics.Windows.Editors.Events;
    using Microsoft.Practices.Composite.Presentation.Commands;
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Properties = BelneLia.LanroVex.Localization.Properties;

    /// <summary>
    /// Registers its bindable properties as static declarations and exposes each through GetValue,
    /// so the view binds to these getters and never to stored fields.
    /// </summary>
    public class MMCalcul_Blocko_EOOpti_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Filled on first read of cmdAddInput_Command and reused afterwards.
        /// </summary>
        private ICommand _cmdAddInput_Command;

        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox5_MultiMap), typeof(MMCalcul_Blocko_EOOpti_ViewModel), new CxvMultiMapProperty() {Variables = { new CxvMultiMapVariable() {Name = @"MMComboBox5_var1", DataPath = @"@main.Input.DERIV_METHOD" },}, Options={ new CxvMultiMapOption() {DisplayResourceKey = @"MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Analytical", Display = @"Analytical", Value = @"MMComboBox5_MultiMapOption_1", Values = { new CxvMultiMapValue() {Variable = @"MMComboBox5_var1", Value = @"ANALYTICAL" }, } }, new CxvMultiMapOption() {DisplayResourceKey = @"MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Numerical", Display = @"Numerical", Value = @"MMComboBox5_MultiMapOption_2", Values = { new CxvMultiMapValue() {Variable = @"MMComboBox5_var1", Value = @"NUMERICAL" }, } }, new CxvMultiMapOption() {DisplayResourceKey = @"MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Update__Analytical_", Display = @"Update (Analytical)", Value = @"MMComboBox5_MultiMapOption_3", Values = { new CxvMultiMapValue() {Variable = @"MMComboBox5_var1", Value = @"UPDATE-ANALY" }, } }, new CxvMultiMapOption() {DisplayResourceKey = @"MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Update__Numerical_", Display = @"Update (Numerical)", Value = @"MMComboBox5_MultiMapOption_4", Values = { new CxvMultiMapValue() {Variable = @"MMComboBox5_var1", Value = @"UPDATE-NUMER" }, } }, } });
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_MultiMap), typeof(MMCalcul_Blocko_EOOpti_ViewModel), new CxvMultiMapProperty() {Variables = { new CxvMultiMapVariable() {Name = @"MMComboBox1_var1", DataPath = @"@main.Input.SOLVE_METHOD" },}, Options={ new CxvMultiMapOption() {DisplayResourceKey = @"MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Use_Perturbation_layer_around_closed_mod", Display = @"Use Perturbation layer around closed model", Value = @"MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue() {Variable = @"MMComboBox1_var1", Value = @"PERTURBATION" }, } }, new CxvMultiMapOption() {DisplayResourceKey = @"MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_Ignore_block_during_EO_solution", Display = @"Ignore block during EO solution", Value = @"MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue() {Variable = @"MMComboBox1_var1", Value = @"DO-NOT-CREAT" }, } }, } });
        public static readonly CxvPropertyDeclaration grdScMeth_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdScMeth_GridData), typeof(MMCalcul_Blocko_EOOpti_ViewModel), new CxvVectorProperty() {ItemType = typeof(grdScMeth_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() {DataPath = @"@main.Input.SC_METHOD", UseChildId = true, Name = @"y"} });
        public ICommand cmdAddInput_Command => this._cmdAddInput_Command ?? (this._cmdAddInput_Command = new CxvDelegateCommand<object>(this.cmdAddInput_CommandExecute));
        public object MMComboBox5_MultiMap => this.GetValue(MMComboBox5_MultiMap_Property);
        public object MMComboBox1_MultiMap => this.GetValue(MMComboBox1_MultiMap_Property);
        public object grdScMeth_GridData => this.GetValue(grdScMeth_GridData_Property);

        /// <summary>
        /// Reached through cmdEdit_Command or RowDblClickCommand; only the LOCALSCRIPT and
        /// GLOBALSCRIPT types do anything, and any other type, such as FILE, returns without
        /// showing a form or a message.
        /// </summary>
        private void cmdEdit_CommandExecute(object parameter)
        {
            // Assumes exactly one selected row, which cmdEdit_CommandCanExecute enforces for the
            // Edit command; RowDblClickCommand applies the same check before calling this.
            var selectedRowIndex = this.SelectedRowIndexes[0];

            // Look at type first
            string type = Convert.ToString(ResolveViewPropertyPath("grdScMeth_GridData[" + selectedRowIndex + "].MMComboBox3_var1.Value"));
            // Both values are read as strings through the row's view properties, so a missing
            // value becomes an empty string or null and reaches the empty-id branches below.
            string id = Convert.ToString(ResolveViewPropertyPath("grdScMeth_GridData[" + selectedRowIndex + "].ID.Value"));

            string mainpath = Convert.ToString(ResolveParameter(MMPageParameter.Main));
            // The main parameter path is cut back to the last "Data" segment so the script lookup
            // starts from the model's data root rather than from this block.
            int index = mainpath.LastIndexOf("Data");
            if (index > 0)
            {
                // Keeps the text through the end of "Data": for "Top.M.Data.Blocks.B1", index is
                // 7, so the result is "Top.M.Data".
                mainpath = mainpath.Substring(0, index + 4);
            }
            else
            {
                // Also reached when "Data" is at position 0, because the test requires index > 0.
                mainpath = "Top.appModelV8";  // Should never happen, but this should be the default
            }
            // Continuing the example, the prefix becomes "Top.M.Data.EO Configurations.".
            mainpath += ".EO Configurations.";

            // The comparison ignores case, so "localscript" also matches.
            if (string.Compare(type, "LOCALSCRIPT", true) == 0)
            {
                if (!string.IsNullOrEmpty(id))
                {

                    var dp = new DisplayFormEventArgs
                    {
                        FormProgId = @"MMScMethod.MMScMethod_Setup_LocScr",
                        LegacyFlags = 0,
                        HelpId = 166,
                        HelpFile = @"eoconf.hlp",
                        ShowPrompts = true,
                        ShortName = Properties.Resources.MMCalcul_Blocko_EOOPti_ViewModel__ShortName_LocalScript
                    };

                    // With id "S1", the Input parameter becomes "Top.M.Data.EO
                    // Configurations.Local Scripts.S1.Input".
                    string subpath = mainpath + @"Local Scripts.";
                    dp.Parameters.Add(@"Input", subpath + id + @".Input");
                    this.DisplayForm(dp);
                }
                else
                {
                    // Shown instead of a form when the row has a local script type but no id to
                    // build the path from.
                    var msg = new ShowMessageBoxEventArgs
                    {
                        Message = Properties.Resources.MMCalcul_Blocko_EOOPti_ViewModel__MSGBox_Message1,
                        Title = Properties.Resources.MMCalcul_Blocko_EOOPti_ViewModel__MSGBox_Title_EditVariable
                    };
                    this.ShowMessageBox(msg);
                }
            }
            else if (string.Compare(type, "GLOBALSCRIPT", true) == 0)
            {
                if (!string.IsNullOrEmpty(id))
                {

                    var dp = new DisplayFormEventArgs
                    {
                        FormProgId = @"MMScMethod.MMScMethod_Setup_GloScr",
                        LegacyFlags = 0,
                        HelpId = 166,
                        HelpFile = @"eoconf.hlp",
                        ShowPrompts = true,
                        ShortName = Properties.Resources.MMCalcul_Blocko_EOOPti_ViewModel__ShortName_GlobalScript
                    };
                    // Same path rule as the local branch, with the "Global Scripts." segment in
                    // its place.
                    string subpath = mainpath + @"Global Scripts.";
                    dp.Parameters.Add(@"Input", subpath + id + @".Input");
                    this.DisplayForm(dp);
                }
                else
                {
                    // Uses a different message from the local case but the same title.
                    var msg = new ShowMessageBoxEventArgs
                    {
                        Message = Properties.Resources.MMCalcul_Blocko_EOOPti_ViewModel__MSGBox_Message2,
                        Title = Properties.Resources.MMCalcul_Blocko_EOOPti_ViewModel__MSGBox_Title_EditVariable
                    };
                    this.ShowMessageBox(msg);
                }
            }
        }


        /// <summary>
        /// Opens the add-input form with no parameters, so the form gets no path from this page.
        /// </summary>
        private void cmdAddInput_CommandExecute(object parameter)
        {
            var dp = new DisplayFormEventArgs
            {
                FormProgId = @"MMMixer.MMMixer_AddInp",
                HelpFile = @"Setup.hlp",
                ShortName = Properties.Resources.ShortName_Add_Input
            };
            

            this.DisplayForm(dp);
        }

        /// <summary>
        /// Created on first read with its CanExecute check attached; the selection change handler
        /// raises CanExecuteChanged on this same instance.
        /// </summary>
        public DelegateCommand<object> cmdEdit_Command
        {
            get
            {
                if (_cmdEdit_Command == null)
                    _cmdEdit_Command = new DelegateCommand<object>(this.cmdEdit_CommandExecute, this.cmdEdit_CommandCanExecute);

                return _cmdEdit_Command;
            }
        }

        /// <summary>
        /// Enabled only for a single selection whose index is below count - 1, so the last grid row
        /// never enables Edit: with 3 rows, rows 0 and 1 pass and row 2 fails. A null selection, a
        /// multiple selection, or an unreadable count (treated as 0) returns false.
        /// </summary>
        private bool cmdEdit_CommandCanExecute(object parameter)
        {
            // '_cmdEdit_Command is nothing' test is unnecessary: cmdEdit_CommandCanExecute is called by _cmdEdit_Command
            if (this.SelectedRowIndexes != null && this.SelectedRowIndexes.Count == 1)
            {
                int count = CxsConverter.ValueToInt32(ResolveViewPropertyPath("grdScMeth_GridData.Count")) ?? 0;
                if (count > 0 && this.SelectedRowIndexes[0] < count - 1)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Set from outside; the view model never creates this collection itself.
        /// </summary>
        private ObservableCollection<int> _SelectedRowIndexes;
        public ObservableCollection<int> SelectedRowIndexes
        {
            get { return _SelectedRowIndexes; }
            // Moves the change handler from the old collection to the new one, so the previous
            // collection stops refreshing the Edit state and the new one refreshes it.
            set
            {
                if (_SelectedRowIndexes != null)
                    _SelectedRowIndexes.CollectionChanged -= this._SelectedRowIndexes_CollectionChanged;

                _SelectedRowIndexes = value;

                if (_SelectedRowIndexes != null)
                    _SelectedRowIndexes.CollectionChanged += this._SelectedRowIndexes_CollectionChanged;
            }
        }

        /// <summary>
        /// Every add, remove or reset in the selection re-runs cmdEdit_CommandCanExecute so the
        /// Edit button state follows the selection.
        /// </summary>
        private void _SelectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.cmdEdit_Command.RaiseCanExecuteChanged();
        }


        /// <summary>
        /// Set lazily by the cmdEdit_Command getter.
        /// </summary>
        private DelegateCommand<object> _cmdEdit_Command;

        /// <summary>
        /// Filled on first read of RowDblClickCommand.
        /// </summary>
        private ICommand _rowDblClickCommand;

        /// <summary>
        /// A double click on a row reuses the Edit action when the Edit CanExecute check allows it.
        /// </summary>
        public ICommand RowDblClickCommand => _rowDblClickCommand ?? (_rowDblClickCommand = new CxvDelegateCommand<object>((prop) => { if (cmdEdit_CommandCanExecute(prop)) cmdEdit_CommandExecute(prop); }));

        public class grdScMeth_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox2_var1), typeof(grdScMeth_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = @"@main.Input.FILE.@y", DisplayedCase = CxsDisplayedCase.NODISPLAY, IsEnabledCondition = new CxvLogicalTest() {DataPath = @"@main.CC Nodes.FILESC.@y" } });
            /// <summary>
            /// Option values equal the stored strings (LOCALSCRIPT, GLOBALSCRIPT, FILE), and
            /// cmdEdit_CommandExecute compares these same strings through MMComboBox3_var1.Value.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox3_var1), typeof(grdScMeth_GridData_ItemTemplate), new CxvMultiMapProperty() {Variables = { new CxvMultiMapVariable() {Name = @"MultimapOptionScriptType", DataPath = @"@main.Input.SC_TYPE.@y" },}, Options={ new CxvMultiMapOption() {DisplayResourceKey = @"MMFlowsheetingOptions_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript", Display = @"Localscript", Value = @"LOCALSCRIPT", Values = { new CxvMultiMapValue() {Variable = @"MultimapOptionScriptType", Value = @"LOCALSCRIPT" }, } }, new CxvMultiMapOption() {DisplayResourceKey = @"MMFlowsheetingOptions_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript", Display = @"Globalscript", Value = @"GLOBALSCRIPT", Values = { new CxvMultiMapValue() {Variable = @"MultimapOptionScriptType", Value = @"GLOBALSCRIPT" }, } }, new CxvMultiMapOption() {DisplayResourceKey = @"MMFlowsheetingOptions_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File", Display = @"File", Value = @"FILE", Values = { new CxvMultiMapValue() {Variable = @"MultimapOptionScriptType", Value = @"FILE" }, } }, } });
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox3_var1), typeof(grdScMeth_GridData_ItemTemplate), new CxvVariableProperty() {DataPath = @"@main.Input.USER_METHOD.@y", DisplayedCase = CxsDisplayedCase.NODISPLAY });
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox2_MultiMap), typeof(grdScMeth_GridData_ItemTemplate), new CxvMultiMapProperty() {Variables = { new CxvMultiMapVariable() {Name = @"MMComboBox2_var1", DataPath = @"@main.Input.SC_METHOD.@y" },}, Options={ new CxvMultiMapOption() {DisplayResourceKey = @"MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_INIT", Display = @"INIT", Value = @"MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue() {Variable = @"MMComboBox2_var1", Value = @"INIT" }, } }, new CxvMultiMapOption() {DisplayResourceKey = @"MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_PRESOLVE", Display = @"PRESOLVE", Value = @"MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue() {Variable = @"MMComboBox2_var1", Value = @"PRESOLVE" }, } }, new CxvMultiMapOption() {DisplayResourceKey = @"MMCalcul_Blocko_EOOpti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", Display = @"POSTSOLVE", Value = @"MMComboBox2_MultiMapOption_3", Values = { new CxvMultiMapValue() {Variable = @"MMComboBox2_var1", Value = @"POSTSOLVE" }, } }, } });
            /// <summary>
            /// Chooses the GLOBALSCRIPT entry when the GLOBSC node test holds and the LOCALSCRIPT
            /// entry when the LOCASC test holds, so one ID column serves both script types.
            /// </summary>
            public static readonly CxvPropertyDeclaration ID_Property = CxvPropertyDeclaration.Register(nameof(ID), typeof(grdScMeth_GridData_ItemTemplate), new CxvPropertySelector() {Choices = { new CxvPropertyChoice() {Conditions = { new CxvLogicalTest() {DataPath = @"@main.CC Nodes.GLOBSC.@y" } }, Property = new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.MoleFrac, DataPath = @"@main.Input.GLOBALSCRIPT.@y" } }, new CxvPropertyChoice() {Conditions = { new CxvLogicalTest() {DataPath = @"@main.CC Nodes.LOCASC.@y" } }, Property = new CxvVariableProperty() {ExposeAs = CxvVariableTypeCode.MoleFrac, DataPath = @"@main.Input.LOCALSCRIPT.@y" } }, } });
            public object MMTextBox2_var1 => this.GetValue(MMTextBox2_var1_Property);
            public object MMComboBox3_var1 => this.GetValue(MMComboBox3_var1_Property);
            public object MMTextBox3_var1 => this.GetValue(MMTextBox3_var1_Property);
            public object MMComboBox2_MultiMap => this.GetValue(MMComboBox2_MultiMap_Property);
            /// <summary>
            /// Read by cmdEdit_CommandExecute as ID.Value to build the script's Input path.
            /// </summary>
            public object ID => this.GetValue(ID_Property);
        }
    }
}
