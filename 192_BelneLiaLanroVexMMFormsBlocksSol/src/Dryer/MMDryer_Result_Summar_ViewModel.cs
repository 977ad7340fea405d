/*
 * Declares a read-only tab-page view model (it derives from MMTabPageViewModel) in which each
 * public getter returns GetValue of a static CxvPropertyDeclaration registered against this class.
 * Most declarations bind a DataPath under @main.Output and attach an IsVisibleCondition built from
 * CxvLogicalTest nodes. The tests compare output flags such as TYPE, HAS_BATCH, HAS_GINL and
 * HEAT_RATE with string constants, and nest And and Or nodes through SubConditions. Label entries
 * register no DataPath and carry only a test, so their visibility follows the value entry beside
 * them. A nested item template turns the children of @main.Output.POROSITY into grid rows
 * addressed through a rowid token.
 */
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using BelneLia.LanroVex.MMControls.Converters;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    /// <summary>
    /// Every member is a getter paired with a static declaration. The name string passed to
    /// Register matches the getter's name, but it is written as a literal rather than nameof, so
    /// renaming a getter means editing that string by hand. The declarations are static readonly
    /// fields, so every instance shares one set of paths and conditions.
    /// </summary>
    public class MMDryer_Result_Summar_ViewModel : MMTabPageViewModel
    {
		//regular property

        public object MMLBUText4_ExGasTemp { get { return GetValue(MMLBUText4_ExGasTemp_Property); } }
        /// <summary>
        /// This is the only value entry in the class, apart from the grid, that has no
        /// IsVisibleCondition, so EXGT is bound whatever TYPE holds.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_ExGasTemp_Property = CxvPropertyDeclaration.Register("MMLBUText4_ExGasTemp", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.EXGT"});
        
        public object MMLBUText3_ExDewDT { get { return GetValue(MMLBUText3_ExDewDT_Property); } }
        /// <summary>
        /// EXDEWDT is tested against TYPE equal to "1". The label below, EXDEW and its label carry
        /// the same test, so the four items for TYPE 1 switch together. Changing the test here
        /// without the others would leave a label showing without its value, or the reverse.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_ExDewDT_Property = CxvPropertyDeclaration.Register("MMLBUText3_ExDewDT", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.EXDEWDT", IsVisibleCondition = new CxvLogicalTest
        {DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}});
        
        public object MMLBUText3_label { get { return GetValue(MMLBUText3_label_Property); } }
        /// <summary>
        /// Has no DataPath, only the TYPE = "1" test. It must stay identical to the test on EXDEWDT
        /// above.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_label_Property = CxvPropertyDeclaration.Register("MMLBUText3_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest
        {DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}});
        
        public object MMLBUText1_ExGasDew { get { return GetValue(MMLBUText1_ExGasDew_Property); } }
        /// <summary>
        /// Bound to EXDEW with the same TYPE = "1" test as EXDEWDT. For TYPE 2, 3 or 4, both dew
        /// entries and their labels fail the test together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_ExGasDew_Property = CxvPropertyDeclaration.Register("MMLBUText1_ExGasDew", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.EXDEW", IsVisibleCondition = new CxvLogicalTest
        {DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}});
        
        public object MMLBUText1_label { get { return GetValue(MMLBUText1_label_Property); } }
        /// <summary>
        /// Label-only entry. It mirrors the TYPE = "1" test on EXDEW.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_label_Property = CxvPropertyDeclaration.Register("MMLBUText1_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest
        {DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}});
        
        public object lbtuOutThroatDiam_AdQ { get { return GetValue(lbtuOutThroatDiam_AdQ_Property); } }
        /// <summary>
        /// Uses NotEqual, so the test holds for every TYPE except "3". For example, TYPE 1, 2 or 4
        /// passes and ADQ is bound, while TYPE 3 fails. It therefore overlaps both the TYPE 1 group
        /// above and the TYPE 2 group below.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutThroatDiam_AdQ_Property = CxvPropertyDeclaration.Register("lbtuOutThroatDiam_AdQ", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.ADQ", IsVisibleCondition = new CxvLogicalTest
		{DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual, Value="3"}});
        
        public object lbtuCrossSecArea_var { get { return GetValue(lbtuCrossSecArea_var_Property); } }
        /// <summary>
        /// Bound to XC_AREA and tested only on TYPE = "2", with no batch check.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCrossSecArea_var_Property = CxvPropertyDeclaration.Register("lbtuCrossSecArea_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.XC_AREA", IsVisibleCondition = new CxvLogicalTest
        {DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}});
        
        public object lbtuCrossSecArea_label { get { return GetValue(lbtuCrossSecArea_label_Property); } }
        /// <summary>
        /// Label-only entry with the same single TYPE = "2" test as XC_AREA.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCrossSecArea_label_Property = CxvPropertyDeclaration.Register("lbtuCrossSecArea_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest
        {DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}});
        
        public object lbtuResidenceTime_var { get { return GetValue(lbtuResidenceTime_var_Property); } }
        /// <summary>
        /// SOL_RES_TIME is tested on TYPE = "2" alone, with nothing on HAS_BATCH, unlike the label
        /// entry that follows it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuResidenceTime_var_Property = CxvPropertyDeclaration.Register("lbtuResidenceTime_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.SOL_RES_TIME", IsVisibleCondition = new CxvLogicalTest{DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}});
        
        public object lbtuResidenceTime_label { get { return GetValue(lbtuResidenceTime_label_Property); } }
        /// <summary>
        /// An And of two tests: TYPE must equal "2" and HAS_BATCH must not equal "1". For example,
        /// TYPE 2 with HAS_BATCH 0 passes. TYPE 2 with HAS_BATCH 1 fails, and in that case the
        /// drying-time label below passes instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuResidenceTime_label_Property = CxvPropertyDeclaration.Register("lbtuResidenceTime_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"},new CxvLogicalTest(){DataPath="@main.Output.HAS_BATCH", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual, Value="1"}}}});
        
        public object lbtuDryingTime_label { get { return GetValue(lbtuDryingTime_label_Property); } }
        /// <summary>
        /// The HAS_BATCH half is the complement of the previous test (Equal "1" instead of NotEqual
        /// "1"). For TYPE 2, exactly one of the residence-time and drying-time labels passes. For
        /// any other TYPE, neither does.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDryingTime_label_Property = CxvPropertyDeclaration.Register("lbtuDryingTime_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"},new CxvLogicalTest(){DataPath="@main.Output.HAS_BATCH", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}}}});
        
        public object lbtuSolidsVelocity_var { get { return GetValue(lbtuSolidsVelocity_var_Property); } }
        /// <summary>
        /// A three-part And: TYPE = "2", HAS_BATCH ≠ "1", and a nested Or of SOL_FLOW ≠ "1" or
        /// DIRECTION ≠ "2". The Or fails only when SOL_FLOW is "1" and DIRECTION is "2" at the same
        /// time. For example, TYPE 2, HAS_BATCH 0, SOL_FLOW 1, DIRECTION 1 passes, but SOL_FLOW 1
        /// with DIRECTION 2 fails.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSolidsVelocity_var_Property = CxvPropertyDeclaration.Register("lbtuSolidsVelocity_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.SOL_VELOCITY", IsVisibleCondition = new CxvLogicalTest{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"},new CxvLogicalTest(){DataPath="@main.Output.HAS_BATCH", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual, Value="1"}, new CxvLogicalTest(){Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest{DataPath="@main.Output.SOL_FLOW", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual, Value="1"}, new CxvLogicalTest(){DataPath="@main.Output.DIRECTION", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual, Value="2"}}}}}});
        
        public object lbtuSolidsVelocity_label { get { return GetValue(lbtuSolidsVelocity_label_Property); } }
        /// <summary>
        /// Label-only entry carrying a copy of the whole nested tree from SOL_VELOCITY. Any edit to
        /// one tree must be repeated in the other, or label and value will appear under different
        /// inputs.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSolidsVelocity_label_Property = CxvPropertyDeclaration.Register("lbtuSolidsVelocity_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"},new CxvLogicalTest(){DataPath="@main.Output.HAS_BATCH", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual, Value="1"}, new CxvLogicalTest(){Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest{DataPath="@main.Output.SOL_FLOW", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual, Value="1"}, new CxvLogicalTest(){DataPath="@main.Output.DIRECTION", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual, Value="2"}}}}}});
        
        public object lbtuCriticalMoistureContent_var { get { return GetValue(lbtuCriticalMoistureContent_var_Property); } }
        /// <summary>
        /// An Or of TYPE = "2" and TYPE = "3". For example, TYPE 3 passes, while TYPE 1 or 4 fails.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCriticalMoistureContent_var_Property = CxvPropertyDeclaration.Register("lbtuCriticalMoistureContent_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.CRIT_MO_CONT", IsVisibleCondition = new CxvLogicalTest()
		{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}}}});
        
        public object lbtuCriticalMoistureContent_label { get { return GetValue(lbtuCriticalMoistureContent_label_Property); } }
        /// <summary>
        /// Label-only entry with the same TYPE 2-or-3 Or as CRIT_MO_CONT.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCriticalMoistureContent_label_Property = CxvPropertyDeclaration.Register("lbtuCriticalMoistureContent_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest()
		{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}}}});
        
        public object lbtuEquilMoistureContent_var { get { return GetValue(lbtuEquilMoistureContent_var_Property); } }
        /// <summary>
        /// Bound to EQU_MO_CONT using the same TYPE 2-or-3 Or as the critical-moisture pair above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuEquilMoistureContent_var_Property = CxvPropertyDeclaration.Register("lbtuEquilMoistureContent_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.EQU_MO_CONT", IsVisibleCondition = new CxvLogicalTest()
		{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}}}});
        
        public object lbtuEquilMoistureContent_label { get { return GetValue(lbtuEquilMoistureContent_label_Property); } }
        /// <summary>
        /// Label-only entry mirroring the EQU_MO_CONT test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuEquilMoistureContent_label_Property = CxvPropertyDeclaration.Register("lbtuEquilMoistureContent_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest()
		{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}}}});
        
        public object lbtuInletSolidsMoistCont_var { get { return GetValue(lbtuInletSolidsMoistCont_var_Property); } }
        /// <summary>
        /// Widens the Or to TYPE "2", "3" or "4". TYPE 1, or any value outside those three, fails.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuInletSolidsMoistCont_var_Property = CxvPropertyDeclaration.Register("lbtuInletSolidsMoistCont_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.INSOL_MO_CON", IsVisibleCondition = new CxvLogicalTest()
		{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="4"}}}});
        
        public object lbtuInletSolidsMoistCont_label { get { return GetValue(lbtuInletSolidsMoistCont_label_Property); } }
        /// <summary>
        /// Label-only entry with the same three-way TYPE Or as INSOL_MO_CON.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuInletSolidsMoistCont_label_Property = CxvPropertyDeclaration.Register("lbtuInletSolidsMoistCont_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest()
		{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="4"}}}});
        
        public object lbtuOutletSolidsMoisCont_var { get { return GetValue(lbtuOutletSolidsMoisCont_var_Property); } }
        /// <summary>
        /// OUSOL_MO_CON uses the three-way TYPE Or alone. Its label below adds a batch check that
        /// this value entry does not have.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutletSolidsMoisCont_var_Property = CxvPropertyDeclaration.Register("lbtuOutletSolidsMoisCont_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.OUSOL_MO_CON", IsVisibleCondition = new CxvLogicalTest()
		{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="4"}}}});
        
        public object lbtuOutletSolidsMoisCont_label { get { return GetValue(lbtuOutletSolidsMoisCont_label_Property); } }
        /// <summary>
        /// The three-way TYPE Or is wrapped in an And with HAS_BATCH ≠ "1". For example, TYPE 3
        /// with HAS_BATCH 0 passes. TYPE 3 with HAS_BATCH 1 fails here, while the OUSOL_MO_CON
        /// value test above still passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutletSolidsMoisCont_label_Property = CxvPropertyDeclaration.Register("lbtuOutletSolidsMoisCont_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest()
		{Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.HAS_BATCH", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual, Value="1"}, new CxvLogicalTest(){ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="4"}}}}}});
        
        public object lbtuFinalSolidsMoisCont_label { get { return GetValue(lbtuFinalSolidsMoisCont_label_Property); } }
        /// <summary>
        /// Tests only HAS_BATCH = "1", with no TYPE check at all. With TYPE 3 and HAS_BATCH 1, this
        /// label passes and the outlet label above fails. With HAS_BATCH 1 and TYPE 1, it still
        /// passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFinalSolidsMoisCont_label_Property = CxvPropertyDeclaration.Register("lbtuFinalSolidsMoisCont_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest { DataPath="@main.Output.HAS_BATCH", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}});
        
        public object lbtuOverallEvapRate_var { get { return GetValue(lbtuOverallEvapRate_var_Property); } }
        /// <summary>
        /// Bound to EVAP_RATE2 using the same TYPE 2/3/4 Or as the solids moisture entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOverallEvapRate_var_Property = CxvPropertyDeclaration.Register("lbtuOverallEvapRate_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.EVAP_RATE2", IsVisibleCondition = new CxvLogicalTest()
		{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="4"}}}});
        
        public object lbtuOverallEvapRate_label { get { return GetValue(lbtuOverallEvapRate_label_Property); } }
        /// <summary>
        /// Label-only entry mirroring the EVAP_RATE2 test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOverallEvapRate_label_Property = CxvPropertyDeclaration.Register("lbtuOverallEvapRate_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest()
		{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="4"}}}});
        
        public object lbtuInletVaporMoistCont_var { get { return GetValue(lbtuInletVaporMoistCont_var_Property); } }
        /// <summary>
        /// The Or mixes two fields: TYPE "2" or "3", or HAS_GINL "2" or "3". For example, TYPE 4
        /// with HAS_GINL 3 passes through the HAS_GINL branch. TYPE 1 with HAS_GINL 1 fails every
        /// branch.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuInletVaporMoistCont_var_Property = CxvPropertyDeclaration.Register("lbtuInletVaporMoistCont_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.INVAP_MO_CON", IsVisibleCondition = new CxvLogicalTest()
        {Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.HAS_GINL", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.HAS_GINL", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}}}});
        
        public object lbtuInletVaporMoistCont_label { get { return GetValue(lbtuInletVaporMoistCont_label_Property); } }
        /// <summary>
        /// Label-only entry with the same four-branch Or over TYPE and HAS_GINL as INVAP_MO_CON.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuInletVaporMoistCont_label_Property = CxvPropertyDeclaration.Register("lbtuInletVaporMoistCont_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest()
		{Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.HAS_GINL", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.HAS_GINL", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}}}});
        
        public object lbtuOutletVaporMoistCont_var { get { return GetValue(lbtuOutletVaporMoistCont_var_Property); } }
        /// <summary>
        /// OUVAP_MO_CON uses the four-branch TYPE/HAS_GINL Or with no batch check.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutletVaporMoistCont_var_Property = CxvPropertyDeclaration.Register("lbtuOutletVaporMoistCont_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.OUVAP_MO_CON", IsVisibleCondition = new CxvLogicalTest() { Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.HAS_GINL", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.HAS_GINL", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}}}});
        
        public object lbtuOutletVaporMoistCont_label { get { return GetValue(lbtuOutletVaporMoistCont_label_Property); } }
        /// <summary>
        /// Wraps the four-branch Or in an And with HAS_BATCH ≠ "1", matching the way the outlet
        /// solids label is built. For example, TYPE 2 with HAS_BATCH 1 passes the value test above
        /// but fails this one.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuOutletVaporMoistCont_label_Property = CxvPropertyDeclaration.Register("lbtuOutletVaporMoistCont_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest()
		{ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.HAS_BATCH", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.NotEqual, Value="1"}, new CxvLogicalTest(){ Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Or, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.HAS_GINL", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.HAS_GINL", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}}}}}});
        
        public object lbtuFinalVaporMoistCont_label { get { return GetValue(lbtuFinalVaporMoistCont_label_Property); } }
        /// <summary>
        /// Tests HAS_BATCH = "1" alone. This makes it the counterpart of the outlet vapour label
        /// for batch results, independent of TYPE and HAS_GINL.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFinalVaporMoistCont_label_Property = CxvPropertyDeclaration.Register("lbtuFinalVaporMoistCont_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest{DataPath="@main.Output.HAS_BATCH", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}});
        
        public object lbtuVaporTempAdiaSat_var { get { return GetValue(lbtuVaporTempAdiaSat_var_Property); } }
        /// <summary>
        /// Bound to VAP_AD_TEMP with a single TYPE = "2" test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVaporTempAdiaSat_var_Property = CxvPropertyDeclaration.Register("lbtuVaporTempAdiaSat_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.VAP_AD_TEMP", IsVisibleCondition = new CxvLogicalTest{DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}});
        
        public object lbtuVaporTempAdiaSat_label { get { return GetValue(lbtuVaporTempAdiaSat_label_Property); } }
        /// <summary>
        /// Label-only entry with the TYPE = "2" test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVaporTempAdiaSat_label_Property = CxvPropertyDeclaration.Register("lbtuVaporTempAdiaSat_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest{DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}});
        
        public object lbtuVaporMoistureContentAdiaSat_var { get { return GetValue(lbtuVaporMoistureContentAdiaSat_var_Property); } }
        /// <summary>
        /// Bound to VAP_MO_CONT1 with the same single TYPE = "2" test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVaporMoistureContentAdiaSat_var_Property = CxvPropertyDeclaration.Register("lbtuVaporMoistureContentAdiaSat_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.VAP_MO_CONT1", IsVisibleCondition = new CxvLogicalTest{DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}});
        
        public object lbtuVaporMoistureContentAdiaSat_label { get { return GetValue(lbtuVaporMoistureContentAdiaSat_label_Property); } }
        /// <summary>
        /// Label-only entry with the TYPE = "2" test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVaporMoistureContentAdiaSat_label_Property = CxvPropertyDeclaration.Register("lbtuVaporMoistureContentAdiaSat_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest{DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}});
        
        public object lbtuCalculatedLewisNum_var { get { return GetValue(lbtuCalculatedLewisNum_var_Property); } }
        /// <summary>
        /// An And of TYPE = "2" and HEAT_RATE = "1". For example, TYPE 2 with HEAT_RATE 0 fails,
        /// and so does TYPE 3 with HEAT_RATE 1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCalculatedLewisNum_var_Property = CxvPropertyDeclaration.Register("lbtuCalculatedLewisNum_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.CAL_LEW_NO", IsVisibleCondition = new CxvLogicalTest()
		{Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.HEAT_RATE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}}}});
        
        public object lbtuCalculatedLewisNum_label { get { return GetValue(lbtuCalculatedLewisNum_label_Property); } }
        /// <summary>
        /// Label-only entry with the same TYPE/HEAT_RATE And.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCalculatedLewisNum_label_Property = CxvPropertyDeclaration.Register("lbtuCalculatedLewisNum_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest()
		{Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.HEAT_RATE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}}}});
        
        public object lbtuCalculatedHeatTransCoeff_var { get { return GetValue(lbtuCalculatedHeatTransCoeff_var_Property); } }
        /// <summary>
        /// Bound to CALC_HT_COEF under the same TYPE = "2" and HEAT_RATE = "1" And as the
        /// Lewis-number pair.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCalculatedHeatTransCoeff_var_Property = CxvPropertyDeclaration.Register("lbtuCalculatedHeatTransCoeff_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.CALC_HT_COEF", IsVisibleCondition = new CxvLogicalTest()
		{Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.HEAT_RATE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}}}});
        
        public object lbtuCalculatedHeatTransCoeff_label { get { return GetValue(lbtuCalculatedHeatTransCoeff_label_Property); } }
        /// <summary>
        /// Label-only entry mirroring the CALC_HT_COEF test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCalculatedHeatTransCoeff_label_Property = CxvPropertyDeclaration.Register("lbtuCalculatedHeatTransCoeff_label", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { IsVisibleCondition = new CxvLogicalTest()
		{Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="2"}, new CxvLogicalTest(){DataPath="@main.Output.HEAT_RATE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}}}});
        
        public object lbtuHeatloss_var { get { return GetValue(lbtuHeatloss_var_Property); } }
        /// <summary>
        /// An And of TYPE = "3" and HAS_HLOSS = "1". For example, TYPE 3 with HAS_HLOSS 0 leaves
        /// HEAT_LOSS failing its test.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHeatloss_var_Property = CxvPropertyDeclaration.Register("lbtuHeatloss_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HEAT_LOSS", IsVisibleCondition = new CxvLogicalTest()
		{Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.HAS_HLOSS", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}}}});
        
        public object lbtuPSDerror_var { get { return GetValue(lbtuPSDerror_var_Property); } }
        /// <summary>
        /// An And of TYPE = "3" and HAS_PERR = "1". This is the same shape as the heat-loss test,
        /// but on its own flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPSDerror_var_Property = CxvPropertyDeclaration.Register("lbtuPSDerror_var", typeof(MMDryer_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.PSD_ERR", IsVisibleCondition = new CxvLogicalTest()
		{Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.And, SubConditions={new CxvLogicalTest(){DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}, new CxvLogicalTest(){DataPath="@main.Output.HAS_PERR", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="1"}}}});
        
        public object MMFrame1_state { get { return GetValue(MMFrame1_state_Property); } }
        /// <summary>
        /// Registered as a CxvGroupBoxProperty rather than a CxvVariableProperty, and it has no
        /// DataPath. Only its TYPE = "3" test is set here.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMDryer_Result_Summar_ViewModel), new CxvGroupBoxProperty() { IsVisibleCondition = new CxvLogicalTest
        {DataPath="@main.Output.TYPE", Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal, Value="3"}});
        
        public object grdPorosity_GridData { get { return GetValue(grdPorosity_GridData_Property); } }
        public static readonly CxvPropertyDeclaration grdPorosity_GridData_Property = CxvPropertyDeclaration.Register("grdPorosity_GridData", typeof(MMDryer_Result_Summar_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMDryer_Result_Summar_ViewModel.grdPorosity_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "rowid", DataPath = "@main.Output.POROSITY", UseChildId = true}});
        /// <summary>
        /// The per-row template derives from MMViewModel rather than the tab-page base. Unlike the
        /// outer class, its Register calls use nameof, so the registered names track the getter
        /// names on rename.
        /// </summary>
        public class grdPorosity_GridData_ItemTemplate : MMViewModel
        {
		//grid property
            public object txtDropletclass { get { return GetValue(txtDropletclass_Property); } }
            public static readonly CxvPropertyDeclaration txtDropletclass_Property = CxvPropertyDeclaration.Register(nameof(txtDropletclass), typeof(MMDryer_Result_Summar_ViewModel.grdPorosity_GridData_ItemTemplate), new CxvVariableProperty(){ ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Output.POROSITY.@rowid"});
            
            public object txtPorosity { get { return GetValue(txtPorosity_Property); } }
            public static readonly CxvPropertyDeclaration txtPorosity_Property = CxvPropertyDeclaration.Register(nameof(txtPorosity), typeof(MMDryer_Result_Summar_ViewModel.grdPorosity_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@main.Output.POROSITY.@rowid"});
            
        }
    }
}
