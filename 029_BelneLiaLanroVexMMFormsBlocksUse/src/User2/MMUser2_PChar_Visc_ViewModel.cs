/*
 * Declares the bindable properties of a tab page that edits viscosity data keyed by stream and
 * reference temperature. Each static CxvPropertyDeclaration registers three things: a name, the
 * owning type, and a descriptor that ties a control value to a path under @main. The matching
 * getter reads that value back through GetValue. The declarations form three parallel groups,
 * shown or hidden by tests on @main.CC Nodes.SHOCVCCUR.@strStrm, SHOCKVCCUR.@strStrm and
 * SHOCDUMMY, and each group has a stream combo, a temperature combo, labels and a row grid.
 * Parameter properties hold strStrm, strTRef and strKTRef, which later paths reuse as @-segments,
 * so the chosen stream narrows the temperature list and both together pick the grid rows.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
    /// <summary>
    /// Holds no fields or logic of its own; every value lives behind GetValue, keyed by the
    /// declarations below. Adding a control therefore means adding a getter plus a Register call
    /// that repeats the property name as a string and passes the owning type.
    /// </summary>
    public class MMUser2_PChar_Visc_ViewModel : MMTabPageViewModel
    {
        public object fraSpecGrav_state { get { return this.GetValue(fraSpecGrav_state_Property); } }
        public static readonly CxvPropertyDeclaration fraSpecGrav_state_Property = CxvPropertyDeclaration.Register(
            "fraSpecGrav_state", typeof(MMUser2_PChar_Visc_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.ENOCPPVC.@strStrm" } });
        
        public object MMAdvCombo5_var2 { get { return this.GetValue(MMAdvCombo5_var2_Property); } }
        /// <summary>
        /// The string "MMAdvCombo5_var2" is also quoted in MMAdvCombo5_var1's SelectedItemBinding
        /// as "MMAdvCombo5_var2.Value", so renaming the property or this string without the other
        /// breaks that link.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo5_var2_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo5_var2", typeof(MMUser2_PChar_Visc_ViewModel), new CxvParameterProperty { Parameter = "strTRef" });
        
        public object MMAdvCombo5_CPOCVCCURC { get { return this.GetValue(MMAdvCombo5_CPOCVCCURC_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo5_CPOCVCCURC_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo5_CPOCVCCURC", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCDUMMY" }, DataPath = "@main.CC Nodes.CPOCVCCUR.@strStrm" });
        
        /// <summary>
        /// Points at CPOCKVCCUR for the current stream. MMAdvCombo5_var1 lists only CPOCVCCUR in
        /// its CompletePaths, so this path is not among them.
        /// </summary>
        public object MMAdvCombo5_CPOCKVCCURC { get { return this.GetValue(MMAdvCombo5_CPOCKVCCURC_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo5_CPOCKVCCURC_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo5_CPOCKVCCURC", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCDUMMY" }, DataPath = "@main.CC Nodes.CPOCKVCCUR.@strStrm" });
        
        public object MMAdvCombo5_var1 { get { return this.GetValue(MMAdvCombo5_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo5_var1_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo5_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvAdvCollectionProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCDUMMY" }, DataPath = "@main.Input.VC_VAL.@strStrm", SelectedItemBinding = "MMAdvCombo5_var2.Value", CreateNewPrompt = "Temperature:", CreateNewPromptResourceKey = "MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_", CreateNewInputMask = InputMask.Quantity, CompletePaths = { "@main.CC Nodes.CPOCVCCUR.@strStrm" } });
        
        /// <summary>
        /// Label on VC_TBP at the current stream and temperature. Unlike most SHOCDUMMY-group
        /// members it has no visibility test, and it repeats the path of MMLBUText2_var1.
        /// </summary>
        public object MMLBUText7_var1 { get { return this.GetValue(MMLBUText7_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText7_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VC_TBP.@strStrm.@strTRef" });
        
        /// <summary>
        /// Label on VC_VAL at the current stream and temperature, repeating MMLBUText3_var1's path.
        /// For example, with strStrm set to A and strTRef to T1, it shows the node under VC_VAL
        /// keyed first by A and then by T1, the same node whose children become
        /// MMScrollArea2_GridData rows.
        /// </summary>
        public object MMLBUText6_var1 { get { return this.GetValue(MMLBUText6_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText6_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VC_VAL.@strStrm.@strTRef" });
        
        public object MMScrollArea2_GridData { get { return this.GetValue(MMScrollArea2_GridData_Property); } }
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea2_GridData", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVectorProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCDUMMY" }, ItemType = typeof(MMScrollArea2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.VC_VAL.@strStrm.@strTRef", UseChildId = true } });
        
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Rows are counted from VC_VAL only, so this VC_TBP path is read at whatever child ids
            /// VC_VAL has at the selected stream and temperature.
            /// </summary>
            public object MMTextBox4_var1 { get { return this.GetValue(MMTextBox4_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox4_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.VC_TBP.@strStrm.@strTRef.@y" });
            
            /// <summary>
            /// The VC_VAL half of the row, at the same child the grid counted for this y.
            /// </summary>
            public object MMTextBox3_var1 { get { return this.GetValue(MMTextBox3_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.VC_VAL.@strStrm.@strTRef.@y" });
            
        }
        
        public object MMAdvCombo3_var2 { get { return this.GetValue(MMAdvCombo3_var2_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo3_var2_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo3_var2", typeof(MMUser2_PChar_Visc_ViewModel), new CxvParameterProperty { Parameter = "strKTRef" });
        
        /// <summary>
        /// Shown under the SHOCKVCCUR test for the current stream, yet it reads the CPOCVCCUR node.
        /// MMAdvCombo3_var1 lists CPOCKVCCUR, not this path, in its CompletePaths.
        /// </summary>
        public object MMAdvCombo3_CPOCVCCURC { get { return this.GetValue(MMAdvCombo3_CPOCVCCURC_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo3_CPOCVCCURC_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo3_CPOCVCCURC", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCKVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.CPOCVCCUR.@strStrm" });
        
        /// <summary>
        /// Reads CPOCKVCCUR for the current stream, the one path MMAdvCombo3_var1 names in
        /// CompletePaths, under the same SHOCKVCCUR visibility test.
        /// </summary>
        public object MMAdvCombo3_CPOCKVCCURC { get { return this.GetValue(MMAdvCombo3_CPOCKVCCURC_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo3_CPOCKVCCURC_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo3_CPOCKVCCURC", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCKVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.CPOCKVCCUR.@strStrm" });
        
        public object MMAdvCombo3_var1 { get { return this.GetValue(MMAdvCombo3_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo3_var1_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo3_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvAdvCollectionProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCKVCCUR.@strStrm" }, DataPath = "@main.Input.KVC_VAL.@strStrm", SelectedItemBinding = "MMAdvCombo3_var2.Value", CreateNewPrompt = "Temperature:", CreateNewPromptResourceKey = "MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature__1", CreateNewInputMask = InputMask.Quantity, CompletePaths = { "@main.CC Nodes.CPOCKVCCUR.@strStrm" } });
        
        /// <summary>
        /// Label on KVC_TBP at the current stream and strKTRef, with no visibility test of its own.
        /// </summary>
        public object MMLBUText5_var1 { get { return this.GetValue(MMLBUText5_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText5_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.KVC_TBP.@strStrm.@strKTRef" });
        
        /// <summary>
        /// Label on KVC_VAL at the current stream and strKTRef, the node whose children
        /// MMScrollArea1_GridData turns into rows.
        /// </summary>
        public object MMLBUText4_var1 { get { return this.GetValue(MMLBUText4_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText4_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.KVC_VAL.@strStrm.@strKTRef" });
        
        public object MMScrollArea1_GridData { get { return this.GetValue(MMScrollArea1_GridData_Property); } }
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea1_GridData", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVectorProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCKVCCUR.@strStrm" }, ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.KVC_VAL.@strStrm.@strKTRef", UseChildId = true } });
        
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Read at the child ids counted under KVC_VAL, so KVC_TBP follows that row set rather
            /// than its own.
            /// </summary>
            public object MMTextBox2_var1 { get { return this.GetValue(MMTextBox2_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.KVC_TBP.@strStrm.@strKTRef.@y" });
            
            public object MMTextBox1_var1 { get { return this.GetValue(MMTextBox1_var1_Property); } }
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.KVC_VAL.@strStrm.@strKTRef.@y" });
            
        }
        
        /// <summary>
        /// Names the same parameter, strTRef, as MMAdvCombo5_var2. The SHOCVCCUR temperature combo
        /// and the SHOCDUMMY one therefore bind their selections to the same parameter name.
        /// </summary>
        public object MMAdvCombo2_var2 { get { return this.GetValue(MMAdvCombo2_var2_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo2_var2_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo2_var2", typeof(MMUser2_PChar_Visc_ViewModel), new CxvParameterProperty { Parameter = "strTRef" });
        
        /// <summary>
        /// CPOCVCCUR for the current stream under the SHOCVCCUR test; it matches the single entry
        /// in MMAdvCombo2_var1's CompletePaths.
        /// </summary>
        public object MMAdvCombo2_CPOCVCCURC { get { return this.GetValue(MMAdvCombo2_CPOCVCCURC_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo2_CPOCVCCURC_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo2_CPOCVCCURC", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.CPOCVCCUR.@strStrm" });
        
        /// <summary>
        /// CPOCKVCCUR for the current stream. This path is not in MMAdvCombo2_var1's CompletePaths,
        /// which lists only CPOCVCCUR.
        /// </summary>
        public object MMAdvCombo2_CPOCKVCCURC { get { return this.GetValue(MMAdvCombo2_CPOCKVCCURC_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo2_CPOCKVCCURC_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo2_CPOCKVCCURC", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.CPOCKVCCUR.@strStrm" });
        
        /// <summary>
        /// Temperature list for the SHOCVCCUR group. It lists entries under VC_VAL for the current
        /// stream, binds the choice to MMAdvCombo2_var2, and asks for new entries with the
        /// "Temperature:" prompt under a Quantity mask, using the resource key ending _2.
        /// </summary>
        public object MMAdvCombo2_var1 { get { return this.GetValue(MMAdvCombo2_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo2_var1_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo2_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvAdvCollectionProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCVCCUR.@strStrm" }, DataPath = "@main.Input.VC_VAL.@strStrm", SelectedItemBinding = "MMAdvCombo2_var2.Value", CreateNewPrompt = "Temperature:", CreateNewPromptResourceKey = "MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature__2", CreateNewInputMask = InputMask.Quantity, CompletePaths = { "@main.CC Nodes.CPOCVCCUR.@strStrm" } });
        
        /// <summary>
        /// Label on VC_VAL at the current stream and strTRef, the node grdSG_GridData counts its
        /// rows from.
        /// </summary>
        public object MMLBUText3_var1 { get { return this.GetValue(MMLBUText3_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText3_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VC_VAL.@strStrm.@strTRef" });
        
        /// <summary>
        /// Label on VC_TBP at the current stream and strTRef, reading the node that
        /// txtSGMidDist_var1 indexes by y.
        /// </summary>
        public object MMLBUText2_var1 { get { return this.GetValue(MMLBUText2_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VC_TBP.@strStrm.@strTRef" });
        
        public object grdSG_GridData { get { return this.GetValue(grdSG_GridData_Property); } }
        public static readonly CxvPropertyDeclaration grdSG_GridData_Property = CxvPropertyDeclaration.Register(
            "grdSG_GridData", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVectorProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCVCCUR.@strStrm" }, ItemType = typeof(grdSG_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.VC_VAL.@strStrm.@strTRef", UseChildId = true } });
        
        /// <summary>
        /// Per-row view model for grdSG_GridData, binding txtSGvalue_var1 to VC_VAL and
        /// txtSGMidDist_var1 to VC_TBP at the same stream, temperature and y.
        /// </summary>
        public class grdSG_GridData_ItemTemplate : MMViewModel
        {
            public object txtSGvalue_var1 { get { return this.GetValue(txtSGvalue_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtSGvalue_var1_Property = CxvPropertyDeclaration.Register(
                "txtSGvalue_var1", typeof(grdSG_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.VC_VAL.@strStrm.@strTRef.@y" });
            
            /// <summary>
            /// Reads VC_TBP at the row's y, while the row count comes from VC_VAL, so this column
            /// follows VC_VAL's child ids.
            /// </summary>
            public object txtSGMidDist_var1 { get { return this.GetValue(txtSGMidDist_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtSGMidDist_var1_Property = CxvPropertyDeclaration.Register(
                "txtSGMidDist_var1", typeof(grdSG_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.VC_TBP.@strStrm.@strTRef.@y" });
            
        }
        
        public object MMComboBox2_MultiMap { get { return this.GetValue(MMComboBox2_MultiMap_Property); } }
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox2_MultiMap", typeof(MMUser2_PChar_Visc_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "MMComboBox2_var1", DataPath = "@main.Input.VISC_TYPE.@strStrm" } }, Options = { new CxvMultiMapOption { Display = "Dynamic viscosity", DisplayResourceKey = "MMUser2_PChar_Visc_ViewModel__CxvMultiMapOption_Display_Dynamic_viscosity", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "DYNAMIC" } } }, new CxvMultiMapOption { Display = "Kinematic viscosity", DisplayResourceKey = "MMUser2_PChar_Visc_ViewModel__CxvMultiMapOption_Display_Kinematic_viscosity", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "MMComboBox2_var1", Value = "KINEMATIC" } } } } });
        
        public object MMAdvCombo1_var2 { get { return this.GetValue(MMAdvCombo1_var2_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_var2", typeof(MMUser2_PChar_Visc_ViewModel), new CxvParameterProperty { Parameter = "strStrm" });
        
        public object MMAdvCombo1_UNOCVCTYPEB { get { return this.GetValue(MMAdvCombo1_UNOCVCTYPEB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCVCTYPEB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_UNOCVCTYPEB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.UNOCVCTYPE" });
        
        /// <summary>
        /// Whole CPOCVCCUR node rather than one stream's entry; it is one of the two CompletePaths
        /// of MMAdvCombo1_var1.
        /// </summary>
        public object MMAdvCombo1_CPOCVCCURB { get { return this.GetValue(MMAdvCombo1_CPOCVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo1_CPOCVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_CPOCVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.CPOCVCCUR" });
        
        /// <summary>
        /// UNOCVCCUR without a stream segment, listed among MMAdvCombo1_var1's EnteredPaths.
        /// </summary>
        public object MMAdvCombo1_UNOCVCCURB { get { return this.GetValue(MMAdvCombo1_UNOCVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_UNOCVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.UNOCVCCUR" });
        
        /// <summary>
        /// UNOCKVCCUR without a stream segment, the third EnteredPaths entry of MMAdvCombo1_var1.
        /// </summary>
        public object MMAdvCombo1_UNOCKVCCURB { get { return this.GetValue(MMAdvCombo1_UNOCKVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo1_UNOCKVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_UNOCKVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.UNOCKVCCUR" });
        
        /// <summary>
        /// Whole CPOCKVCCUR node, the second CompletePaths entry of MMAdvCombo1_var1.
        /// </summary>
        public object MMAdvCombo1_CPOCKVCCURB { get { return this.GetValue(MMAdvCombo1_CPOCKVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo1_CPOCKVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_CPOCKVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.CPOCKVCCUR" });
        
        public object MMAdvCombo1_var1 { get { return this.GetValue(MMAdvCombo1_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvAdvCollectionProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCVCCUR.@strStrm" }, DataPath = "@main.Input.VC_VAL", SelectedItemBinding = "MMAdvCombo1_var2.Value", CreateNewPrompt = "Stream:", CreateNewPromptResourceKey = "MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_", CompletePaths = { "@main.CC Nodes.CPOCVCCUR", "@main.CC Nodes.CPOCKVCCUR" }, EnteredPaths = { "@main.CC Nodes.UNOCVCTYPE", "@main.CC Nodes.UNOCVCCUR", "@main.CC Nodes.UNOCKVCCUR" } });
        
        public object MMAdvCombo4_var2 { get { return this.GetValue(MMAdvCombo4_var2_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo4_var2_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo4_var2", typeof(MMUser2_PChar_Visc_ViewModel), new CxvParameterProperty { Parameter = "strStrm" });
        
        /// <summary>
        /// UNOCVCTYPE under the SHOCKVCCUR test, one of MMAdvCombo4_var1's EnteredPaths. It points
        /// at the same node that MMAdvCombo1_UNOCVCTYPEB and MMAdvCombo6_UNOCVCTYPEB read.
        /// </summary>
        public object MMAdvCombo4_UNOCVCTYPEB { get { return this.GetValue(MMAdvCombo4_UNOCVCTYPEB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo4_UNOCVCTYPEB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo4_UNOCVCTYPEB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCKVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.UNOCVCTYPE" });
        
        public object MMAdvCombo4_CPOCVCCURB { get { return this.GetValue(MMAdvCombo4_CPOCVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo4_CPOCVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo4_CPOCVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCKVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.CPOCVCCUR" });
        
        public object MMAdvCombo4_UNOCVCCURB { get { return this.GetValue(MMAdvCombo4_UNOCVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo4_UNOCVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo4_UNOCVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCKVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.UNOCVCCUR" });
        
        public object MMAdvCombo4_UNOCKVCCURB { get { return this.GetValue(MMAdvCombo4_UNOCKVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo4_UNOCKVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo4_UNOCKVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCKVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.UNOCKVCCUR" });
        
        public object MMAdvCombo4_CPOCKVCCURB { get { return this.GetValue(MMAdvCombo4_CPOCKVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo4_CPOCKVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo4_CPOCKVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCKVCCUR.@strStrm" }, DataPath = "@main.CC Nodes.CPOCKVCCUR" });
        
        public object MMAdvCombo4_var1 { get { return this.GetValue(MMAdvCombo4_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo4_var1_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo4_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvAdvCollectionProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCKVCCUR.@strStrm" }, DataPath = "@main.Input.KVC_VAL", SelectedItemBinding = "MMAdvCombo4_var2.Value", CreateNewPrompt = "Stream:", CreateNewPromptResourceKey = "MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream__1", CompletePaths = { "@main.CC Nodes.CPOCVCCUR", "@main.CC Nodes.CPOCKVCCUR" }, EnteredPaths = { "@main.CC Nodes.UNOCVCTYPE", "@main.CC Nodes.UNOCVCCUR", "@main.CC Nodes.UNOCKVCCUR" } });
        
        /// <summary>
        /// Third parameter property named strStrm, bound by MMAdvCombo6_var1 in the SHOCDUMMY
        /// group.
        /// </summary>
        public object MMAdvCombo6_var2 { get { return this.GetValue(MMAdvCombo6_var2_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo6_var2_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo6_var2", typeof(MMUser2_PChar_Visc_ViewModel), new CxvParameterProperty { Parameter = "strStrm" });
        
        public object MMAdvCombo6_UNOCVCTYPEB { get { return this.GetValue(MMAdvCombo6_UNOCVCTYPEB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo6_UNOCVCTYPEB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo6_UNOCVCTYPEB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCDUMMY" }, DataPath = "@main.CC Nodes.UNOCVCTYPE" });
        
        public object MMAdvCombo6_CPOCVCCURB { get { return this.GetValue(MMAdvCombo6_CPOCVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo6_CPOCVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo6_CPOCVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCDUMMY" }, DataPath = "@main.CC Nodes.CPOCVCCUR" });
        
        public object MMAdvCombo6_UNOCVCCURB { get { return this.GetValue(MMAdvCombo6_UNOCVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo6_UNOCVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo6_UNOCVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCDUMMY" }, DataPath = "@main.CC Nodes.UNOCVCCUR" });
        
        public object MMAdvCombo6_UNOCKVCCURB { get { return this.GetValue(MMAdvCombo6_UNOCKVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo6_UNOCKVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo6_UNOCKVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCDUMMY" }, DataPath = "@main.CC Nodes.UNOCKVCCUR" });
        
        public object MMAdvCombo6_CPOCKVCCURB { get { return this.GetValue(MMAdvCombo6_CPOCKVCCURB_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo6_CPOCKVCCURB_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo6_CPOCKVCCURB", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCDUMMY" }, DataPath = "@main.CC Nodes.CPOCKVCCUR" });
        
        /// <summary>
        /// Stream list for the SHOCDUMMY group. It reads the same VC_VAL node as MMAdvCombo1_var1
        /// and differs only in its visibility test, its bound parameter property and its resource
        /// key ending _2.
        /// </summary>
        public object MMAdvCombo6_var1 { get { return this.GetValue(MMAdvCombo6_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMAdvCombo6_var1_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo6_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvAdvCollectionProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCDUMMY" }, DataPath = "@main.Input.VC_VAL", SelectedItemBinding = "MMAdvCombo6_var2.Value", CreateNewPrompt = "Stream:", CreateNewPromptResourceKey = "MMUser2_PChar_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream__2", CompletePaths = { "@main.CC Nodes.CPOCVCCUR", "@main.CC Nodes.CPOCKVCCUR" }, EnteredPaths = { "@main.CC Nodes.UNOCVCTYPE", "@main.CC Nodes.UNOCVCCUR", "@main.CC Nodes.UNOCKVCCUR" } });
        
        /// <summary>
        /// Read-only label on VC_TREFA at the current stream and strTRef. Its path equals
        /// MMLBUText1_var1's; only the visibility test differs, SHOCDUMMY here and SHOCVCCUR there.
        /// </summary>
        public object MMLBUText9_var1 { get { return this.GetValue(MMLBUText9_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText9_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCDUMMY" }, DataPath = "@main.Input.VC_TREFA.@strStrm.@strTRef", IsReadOnly = true });
        
        /// <summary>
        /// Read-only label on KVC_TREFA, keyed by strKTRef rather than strTRef, shown under the
        /// SHOCKVCCUR test for the current stream.
        /// </summary>
        public object MMLBUText8_var1 { get { return this.GetValue(MMLBUText8_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText8_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCKVCCUR.@strStrm" }, DataPath = "@main.Input.KVC_TREFA.@strStrm.@strKTRef", IsReadOnly = true });
        
        /// <summary>
        /// Read-only SHOCVCCUR counterpart of MMLBUText9_var1. Both read VC_TREFA at the same
        /// stream and temperature, so a change to that node shows in whichever of the two is
        /// visible.
        /// </summary>
        public object MMLBUText1_var1 { get { return this.GetValue(MMLBUText1_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1", typeof(MMUser2_PChar_Visc_ViewModel), new CxvVariableProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHOCVCCUR.@strStrm" }, DataPath = "@main.Input.VC_TREFA.@strStrm.@strTRef", IsReadOnly = true });
    }
}
