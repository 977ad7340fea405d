/*
 * Declares the read-only view model for a CCD profile result tab. A static constructor registers
 * seven single values and one grid vector, each tied to a path under @main.Output, and every
 * instance property just returns GetValue for its declaration. The grid's rows use a nested item
 * type whose own declarations reuse the same output names with a .@y suffix. That is the name
 * given to the grid's index basis over B_TEMP2. The page class only names this view-model type and
 * then builds its XAML content.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd
{
    /// <summary>
    /// There are no setters here. Every property reads through GetValue against a declaration
    /// registered once for the type, so an instance's values come from the bound paths and not from
    /// instance fields.
    /// </summary>
    public class MMCcd_Result_Profil_ViewModel : MMTabPageViewModel
    {
		/// <summary>
		/// Runs once for the type, before the first instance is made or any static member is used,
		/// and that is what fills the static readonly declaration fields below. Each block has its
		/// own scope, so the local name prop can be reused.
		/// </summary>
		static MMCcd_Result_Profil_ViewModel()
        {
            {
                // Each single value here has a per-row counterpart in the item template on the
                // same output name. L2_FLOW pairs with MMTextBox1_var1, L1_FLOW with txtUnder,
                // B_TEMP2 with txtBtemp, QCALC with txtQcalc, LIQ_FLOW2 with txtOverflow and
                // FEED_FLOW2 with txtFeed.
                var prop = new CxvVariableProperty() {DataPath = "@main.Output.L2_FLOW", };
                MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMCcd_Result_Profil_ViewModel), prop);
            }
            {
                var prop = new CxvVariableProperty() {DataPath = "@main.Output.L1_FLOW", };
                lbtuUnder_var1_Property = CxvPropertyDeclaration.Register("lbtuUnder_var1", typeof(MMCcd_Result_Profil_ViewModel), prop);
            }
            {
                var prop = new CxvVariableProperty() {DataPath = "@main.Output.B_TEMP2", };
                lbtuB_TEMP_var1_Property = CxvPropertyDeclaration.Register("lbtuB_TEMP_var1", typeof(MMCcd_Result_Profil_ViewModel), prop);
            }
            {
                var prop = new CxvVariableProperty() {DataPath = "@main.Output.QCALC", };
                lbtuDuty_var1_Property = CxvPropertyDeclaration.Register("lbtuDuty_var1", typeof(MMCcd_Result_Profil_ViewModel), prop);
            }
            {
                var prop = new CxvVariableProperty() {DataPath = "@main.Output.TOT_FLOW", };
                // TOT_FLOW is registered here as one whole value. The item template reads it per
                // row twice, as txtUnderflow and again as txtStage with ExposeAs set.
                lbtuUnderflow_var1_Property = CxvPropertyDeclaration.Register("lbtuUnderflow_var1", typeof(MMCcd_Result_Profil_ViewModel), prop);
            }
            {
                var prop = new CxvVariableProperty() {DataPath = "@main.Output.LIQ_FLOW2", };
                lbtuOverflow_var1_Property = CxvPropertyDeclaration.Register("lbtuOverflow_var1", typeof(MMCcd_Result_Profil_ViewModel), prop);
            }
            {
                var prop = new CxvVariableProperty() {DataPath = "@main.Output.FEED_FLOW2", };
                lbtuFeed_var1_Property = CxvPropertyDeclaration.Register("lbtuFeed_var1", typeof(MMCcd_Result_Profil_ViewModel), prop);
            }
			{
			// The vector is given the nested template type as its ItemType, not an item instance.
			var itemTemplateType = typeof(grdAll_GridData_ItemTemplate);
			var prop = new CxvVectorProperty() { ItemType = itemTemplateType };
			{
			// The name y is the same letter that every template path ends with (.@y), which ties
			// the row paths to this index basis. Its DataPath is B_TEMP2, the same output the
			// txtBtemp column reads per row.
			prop.IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Output.B_TEMP2" , UseChildId = true };
			}
			grdAll_GridData_Property = CxvPropertyDeclaration.Register("grdAll_GridData", typeof(MMCcd_Result_Profil_ViewModel), prop);
			}
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        public object MMLBUText1_var1 { get {return GetValue(MMLBUText1_var1_Property);} }
        public static readonly CxvPropertyDeclaration lbtuUnder_var1_Property;
        public object lbtuUnder_var1 { get {return GetValue(lbtuUnder_var1_Property);} }
        public static readonly CxvPropertyDeclaration lbtuB_TEMP_var1_Property;
        public object lbtuB_TEMP_var1 { get {return GetValue(lbtuB_TEMP_var1_Property);} }
        public static readonly CxvPropertyDeclaration lbtuDuty_var1_Property;
        public object lbtuDuty_var1 { get {return GetValue(lbtuDuty_var1_Property);} }
        public static readonly CxvPropertyDeclaration lbtuUnderflow_var1_Property;
        public object lbtuUnderflow_var1 { get {return GetValue(lbtuUnderflow_var1_Property);} }
        public static readonly CxvPropertyDeclaration lbtuOverflow_var1_Property;
        public object lbtuOverflow_var1 { get {return GetValue(lbtuOverflow_var1_Property);} }
        public static readonly CxvPropertyDeclaration lbtuFeed_var1_Property;
        public object lbtuFeed_var1 { get {return GetValue(lbtuFeed_var1_Property);} }
        /// <summary>
        /// Row view model for the grid. Its declarations are inline static field initializers, so
        /// they run when this nested type is first used rather than inside the outer static
        /// constructor.
        /// </summary>
        public class grdAll_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// txtStage and txtUnderflow both read TOT_FLOW.@y. The only difference between the two
            /// declarations is ExposeAs set to Y here.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStage_var1_Property = CxvPropertyDeclaration.Register("txtStage_var1", typeof(grdAll_GridData_ItemTemplate) , new CxvVariableProperty() {ExposeAs=CxvVariableTypeCode.Y, DataPath = "@main.Output.TOT_FLOW.@y", });
            public object txtStage_var1 { get {return GetValue(txtStage_var1_Property);} }
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdAll_GridData_ItemTemplate) , new CxvVariableProperty() {DataPath = "@main.Output.L2_FLOW.@y", });
            public object MMTextBox1_var1 { get {return GetValue(MMTextBox1_var1_Property);} }
            public static readonly CxvPropertyDeclaration txtUnder_var1_Property = CxvPropertyDeclaration.Register("txtUnder_var1", typeof(grdAll_GridData_ItemTemplate) , new CxvVariableProperty() {DataPath = "@main.Output.L1_FLOW.@y", });
            public object txtUnder_var1 { get {return GetValue(txtUnder_var1_Property);} }
            public static readonly CxvPropertyDeclaration txtQcalc_var1_Property = CxvPropertyDeclaration.Register("txtQcalc_var1", typeof(grdAll_GridData_ItemTemplate) , new CxvVariableProperty() {DataPath = "@main.Output.QCALC.@y", });
            public object txtQcalc_var1 { get {return GetValue(txtQcalc_var1_Property);} }
            public static readonly CxvPropertyDeclaration txtUnderflow_var1_Property = CxvPropertyDeclaration.Register("txtUnderflow_var1", typeof(grdAll_GridData_ItemTemplate) , new CxvVariableProperty() {DataPath = "@main.Output.TOT_FLOW.@y", });
            public object txtUnderflow_var1 { get {return GetValue(txtUnderflow_var1_Property);} }
            public static readonly CxvPropertyDeclaration txtOverflow_var1_Property = CxvPropertyDeclaration.Register("txtOverflow_var1", typeof(grdAll_GridData_ItemTemplate) , new CxvVariableProperty() {DataPath = "@main.Output.LIQ_FLOW2.@y", });
            public object txtOverflow_var1 { get {return GetValue(txtOverflow_var1_Property);} }
            public static readonly CxvPropertyDeclaration txtFeed_var1_Property = CxvPropertyDeclaration.Register("txtFeed_var1", typeof(grdAll_GridData_ItemTemplate) , new CxvVariableProperty() {DataPath = "@main.Output.FEED_FLOW2.@y", });
            public object txtFeed_var1 { get {return GetValue(txtFeed_var1_Property);} }
            public static readonly CxvPropertyDeclaration txtBtemp_var1_Property = CxvPropertyDeclaration.Register("txtBtemp_var1", typeof(grdAll_GridData_ItemTemplate) , new CxvVariableProperty() {DataPath = "@main.Output.B_TEMP2.@y", });
            public object txtBtemp_var1 { get {return GetValue(txtBtemp_var1_Property);} }
        }
        public static readonly CxvPropertyDeclaration grdAll_GridData_Property;
        public object grdAll_GridData { get {return GetValue(grdAll_GridData_Property);} }
    }


    /// <summary>
    /// Interaction logic for mmccd_result_profil.xaml
    /// </summary>
    [ProgId("MMCcd.MMCcd_Result_Profil")]
	public partial class MMCcd_Result_Profil : MMTabPage
	{
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the profile view-model type is
        /// already set while the XAML-defined content is being built.
        /// </summary>
        public MMCcd_Result_Profil()
		{
			this.ViewModelType = typeof(MMCcd_Result_Profil_ViewModel);
			this.InitializeComponent();

		}
	}
}
