/*
 * Backs a tab page in which every public property is a registered declaration read through
 * GetValue, so the getters hold no logic of their own. Each declaration resolves a data path, a
 * page parameter or a logical test. Paths ending in @stgid follow the stage in the stgid
 * parameter. The nested row template repeats the same fields for each child id under BASIS_L_SPEC,
 * addressed as @y. Two commands and the first data update write the SpecVisibility_LiqFlw and
 * SummVisibility_LiqFlw parameters. The two visibility properties compare those parameters with
 * "1" to switch between the views.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using System;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Tab page view model whose static declarations are registered against this type, so GetValue
    /// on an instance resolves them in that instance's data context.
    /// </summary>
    public class MMMultifrac_FlwSpe_LiqFlw_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Created on first read of cmdSpec_Command and reused afterwards.
        /// </summary>
        private ICommand _cmdSpec_Command;
        /// <summary>
        /// Created on first read of cmdSummary_Command and reused afterwards.
        /// </summary>
        private ICommand _cmdSummary_Command;

        public static readonly CxvPropertyDeclaration grdPseudo_GridData_Property = CxvPropertyDeclaration.Register("grdPseudo_GridData", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvVectorProperty {ItemType = typeof (grdPseudo_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.BASIS_L_SPEC.@id", UseChildId = true , Name = "y"}});

        public ICommand cmdSpec_Command
        {
            get
            {
                // The null check makes creation lazy, so every later get returns the same command
                // instance instead of a new one per binding.
                if (_cmdSpec_Command == null)
                {
                    _cmdSpec_Command = new CxvDelegateCommand<Object>(cmdSpec_CommandExecute);
                }

                return _cmdSpec_Command;
            }
        }

        public ICommand cmdSummary_Command
        {
            get
            {
                if (_cmdSummary_Command == null)
                {
                    // Same lazy pattern as cmdSpec_Command, wrapping cmdSummary_CommandExecute.
                    _cmdSummary_Command = new CxvDelegateCommand<Object>(cmdSummary_CommandExecute);
                }

                return _cmdSummary_Command;
            }
        }

        public object grdPseudo_GridData
        {
            get { return GetValue(grdPseudo_GridData_Property); }
        }
        /// <summary>
        /// Reads the stgid parameter directly; MBSTAGE_var2 below is declared the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSpec_stgid_Property = CxvPropertyDeclaration.Register("fraSpec_stgid", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvParameterProperty {Parameter = "stgid"});

        public object fraSpec_stgid
        {
            get { return GetValue(fraSpec_stgid_Property); }
        }
        /// <summary>
        /// A second reader of stgid, kept separate because MBSTAGE_var1 binds its selected item to
        /// this property's Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MBSTAGE_var2_Property = CxvPropertyDeclaration.Register("MBSTAGE_var2", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvParameterProperty {Parameter = "stgid"});

        public object MBSTAGE_var2
        {
            get { return GetValue(MBSTAGE_var2_Property); }
        }
        /// <summary>
        /// Reads the CPLSPEC2 node with no stage suffix, so the value is the same whatever stage is
        /// selected; the five declarations below follow the same pattern for the other CPLSPEC
        /// nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MBSTAGE_CPLSPEC2B_Property = CxvPropertyDeclaration.Register("MBSTAGE_CPLSPEC2B", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPLSPEC2.@id"});

        public object MBSTAGE_CPLSPEC2B
        {
            get { return GetValue(MBSTAGE_CPLSPEC2B_Property); }
        }
        public static readonly CxvPropertyDeclaration MBSTAGE_CPLSPECB_Property = CxvPropertyDeclaration.Register("MBSTAGE_CPLSPECB", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPLSPEC.@id"});

        public object MBSTAGE_CPLSPECB
        {
            get { return GetValue(MBSTAGE_CPLSPECB_Property); }
        }
        public static readonly CxvPropertyDeclaration MBSTAGE_CPLSPEC3B_Property = CxvPropertyDeclaration.Register("MBSTAGE_CPLSPEC3B", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPLSPEC3.@id"});

        public object MBSTAGE_CPLSPEC3B
        {
            get { return GetValue(MBSTAGE_CPLSPEC3B_Property); }
        }
        public static readonly CxvPropertyDeclaration MBSTAGE_CPLSPEC4B_Property = CxvPropertyDeclaration.Register("MBSTAGE_CPLSPEC4B", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPLSPEC4.@id"});

        public object MBSTAGE_CPLSPEC4B
        {
            get { return GetValue(MBSTAGE_CPLSPEC4B_Property); }
        }
        public static readonly CxvPropertyDeclaration MBSTAGE_CPLSPEC5B_Property = CxvPropertyDeclaration.Register("MBSTAGE_CPLSPEC5B", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPLSPEC5.@id"});

        public object MBSTAGE_CPLSPEC5B
        {
            get { return GetValue(MBSTAGE_CPLSPEC5B_Property); }
        }
        public static readonly CxvPropertyDeclaration MBSTAGE_CPLSPEC6B_Property = CxvPropertyDeclaration.Register("MBSTAGE_CPLSPEC6B", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPLSPEC6.@id"});

        public object MBSTAGE_CPLSPEC6B
        {
            get { return GetValue(MBSTAGE_CPLSPEC6B_Property); }
        }
        public static readonly CxvPropertyDeclaration MBSTAGE_var1_Property = CxvPropertyDeclaration.Register("MBSTAGE_var1", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvAdvCollectionProperty {DataPath = "@main.Input.BASIS_L_SPEC.@id", SelectedItemBinding = "MBSTAGE_var2.Value", CreateNewPrompt = "Stage:", CreateNewPromptResourceKey = "MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_", CompletePaths = { "@main.CC Nodes.CPLSPEC.@id", "@main.CC Nodes.CPLSPEC2.@id", "@main.CC Nodes.CPLSPEC3.@id", "@main.CC Nodes.CPLSPEC4.@id", "@main.CC Nodes.CPLSPEC5.@id", "@main.CC Nodes.CPLSPEC6.@id" }});

        public object MBSTAGE_var1
        {
            get { return GetValue(MBSTAGE_var1_Property); }
        }
        /// <summary>
        /// The group box's enabled state comes from a test on the stgid parameter using the Invalid
        /// operator; OPT_LSPEC_MultiMap uses the identical condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraFlow_Rate_state_Property = CxvPropertyDeclaration.Register("fraFlow_Rate_state", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvGroupBoxProperty {IsEnabledCondition = new CxvLogicalTest { Parameter = "stgid", Operator = CxvLogicalOperator.Invalid}});

        public object fraFlow_Rate_state
        {
            get { return GetValue(fraFlow_Rate_state_Property); }
        }
        /// <summary>
        /// Value and basis are both looked up for the current stgid, the value from BASIS_L_SPEC
        /// and its basis from L_SPEC_BASIS; the row template's lbtuFlow_var1 does the same per row.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuP_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuP_MOLE_FLOW_var1", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.BASIS_L_SPEC.@id.@stgid", BasisPath = "@main.Input.L_SPEC_BASIS.@id.@stgid"});

        public object lbtuP_MOLE_FLOW_var1
        {
            get { return GetValue(lbtuP_MOLE_FLOW_var1_Property); }
        }
        /// <summary>
        /// Maps two display choices onto the single OPT_LSPEC entry for the current stage. "Stage
        /// duty" corresponds to the value STAGE and "Connect stream flow" to IC-STREAM.
        /// </summary>
        public static readonly CxvPropertyDeclaration OPT_LSPEC_MultiMap_Property = CxvPropertyDeclaration.Register("OPT_LSPEC_MultiMap", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvMultiMapProperty {IsEnabledCondition = new CxvLogicalTest { Parameter = "stgid", Operator = CxvLogicalOperator.Invalid}, Variables = { new CxvMultiMapVariable { Name = "OPT_LSPEC_var1", DataPath = "@main.Input.OPT_LSPEC.@id.@stgid" } , }, Options = {  new CxvMultiMapOption { Display = "Stage duty", DisplayResourceKey = "MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty", Value = "OPT_LSPEC_MultiMapOption_1", Values = {  new CxvMultiMapValue { Variable = "OPT_LSPEC_var1", Value = "STAGE" }, }, }, new CxvMultiMapOption { Display = "Connect stream flow", DisplayResourceKey = "MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow", Value = "OPT_LSPEC_MultiMapOption_2", Values = {  new CxvMultiMapValue { Variable = "OPT_LSPEC_var1", Value = "IC-STREAM" }, }, }, }});

        public object OPT_LSPEC_MultiMap
        {
            get { return GetValue(OPT_LSPEC_MultiMap_Property); }
        }
        /// <summary>
        /// Edits L_SPEC_ICST for the current stage and is enabled by the GELSPECICS node at the
        /// same stage.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox5_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox5_var1", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvVariableProperty {IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GELSPECICS.@id.@stgid"} , DataPath = "@main.Input.L_SPEC_ICST.@id.@stgid"});

        public object MMSpinBox5_var1
        {
            get { return GetValue(MMSpinBox5_var1_Property); }
        }
        /// <summary>
        /// spnStage_var1 and spnColumn_var1 share the GELSPECSTG enable test but write to different
        /// inputs, L_SPEC_QSTAG here and L_SPEC_QCOL below.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnStage_var1_Property = CxvPropertyDeclaration.Register("spnStage_var1", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvVariableProperty {IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GELSPECSTG.@id.@stgid"} , DataPath = "@main.Input.L_SPEC_QSTAG.@id.@stgid"});

        public object spnStage_var1
        {
            get { return GetValue(spnStage_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration spnColumn_var1_Property = CxvPropertyDeclaration.Register("spnColumn_var1", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvVariableProperty {IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GELSPECSTG.@id.@stgid"} , DataPath = "@main.Input.L_SPEC_QCOL.@id.@stgid"});

        public object spnColumn_var1
        {
            get { return GetValue(spnColumn_var1_Property); }
        }
        /// <summary>
        /// True only when SpecVisibility_LiqFlw equals "1". Any other value, including the "0"
        /// written by the commands, gives false.
        /// </summary>
        public static CxvPropertyDeclaration Spec_Visibility_Property = CxvPropertyDeclaration.Register("Spec_Visibility", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvLogicalProperty {Parameter = "SpecVisibility_LiqFlw", Value = "1", Operator = CxvLogicalOperator.Equal});

        public object Spec_Visibility
        {
            get { return GetValue(Spec_Visibility_Property); }
        }
        /// <summary>
        /// Mirrors Spec_Visibility for SummVisibility_LiqFlw. The commands always set the two
        /// parameters to opposite values, so only one view is shown at a time.
        /// </summary>
        public static CxvPropertyDeclaration Summ_Visibility_Property = CxvPropertyDeclaration.Register("Summ_Visibility", typeof (MMMultifrac_FlwSpe_LiqFlw_ViewModel), new CxvLogicalProperty {Parameter = "SummVisibility_LiqFlw", Value = "1", Operator = CxvLogicalOperator.Equal});

        public object Summ_Visibility
        {
            get { return GetValue(Summ_Visibility_Property); }
        }

        /// <summary>
        /// Shows the spec view by setting the summary parameter to "0" and the spec parameter to
        /// "1"; the parameter argument is ignored.
        /// </summary>
        private void cmdSpec_CommandExecute(object parameter)
        {
          ResolveUpdateParameter("SummVisibility_LiqFlw", "0");
          ResolveUpdateParameter("SpecVisibility_LiqFlw", "1");

        }

        /// <summary>
        /// The inverse of cmdSpec_CommandExecute: summary "1", spec "0".
        /// </summary>
        private void cmdSummary_CommandExecute(object parameter)
        {
            ResolveUpdateParameter("SummVisibility_LiqFlw", "1");
            ResolveUpdateParameter("SpecVisibility_LiqFlw", "0");
        }
        #region InitialSetting

        /// <summary>
        /// On the first update the parameters are set to the same values cmdSpec_CommandExecute
        /// writes, so the spec view is the default. They are resolved before the base update runs;
        /// later updates leave the user's choice alone.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("SummVisibility_LiqFlw", "0");
                ResolveUpdateParameter("SpecVisibility_LiqFlw", "1");
            }
            
            base.OnUpdateData();
        }

        #endregion

        public class grdPseudo_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Row equivalent of MMSpinBox5_var1: edits L_SPEC_ICST for this row, enabled by
            /// GELSPECICS at the same id.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof (grdPseudo_GridData_ItemTemplate), new CxvVariableProperty {IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GELSPECICS.@id.@y"} , DataPath = "@main.Input.L_SPEC_ICST.@id.@y"});
            public object MMSpinBox2_var1
            {
                get { return GetValue(MMSpinBox2_var1_Property); }
            }
            /// <summary>
            /// Exposes the row's BASIS_L_SPEC entry as a string, while lbtuFlow_var1 reads the same
            /// path together with its basis.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof (grdPseudo_GridData_ItemTemplate), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.BASIS_L_SPEC.@id.@y"});
            public object MMSpinBox1_var1
            {
                get { return GetValue(MMSpinBox1_var1_Property); }
            }
            /// <summary>
            /// Same two options and OPT_LSPEC target as OPT_LSPEC_MultiMap, but with no enable
            /// condition and its own resource keys.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof (grdPseudo_GridData_ItemTemplate), new CxvMultiMapProperty {Variables = { new CxvMultiMapVariable { Name = "MMComboBox1_var1", DataPath = "@main.Input.OPT_LSPEC.@id.@y" } , }, Options = {  new CxvMultiMapOption { Display = "Stage duty", DisplayResourceKey = "MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Stage_duty_1", Value = "MMComboBox1_MultiMapOption_1", Values = {  new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "STAGE" }, }, }, new CxvMultiMapOption { Display = "Connect stream flow", DisplayResourceKey = "MMMultifrac_FlwSpe_LiqFlw_ViewModel__CxvMultiMapOption_Display_Connect_stream_flow_1", Value = "MMComboBox1_MultiMapOption_2", Values = {  new CxvMultiMapValue { Variable = "MMComboBox1_var1", Value = "IC-STREAM" }, }, }, }});
            public object MMComboBox1_MultiMap
            {
                get { return GetValue(MMComboBox1_MultiMap_Property); }
            }
            /// <summary>
            /// MMSpinBox4_var1 and MMSpinBox3_var1 are the row forms of spnColumn_var1 and
            /// spnStage_var1, both gated by GELSPECSTG for this row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1", typeof (grdPseudo_GridData_ItemTemplate), new CxvVariableProperty {IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GELSPECSTG.@id.@y"} , DataPath = "@main.Input.L_SPEC_QCOL.@id.@y"});
            public object MMSpinBox4_var1
            {
                get { return GetValue(MMSpinBox4_var1_Property); }
            }
            public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof (grdPseudo_GridData_ItemTemplate), new CxvVariableProperty {IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GELSPECSTG.@id.@y"} , DataPath = "@main.Input.L_SPEC_QSTAG.@id.@y"});
            public object MMSpinBox3_var1
            {
                get { return GetValue(MMSpinBox3_var1_Property); }
            }
            /// <summary>
            /// Pairs the row's BASIS_L_SPEC value with its L_SPEC_BASIS entry, as
            /// lbtuP_MOLE_FLOW_var1 does for the selected stage.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuFlow_var1_Property = CxvPropertyDeclaration.Register("lbtuFlow_var1", typeof (grdPseudo_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.BASIS_L_SPEC.@id.@y", BasisPath = "@main.Input.L_SPEC_BASIS.@id.@y"});
            public object lbtuFlow_var1
            {
                get { return GetValue(lbtuFlow_var1_Property); }
            }
        }
    }
}
