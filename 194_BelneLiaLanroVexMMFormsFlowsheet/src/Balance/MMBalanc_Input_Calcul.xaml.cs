/*
 * Builds the view model for a tab page that edits calculation input for one stream at a time,
 * binding each control to a node in a hierarchical data tree. Each binding is a static
 * CxvPropertyDeclaration registered against this type, and a matching instance property reads it
 * back through GetValue. The stream chooser pushes its selection into mnbStreamName_var2, which
 * exposes the parameter arrayno. Nearly every data path ends in @arrayno, so changing the stream
 * retargets the checkboxes, the option group and the grids together. Grid rows come from nested
 * item templates, whose paths extend the parent path with a per-row index name, and enablement
 * follows flags under CC Nodes.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Balance
{
    #pragma warning disable 1591

    /// <summary>
    /// Holds no instance state of its own: all values are served by GetValue from the declarations
    /// below, each keyed to this type.
    /// </summary>
    public class MMBalanc_Input_Calcul_ViewModel : MMTabPageViewModel
    {
        #region ViewModel properties
        
        
                public static readonly CxvPropertyDeclaration mnbStreamName_var2_Property = CxvPropertyDeclaration.Register("mnbStreamName_var2", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvParameterProperty
            {
                 Parameter = "arrayno"
            });
        
        
                /// <summary>
                /// Enablement here tests the arrayno parameter itself rather than a data path,
                /// using IsNotEqual with no Value given in this declaration.
                /// </summary>
                public static readonly CxvPropertyDeclaration fraFlowVarsCalc_state_Property = CxvPropertyDeclaration.Register("fraFlowVarsCalc_state", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvGroupBoxProperty
            {
                 IsEnabledCondition = new CxvLogicalTest
                 { Parameter = "arrayno", Operator = CxvLogicalOperator.IsNotEqual}
            });
        
        
                /// <summary>
                /// Checked writes the string YES and unchecked writes NO to ENTHALPY under the
                /// current stream; DefaultValue false is the state used when no value applies.
                /// </summary>
                public static readonly CxvPropertyDeclaration chkEnthalpy_enthalpy_Property = CxvPropertyDeclaration.Register("chkEnthalpy_enthalpy", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvBooleanProperty
            {
                 DataPath = "@main.Input.ENTHALPY.@arrayno",
                 TrueValue = "YES",
                 FalseValue = "NO",
                 DefaultValue = false
            });
        
        
                /// <summary>
                /// Option group with a single variable, ogpFrom_flow, which targets FLOW under the
                /// current stream; picking an option writes that option's listed value to it.
                /// </summary>
                public static readonly CxvPropertyDeclaration ogpFrom_MultiMap_Property = CxvPropertyDeclaration.Register("ogpFrom_MultiMap", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvMultiMapProperty
            {
                 Variables = 
                 {
                     new CxvMultiMapVariable
                     {
                         // Every CxvMultiMapValue below refers to this Name, so renaming it means
                         // changing each option's Values entry as well.
                         Name = "ogpFrom_flow", DataPath = "@main.Input.FLOW.@arrayno"
                     },
                 },
                 Options = 
                 {
                     new CxvMultiMapOption
                     {
                         // Value is only the option's own identifier, while the CxvMultiMapValue
                         // holds what is stored; for example, choosing Component flows writes
                         // COMPS to @main.Input.FLOW.@arrayno.
                         Display = "Total flow", DisplayResourceKey = "MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Total_flow", Value = "ogpFrom_MultiMapOption_1",
                         Values = 
                         {
                             new CxvMultiMapValue{ Variable = "ogpFrom_flow", Value = "TOTAL"},
                         },
                     },
                     new CxvMultiMapOption
                     {
                         Display = "Substream flows", DisplayResourceKey = "MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Substream_flows", Value = "ogpFrom_MultiMapOption_2",
                         Values = 
                         {
                             new CxvMultiMapValue{ Variable = "ogpFrom_flow", Value = "SUBS"},
                         },
                     },
                     new CxvMultiMapOption
                     {
                         Display = "Component flows", DisplayResourceKey = "MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Component_flows", Value = "ogpFrom_MultiMapOption_3",
                         Values = 
                         {
                             new CxvMultiMapValue{ Variable = "ogpFrom_flow", Value = "COMPS"},
                         },
                     },
                     new CxvMultiMapOption
                     {
                         Display = "None ", DisplayResourceKey = "MMBalanc_Input_Calcul_ViewModel__CxvMultiMapOption_Display_None", Value = "ogpFrom_MultiMapOption_4",
                         Values = 
                         {
                             new CxvMultiMapValue{ Variable = "ogpFrom_flow", Value = "NONE"},
                         },
                     },
                 }
            });
        
        
                /// <summary>
                /// Enablement reads flags under CC Nodes rather than Input; this label follows
                /// SUBSF, while the other labels and three of the grids follow COMPF for the same
                /// stream.
                /// </summary>
                public static readonly CxvPropertyDeclaration lblEqFlows_state_Property = CxvPropertyDeclaration.Register("lblEqFlows_state", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvLabelProperty
            {
                 IsEnabledCondition = new CxvLogicalTest
                 { DataPath = "@main.CC Nodes.SUBSF.@arrayno"}
            });
        
        
                public static readonly CxvPropertyDeclaration lblEqSub_state_Property = CxvPropertyDeclaration.Register("lblEqSub_state", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvLabelProperty
            {
                 IsEnabledCondition = new CxvLogicalTest
                 { DataPath = "@main.CC Nodes.COMPF.@arrayno"}
            });
        
        
                /// <summary>
                /// Uses the same COMPF test as lblEqSub_state, so the two labels are enabled and
                /// disabled together.
                /// </summary>
                public static readonly CxvPropertyDeclaration lblCompo_state_Property = CxvPropertyDeclaration.Register("lblCompo_state", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvLabelProperty
            {
                 IsEnabledCondition = new CxvLogicalTest
                 { DataPath = "@main.CC Nodes.COMPF.@arrayno"}
            });
        
        
                /// <summary>
                /// Rows are counted from the children of CALC_SUBS for the current stream. The
                /// index name _s_col must match the last segment of the item template's DataPath,
                /// because that is how each row finds its own child.
                /// </summary>
                public static readonly CxvPropertyDeclaration grdSubstream_GridData_Property = CxvPropertyDeclaration.Register("grdSubstream_GridData", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvVectorProperty
            {
                 ItemType = typeof(grdSubstream_GridData_ItemTemplate),
                 IndexBasis = new CxvChildCountIndexBasis{ Name = "_s_col", DataPath = "@main.Input.CALC_SUBS.@arrayno", UseChildId = true},
                 IsEnabledCondition = new CxvLogicalTest
                 { DataPath = "@main.CC Nodes.SUBSF.@arrayno"}
            });
        
        
                public static readonly CxvPropertyDeclaration lblCompSubstr_state_Property = CxvPropertyDeclaration.Register("lblCompSubstr_state", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvLabelProperty
            {
                 IsEnabledCondition = new CxvLogicalTest
                 { DataPath = "@main.CC Nodes.COMPF.@arrayno"}
            });
        
        
                public static readonly CxvPropertyDeclaration grdComponent_GridData_Property = CxvPropertyDeclaration.Register("grdComponent_GridData", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvVectorProperty
            {
                 ItemType = typeof(grdComponent_GridData_ItemTemplate),
                 IndexBasis = new CxvChildCountIndexBasis{ Name = "_c_col", DataPath = "@main.Input.CALC_COMPS.@arrayno", UseChildId = true},
                 IsEnabledCondition = new CxvLogicalTest
                 { DataPath = "@main.CC Nodes.COMPF.@arrayno"}
            });
        
        
                public static readonly CxvPropertyDeclaration grdCompGroup_GridData_Property = CxvPropertyDeclaration.Register("grdCompGroup_GridData", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvVectorProperty
            {
                 ItemType = typeof(grdCompGroup_GridData_ItemTemplate),
                 IndexBasis = new CxvChildCountIndexBasis{ Name = "_g_col", DataPath = "@main.Input.CALC_GROUP.@arrayno", UseChildId = true},
                 IsEnabledCondition = new CxvLogicalTest
                 { DataPath = "@main.CC Nodes.COMPF.@arrayno"}
            });
        
        
                /// <summary>
                /// Reads the same CALC_SUBS children as grdSubstream_GridData, but under its own
                /// index name _su_col and gated by COMPF instead of SUBSF. The two grids therefore
                /// share rows yet can differ in whether they are enabled.
                /// </summary>
                public static readonly CxvPropertyDeclaration grdCompSubstr_GridData_Property = CxvPropertyDeclaration.Register("grdCompSubstr_GridData", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvVectorProperty
            {
                 ItemType = typeof(grdCompSubstr_GridData_ItemTemplate),
                 IndexBasis = new CxvChildCountIndexBasis{ Name = "_su_col", DataPath = "@main.Input.CALC_SUBS.@arrayno", UseChildId = true},
                 IsEnabledCondition = new CxvLogicalTest
                 { DataPath = "@main.CC Nodes.COMPF.@arrayno"}
            });
        
        
                /// <summary>
                /// Uses the same YES/NO mapping as chkEnthalpy_enthalpy, but UPDATE falls back to
                /// checked because DefaultValue is true.
                /// </summary>
                public static readonly CxvPropertyDeclaration chkUpdate_update_Property = CxvPropertyDeclaration.Register("chkUpdate_update", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvBooleanProperty
            {
                 DataPath = "@main.Input.UPDATE.@arrayno",
                 TrueValue = "YES",
                 FalseValue = "NO",
                 DefaultValue = true
            });
        
        
                public static readonly CxvPropertyDeclaration mnbStreamName_var1_Property = CxvPropertyDeclaration.Register("mnbStreamName_var1", typeof(MMBalanc_Input_Calcul_ViewModel),
            new CxvAdvCollectionProperty
            {
                 DataPath = "@main.Input.CALC_SID",
                 SelectedItemBinding = "mnbStreamName_var2.Value",
                 CreateNewPrompt = "Stream name:", CreateNewPromptResourceKey = "MMBalanc_Input_Calcul_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_name_",
                 CompletePaths =
                 {
                     "MN1",
                 },
                 EnteredPaths =
                 {
                     "ENTCALC",
                 },
                 DisplayValues = true
            });
        
        
        /// <summary>
        /// Each accessor returns its declaration's value as object; the registered names mirror
        /// these property names, so renaming one side means renaming the other.
        /// </summary>
        public object mnbStreamName_var2 {  get { return this.GetValue(mnbStreamName_var2_Property); } }
        public object fraFlowVarsCalc_state {  get { return this.GetValue(fraFlowVarsCalc_state_Property); } }
        public object chkEnthalpy_enthalpy {  get { return this.GetValue(chkEnthalpy_enthalpy_Property); } }
        public object ogpFrom_MultiMap {  get { return this.GetValue(ogpFrom_MultiMap_Property); } }
        public object lblEqFlows_state {  get { return this.GetValue(lblEqFlows_state_Property); } }
        public object lblEqSub_state {  get { return this.GetValue(lblEqSub_state_Property); } }
        public object lblCompo_state {  get { return this.GetValue(lblCompo_state_Property); } }
        public object grdSubstream_GridData {  get { return this.GetValue(grdSubstream_GridData_Property); } }
        public object lblCompSubstr_state {  get { return this.GetValue(lblCompSubstr_state_Property); } }
        public object grdComponent_GridData {  get { return this.GetValue(grdComponent_GridData_Property); } }
        public object grdCompGroup_GridData {  get { return this.GetValue(grdCompGroup_GridData_Property); } }
        public object grdCompSubstr_GridData {  get { return this.GetValue(grdCompSubstr_GridData_Property); } }
        public object chkUpdate_update {  get { return this.GetValue(chkUpdate_update_Property); } }
        public object mnbStreamName_var1 {  get { return this.GetValue(mnbStreamName_var1_Property); } }
        #endregion

        #region ViewModel item templates
        /// <summary>
        /// Row view model for grdSubstream_GridData; its path takes arrayno from the page and
        /// _s_col from the parent's index basis, so each row maps to one child of CALC_SUBS.
        /// </summary>
        public class grdSubstream_GridData_ItemTemplate : MMViewModel
        {
                public static readonly CxvPropertyDeclaration cboFlows_stream_Property = CxvPropertyDeclaration.Register("cboFlows_stream", typeof(grdSubstream_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.List,
                        DataPath = "@main.Input.CALC_SUBS.@arrayno.@_s_col"
                    });
            public object cboFlows_stream {  get { return this.GetValue(cboFlows_stream_Property); } }
        }
                
        /// <summary>
        /// Row view model for grdComponent_GridData, resolving one child of CALC_COMPS per row
        /// through _c_col.
        /// </summary>
        public class grdComponent_GridData_ItemTemplate : MMViewModel
        {
                public static readonly CxvPropertyDeclaration cboComponent_comp_Property = CxvPropertyDeclaration.Register("cboComponent_comp", typeof(grdComponent_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.List,
                        DataPath = "@main.Input.CALC_COMPS.@arrayno.@_c_col"
                    });
            public object cboComponent_comp {  get { return this.GetValue(cboComponent_comp_Property); } }
        }
                
        /// <summary>
        /// Row view model for grdCompGroup_GridData, resolving one child of CALC_GROUP per row
        /// through _g_col.
        /// </summary>
        public class grdCompGroup_GridData_ItemTemplate : MMViewModel
        {
                public static readonly CxvPropertyDeclaration cboCompGroup_group_Property = CxvPropertyDeclaration.Register("cboCompGroup_group", typeof(grdCompGroup_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.List,
                        DataPath = "@main.Input.CALC_GROUP.@arrayno.@_g_col"
                    });
            public object cboCompGroup_group {  get { return this.GetValue(cboCompGroup_group_Property); } }
        }
                
        /// <summary>
        /// Row view model for grdCompSubstr_GridData; it points at the same CALC_SUBS children as
        /// grdSubstream_GridData_ItemTemplate, but through the index name _su_col.
        /// </summary>
        public class grdCompSubstr_GridData_ItemTemplate : MMViewModel
        {
                public static readonly CxvPropertyDeclaration cboSubstream_sub_Property = CxvPropertyDeclaration.Register("cboSubstream_sub", typeof(grdCompSubstr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.List,
                        DataPath = "@main.Input.CALC_SUBS.@arrayno.@_su_col"
                    });
            public object cboSubstream_sub {  get { return this.GetValue(cboSubstream_sub_Property); } }
        }
                
        #endregion
        
    }

    /// <summary>
    /// Interaction logic for Mmbalanc_Input_calcul.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMBalance.MMBalanc_Input_Calcul")]
    public partial class MMBalanc_Input_Calcul : MMTabPage
    {
        /// <summary>
        /// The page holds no logic of its own and only names its view model type; all bindings live
        /// in MMBalanc_Input_Calcul_ViewModel.
        /// </summary>
        public MMBalanc_Input_Calcul()
        {
            // ViewModelType is assigned ahead of InitializeComponent; keep this order so the type
            // is in place before the XAML-defined content is created.
            ViewModelType = typeof(MMBalanc_Input_Calcul_ViewModel);
            InitializeComponent();
        }

    }
    #pragma warning restore 1591
}
