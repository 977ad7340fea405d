/*
 * Binds a tab page to nodes under "@main.Input": block name and type, pressure, temperature, and a
 * grid with one row per child of the FLOW node. The view model's properties return GetValue on
 * static declarations. The grid declaration builds its rows from SAcomp_GridData_ItemTemplate, and
 * each row reads its own child of FLOW through the index name "y". The page constructor sets
 * ViewModelType before InitializeComponent.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Practices.Unity;
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Data_Set
{
    public class MMDataSet_ProfileDa_Initia_ViewModel : MMTabPageViewModel
    {
        public object txtBlock_var1 { get { return GetValue(txtBlock_var1_Property); } }
        public object MMLabel2_var1 { get { return GetValue(MMLabel2_var1_Property); } }
        public object txtBlockType_var1 { get { return GetValue(txtBlockType_var1_Property); } }
        public object MMLabel1_var1 { get { return GetValue(MMLabel1_var1_Property); } }
        public object lbtuPres_var1 { get { return GetValue(lbtuPres_var1_Property); } }
        public object lbtuTemp_var1 { get { return GetValue(lbtuTemp_var1_Property); } }
        public object SAcomp_GridData { get { return GetValue(SAcomp_GridData_Property); } }
        public object lbtuBasis_var1 { get { return GetValue(lbtuBasis_var1_Property); } }

        /// <summary>
        /// BLOCK and BLOCKTYPE are each bound twice. The txtBlock properties show the value in
        /// lower case, while the MMLabel properties use the same paths with no DisplayedCase set.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBlock_var1_Property = CxvPropertyDeclaration.Register("txtBlock_var1", typeof(MMDataSet_ProfileDa_Initia_ViewModel), new CxvVariableProperty {
							DataPath = "@main.Input.BLOCK",
							DisplayedCase = CxsDisplayedCase.Lowercase });
        public static readonly CxvPropertyDeclaration MMLabel2_var1_Property = CxvPropertyDeclaration.Register("MMLabel2_var1", typeof(MMDataSet_ProfileDa_Initia_ViewModel), new CxvVariableProperty {
							DataPath = "@main.Input.BLOCK" });
        public static readonly CxvPropertyDeclaration txtBlockType_var1_Property = CxvPropertyDeclaration.Register("txtBlockType_var1", typeof(MMDataSet_ProfileDa_Initia_ViewModel), new CxvVariableProperty {
							DataPath = "@main.Input.BLOCKTYPE",
							DisplayedCase = CxsDisplayedCase.Lowercase });
        public static readonly CxvPropertyDeclaration MMLabel1_var1_Property = CxvPropertyDeclaration.Register("MMLabel1_var1", typeof(MMDataSet_ProfileDa_Initia_ViewModel), new CxvVariableProperty {
							DataPath = "@main.Input.BLOCKTYPE" });
        /// <summary>
        /// PRES and TEMP are bound as plain variables with no case setting.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPres_var1_Property = CxvPropertyDeclaration.Register("lbtuPres_var1", typeof(MMDataSet_ProfileDa_Initia_ViewModel), new CxvVariableProperty {
							DataPath = "@main.Input.PRES" });
        public static readonly CxvPropertyDeclaration lbtuTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(MMDataSet_ProfileDa_Initia_ViewModel), new CxvVariableProperty {
							DataPath = "@main.Input.TEMP" });
		/// <summary>
		/// The row count follows the child count of FLOW, so three children give three rows.
		/// UseChildId is set, and each row's index is exposed under the name "y", which the item
		/// template's paths end with.
		/// </summary>
		public static readonly CxvPropertyDeclaration SAcomp_GridData_Property = CxvPropertyDeclaration.Register("SAcomp_GridData", typeof(MMDataSet_ProfileDa_Initia_ViewModel), new CxvVectorProperty {
							ItemType = typeof(SAcomp_GridData_ItemTemplate),
							IndexBasis = new CxvChildCountIndexBasis {
							Name = "y",
							DataPath = "@main.Input.FLOW",
							UseChildId = true }});
		public class SAcomp_GridData_ItemTemplate: MMViewModel
		{
			public object txtCid_var1 { get { return GetValue(txtCid_var1_Property); } }
			public object txtFlow_var1 { get { return GetValue(txtFlow_var1_Property); } }
			
			/// <summary>
			/// Both columns bind the same child node. This one is exposed as
			/// CxvVariableTypeCode.UserProperty and shown in lower case, while txtFlow_var1 reads
			/// the node with neither setting.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtCid_var1_Property = CxvPropertyDeclaration.Register("txtCid_var1", typeof(MMDataSet_ProfileDa_Initia_ViewModel.SAcomp_GridData_ItemTemplate), new CxvVariableProperty {
							ExposeAs = CxvVariableTypeCode.UserProperty,
							DataPath = "@main.Input.FLOW.@y",
							DisplayedCase = CxsDisplayedCase.Lowercase });
			public static readonly CxvPropertyDeclaration txtFlow_var1_Property = CxvPropertyDeclaration.Register("txtFlow_var1", typeof(MMDataSet_ProfileDa_Initia_ViewModel.SAcomp_GridData_ItemTemplate), new CxvVariableProperty {
							DataPath = "@main.Input.FLOW.@y" });
		}
        /// <summary>
        /// Binds the FLOW node itself rather than one of its children. It is the same node whose
        /// children the grid counts.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBasis_var1_Property = CxvPropertyDeclaration.Register("lbtuBasis_var1", typeof(MMDataSet_ProfileDa_Initia_ViewModel), new CxvVariableProperty {
							DataPath = "@main.Input.FLOW" });
    }

    /// <summary>
    /// MMDataSet_ProfileDa_Initia.xaml 的交互逻辑
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMDataSet.MMDataSet_ProfileDa_Initia")]
    public partial class MMDataSet_ProfileDa_Initia : MMTabPage
    {
        public MMDataSet_ProfileDa_Initia()
        {
            // The view model type is set before InitializeComponent, in the same order as the
            // other pages.
            ViewModelType = typeof(MMDataSet_ProfileDa_Initia_ViewModel);
            InitializeComponent();
        }

    }
}
