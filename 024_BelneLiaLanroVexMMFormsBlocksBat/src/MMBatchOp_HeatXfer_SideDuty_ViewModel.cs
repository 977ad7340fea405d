/*
 * View model exposing one scalar and one grid, all bound under @main.Input.STG_DUTY; the grid has
 * a row per child of that node. Each property is read-only, returning GetValue for its registered
 * declaration.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    public class MMBatchOp_HeatXfer_SideDuty_ViewModel : MMTabPageViewModel
    {
		/// <summary>
		/// Bound to the STG_DUTY node itself, not to one of its children as the row properties are.
		/// </summary>
		public static readonly CxvPropertyDeclaration DutyUnit_var_Property = CxvPropertyDeclaration.Register("DutyUnit_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchOp.MMBatchOp_HeatXfer_SideDuty_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.STG_DUTY"});
        public object DutyUnit_var { get {return this.GetValue(DutyUnit_var_Property);}}
		/// <summary>
		/// Rows follow the child count of STG_DUTY, so no children means no rows; UseChildId makes
		/// the index named y come from the child ids.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdSideDuty_GridData_Property = CxvPropertyDeclaration.Register("grdSideDuty_GridData", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchOp.MMBatchOp_HeatXfer_SideDuty_ViewModel), new CxvVectorProperty {ItemType = typeof(BelneLia.LanroVex.MMForms.Blocks.BatchOp.MMBatchOp_HeatXfer_SideDuty_ViewModel.grdSideDuty_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {DataPath = "@main.Input.STG_DUTY", UseChildId = true, Name = "y"}});
        public object grdSideDuty_GridData { get {return this.GetValue(grdSideDuty_GridData_Property);}}
		public class grdSideDuty_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Shares its path with txtDuty_var but is exposed as a numeric slave scalar.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtStage_var_Property = CxvPropertyDeclaration.Register("txtStage_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchOp.MMBatchOp_HeatXfer_SideDuty_ViewModel.grdSideDuty_GridData_ItemTemplate), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.NumericSlaveScalar, DataPath = "@main.Input.STG_DUTY.@y"});
			public object txtStage_var { get {return this.GetValue(txtStage_var_Property);}}
			/// <summary>
			/// Same child as txtStage_var, with default exposure.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtDuty_var_Property = CxvPropertyDeclaration.Register("txtDuty_var", typeof(BelneLia.LanroVex.MMForms.Blocks.BatchOp.MMBatchOp_HeatXfer_SideDuty_ViewModel.grdSideDuty_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.STG_DUTY.@y"});
			public object txtDuty_var { get {return this.GetValue(txtDuty_var_Property);}}
		}
    }
}
