/*
 * Binds the reactor setup tab to the block's input data paths. It covers the reaction and
 * crystallization flags and set ids, a grid of activity entries and the agitator inputs. Each
 * control's enabled state follows a logical test on a matching "CC Nodes" path. On every data
 * update, OnUpdateData first removes activity entries whose child id contains '#', and only then
 * runs the base update. The edit command reads the first reaction set id and navigates to that
 * set's node under Simulation!Reactions.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    public class MMRCSTR_Setup_React_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The flag is stored as the strings "YES" and "NO" at REACSYS and defaults to true, while
        /// crystallization below defaults to false.
        /// </summary>
        public static readonly CxvPropertyDeclaration reaction_Property = CxvPropertyDeclaration.Register("reaction", typeof(MMRCSTR_Setup_React_ViewModel), new CxvBooleanProperty{DataPath="@main.Input.REACSYS", TrueValue="YES", FalseValue="NO", DefaultValue=true}); public object reaction { get{ return GetValue(reaction_Property); } }
        /// <summary>
        /// The reaction set group box is enabled by the logical test on the RXSYS node.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpRxnSet_state_Property = CxvPropertyDeclaration.Register("lstpRxnSet_state", typeof(MMRCSTR_Setup_React_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath="@main.CC Nodes.RXSYS"}}); public object lstpRxnSet_state { get{ return GetValue(lstpRxnSet_state_Property); } }
        /// <summary>
        /// The reaction set id is exposed as an unsorted string list, and a new set is named by
        /// prompt with a default beginning "R-".
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpRxnSet_rxnid_Property = CxvPropertyDeclaration.Register("lstpRxnSet_rxnid", typeof(MMRCSTR_Setup_React_ViewModel), new CxvVariableProperty{ExposeAs=CxvVariableTypeCode.String, DataPath="@main.Input.RXN_ID", AllowSort=false, CreateNewPrompt="Enter a name or accept default name for Reaction Set", CreateNewPromptResourceKey="MMRCSTR_Setup_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_na", CreateNewTitle="New Reaction Set", CreateNewTitleResourceKey="MMRCSTR_Setup_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set", CreateNewPrefix="R-"}); public object lstpRxnSet_rxnid { get{ return GetValue(lstpRxnSet_rxnid_Property); } }
        public static readonly CxvPropertyDeclaration crystallization_Property = CxvPropertyDeclaration.Register("crystallization", typeof(MMRCSTR_Setup_React_ViewModel), new CxvBooleanProperty{DataPath="@main.Input.CRYSTSYS", TrueValue="YES", FalseValue="NO", DefaultValue=false}); public object crystallization { get{ return GetValue(crystallization_Property); } }
        public static readonly CxvPropertyDeclaration crystRxnSet_state_Property = CxvPropertyDeclaration.Register("crystRxnSet_state", typeof(MMRCSTR_Setup_React_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath="@main.CC Nodes.CRYSR"}}); public object crystRxnSet_state { get{ return GetValue(crystRxnSet_state_Property); } }
        /// <summary>
        /// Crystallization sets use the same "R-" default prefix as reaction sets.
        /// </summary>
        public static readonly CxvPropertyDeclaration crystRxnSet_rxnid_Property = CxvPropertyDeclaration.Register("crystRxnSet_rxnid", typeof(MMRCSTR_Setup_React_ViewModel), new CxvVariableProperty{ExposeAs=CxvVariableTypeCode.String, DataPath="@main.Input.CRYST_ID", AllowSort=false, CreateNewPrompt="Enter a name or accept default name for Crystallization Set", CreateNewPromptResourceKey="MMBatchOp_Crystallization_React_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_name_or_accept_default_n", CreateNewTitle="New Crystallization Set", CreateNewTitleResourceKey="MMBatchOp_Crystallization_React_ViewModel__CxvVariableProperty_CreateNewTitle_New_Reaction_Set", CreateNewPrefix="R-"}); public object crystRxnSet_rxnid { get{ return GetValue(crystRxnSet_rxnid_Property); } }
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRCSTR_Setup_React_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath="@main.CC Nodes.ACTLK"}}); public object MMFrame2_state { get{ return GetValue(MMFrame2_state_Property); } }
        /// <summary>
        /// The command is created on first access and the same instance is returned afterwards.
        /// </summary>
        ICommand _cmdEdit_Command; public ICommand cmdEdit_Command { get { if (_cmdEdit_Command == null) _cmdEdit_Command = new CxvDelegateCommand<object>(cmdEdit_CommandExecute); return _cmdEdit_Command; } }
        void cmdEdit_CommandExecute(object parameter)
        {
            // Only the first entry (#0) of RXN_ID is read, so the command acts on the first
            // reaction set id alone.
            string resolvedDataPath = base.ExpandDataPath("@main.Input.RXN_ID.#0");
            string value = CxsConverter.ValueToString(base.ResolvedCxsProvider.BatchGet(resolvedDataPath, "value"));
            // When no reaction set id is entered, the command does nothing instead of navigating
            // to a node with an empty name.
            if (string.IsNullOrEmpty(value))
                { return; }
            // For example, the value "R-1" gives the target "Simulation!Reactions.R-1".
            string goToInputID = "Simulation!Reactions." + value;
            base.GoToNode(goToInputID);
        }
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMRCSTR_Setup_React_ViewModel), new CxvVectorProperty{ItemType=typeof(MMScrollArea2_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis{Name="x", DataPath="@main.Input.ACT_VALUE", UseChildId=true}}); public object MMScrollArea2_GridData { get{ return GetValue(MMScrollArea2_GridData_Property); } }
        /// <summary>
        /// The agitator checkbox is enabled by CRYSA, while the fields below follow AGIT.
        /// </summary>
        public static readonly CxvPropertyDeclaration agitator_Property = CxvPropertyDeclaration.Register("agitator", typeof(MMRCSTR_Setup_React_ViewModel), new CxvBooleanProperty{DataPath="@main.Input.AGITATOR", TrueValue="YES", FalseValue="NO", IsEnabledCondition = new CxvLogicalTest{DataPath="@main.CC Nodes.CRYSA"}, DefaultValue=false}); public object agitator { get{ return GetValue(agitator_Property); } }
        public static readonly CxvPropertyDeclaration fraAgitator_state_Property = CxvPropertyDeclaration.Register("fraAgitator_state", typeof(MMRCSTR_Setup_React_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath="@main.CC Nodes.AGIT"}}); public object fraAgitator_state { get{ return GetValue(fraAgitator_state_Property); } }
        /// <summary>
        /// Agitation rate, impeller diameter and power number share the AGIT condition with the
        /// agitator frame, so they enable and disable together.
        /// </summary>
        public static readonly CxvPropertyDeclaration agitrate_Property = CxvPropertyDeclaration.Register("agitrate", typeof(MMRCSTR_Setup_React_ViewModel), new CxvVariableProperty{DataPath="@main.Input.AGITRATE", IsEnabledCondition = new CxvLogicalTest{DataPath="@main.CC Nodes.AGIT"}}); public object agitrate { get{ return GetValue(agitrate_Property); } }
        public static readonly CxvPropertyDeclaration impellr_diam_Property = CxvPropertyDeclaration.Register("impellr_diam", typeof(MMRCSTR_Setup_React_ViewModel), new CxvVariableProperty{DataPath="@main.Input.IMPELLR_DIAM", IsEnabledCondition = new CxvLogicalTest{DataPath="@main.CC Nodes.AGIT"}}); public object impellr_diam { get{ return GetValue(impellr_diam_Property); } }
        public static readonly CxvPropertyDeclaration Power_Number_Property = CxvPropertyDeclaration.Register("Power_Number", typeof(MMRCSTR_Setup_React_ViewModel), new CxvVariableProperty{DataPath="@main.Input.POWERNUMBER", IsEnabledCondition = new CxvLogicalTest{DataPath="@main.CC Nodes.AGIT"}}); public object Power_Number { get{ return GetValue(Power_Number_Property); } }
        /// <summary>
        /// Pruning runs before the base update, so the base update works on the list after the '#'
        /// entries are removed.
        /// </summary>
        protected override void OnUpdateData()
        {
            UpdateActivity();
            base.OnUpdateData();
        }
        private void UpdateActivity()
        {
            // The path is expanded once, and the same resolved path is used for both the read and
            // the deletions.
            string actDataPath =  ExpandDataPath("@main.Input.ACT_VALUE");

            // A null result means there are no child ids to read, and the loop is skipped.
            var child_ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(actDataPath,"child_ids"));
            if (child_ids != null)
            {
                int index = 0;
                foreach (string child_id in child_ids)
                {
                    // For example, the ids ["A", "#1", "B"] keep "A" at index 0 and delete "#1" at
                    // index 1. "B" then moves to index 1 and is kept, leaving ["A", "B"].
                    if (child_id.Contains("#"))
                    {
                        base.DeleteChild(actDataPath, index);
                        // The data cache is refreshed after each single deletion, before the loop
                        // moves on to the next entry.
                        base.ResolvedCxsProvider.UpdateDataCache();
                        continue;
                    }
                    // The index counts positions in the current list, so entries already deleted
                    // are not counted.
                    index++;
                }
            }
        }

        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The combo box reads the row's entry as an id.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMRCSTR_Setup_React_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty{ExposeAs=CxvVariableTypeCode.Id, DataPath="@main.Input.ACT_VALUE.@x"}); public object MMComboBox1_var1 { get{ return GetValue(MMComboBox1_var1_Property); } }
            /// <summary>
            /// The text box shows the same entry as a value and is enabled per row by the ACTVAL
            /// test at the same index.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMRCSTR_Setup_React_ViewModel.MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty{DataPath="@main.Input.ACT_VALUE.@x", IsEnabledCondition = new CxvLogicalTest{DataPath="@main.CC Nodes.ACTVAL.@x"}}); public object MMTextBox2_var1 { get{ return GetValue(MMTextBox2_var1_Property); } }
        }
    }
}
