/*
 * Backs a tab page that edits one property entry of the input data, chosen by the parameter
 * strPID. Each public property is a static CxvPropertyDeclaration that maps a control onto a data
 * path, and each getter only returns GetValue for that declaration, so no value is held in a
 * field. The menu collection binds its selected item to the strPID parameter. Every path
 * containing @strPID, and the ShowBasis test, then follows whichever entry is selected.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    public class MMLeprop_Specif_Specif_ViewModel : MMTabPageViewModel
    {

        public class grdLEnds_GridData_ItemTemplate : MMViewModel
        {

			/// <summary>
			/// Reads the node PROP_VALUE.&lt;strPID&gt;.&lt;y&gt; for this row. For example, with
			/// strPID = "SULFUR" and y = 2, it reads the third child counted from zero.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtFRAC_var1_Property = CxvPropertyDeclaration.Register (nameof(txtFRAC_var1), typeof(MMLeprop_Specif_Specif_ViewModel.grdLEnds_GridData_ItemTemplate), new CxvVariableProperty {DataPath= "@main.Input.PROP_VALUE.@strPID.@y"});

            public object txtFRAC_var1
            {
                get
                {
                    return this.GetValue(txtFRAC_var1_Property);
                }
            }

			/// <summary>
			/// Points at the same node as txtFRAC_var1, so both controls in a row share one value;
			/// this declaration additionally exposes it as an Object.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboCompID_var1_Property = CxvPropertyDeclaration.Register (nameof(cboCompID_var1), typeof(MMLeprop_Specif_Specif_ViewModel.grdLEnds_GridData_ItemTemplate), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Object, DataPath= "@main.Input.PROP_VALUE.@strPID.@y"});

            public object cboCompID_var1
            {
                get
                {
                    return this.GetValue(cboCompID_var1_Property);
                }
            }}

		public static readonly CxvPropertyDeclaration grdLEnds_GridData_Property = CxvPropertyDeclaration.Register (nameof(grdLEnds_GridData), typeof(MMLeprop_Specif_Specif_ViewModel), new CxvVectorProperty {ItemType = typeof(MMLeprop_Specif_Specif_ViewModel.grdLEnds_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.PROP_VALUE.@strPID", UseChildId = true}});

        public object grdLEnds_GridData
		{
			get
			{
				return this.GetValue(grdLEnds_GridData_Property); 
			}
		}
		


        public static readonly CxvPropertyDeclaration mnuPropType_var2_Property = CxvPropertyDeclaration.Register (nameof(mnuPropType_var2), typeof(MMLeprop_Specif_Specif_ViewModel), new CxvParameterProperty {Parameter = "strPID"});

        public object mnuPropType_var2
		{
			get
			{
				return this.GetValue(mnuPropType_var2_Property); 
			}
		}
		



		/// <summary>
		/// This path, and the two declared below it, are also listed in mnuPropType_var1's
		/// CompletePaths and EnteredPaths. They are exposed here as separate properties for the
		/// page to read.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuPropType_UNLEPROPB_Property = CxvPropertyDeclaration.Register (nameof(mnuPropType_UNLEPROPB), typeof(MMLeprop_Specif_Specif_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.UNLEPROP"});

        public object mnuPropType_UNLEPROPB
		{
			get
			{
				return this.GetValue(mnuPropType_UNLEPROPB_Property); 
			}
		}
		



		public static readonly CxvPropertyDeclaration mnuPropType_UNLEPPBASB_Property = CxvPropertyDeclaration.Register (nameof(mnuPropType_UNLEPPBASB), typeof(MMLeprop_Specif_Specif_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.UNLEPPBAS"});

        public object mnuPropType_UNLEPPBASB
		{
			get
			{
				return this.GetValue(mnuPropType_UNLEPPBASB_Property); 
			}
		}
		



		public static readonly CxvPropertyDeclaration mnuPropType_CPLEPROPB_Property = CxvPropertyDeclaration.Register (nameof(mnuPropType_CPLEPROPB), typeof(MMLeprop_Specif_Specif_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CPLEPROP"});

        public object mnuPropType_CPLEPROPB
		{
			get
			{
				return this.GetValue(mnuPropType_CPLEPROPB_Property); 
			}
		}
		



		/// <summary>
		/// Lists the children of PROP_VALUE as the menu's items, with the selection tied to strPID.
		/// The prompt text is shown when a new entry is created, and it has a resource key for
		/// localization. CPLEPROP is listed as complete, while UNLEPROP and UNLEPPBAS are listed as
		/// entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuPropType_var1_Property = CxvPropertyDeclaration.Register (nameof(mnuPropType_var1), typeof(MMLeprop_Specif_Specif_ViewModel), new CxvAdvCollectionProperty {DataPath = "@main.Input.PROP_VALUE", SelectedItemBinding = "mnuPropType_var2.Value", CreateNewPrompt = "Property type:", CreateNewPromptResourceKey = "MMLeprop_Specif_Specif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_type_", CompletePaths = { "@main.CC Nodes.CPLEPROP" }, EnteredPaths = {"@main.CC Nodes.UNLEPROP", "@main.CC Nodes.UNLEPPBAS"}});

        public object mnuPropType_var1
		{
			get
			{
				return this.GetValue(mnuPropType_var1_Property); 
			}
		}
		



		
		
        /// <summary>
        /// An Or over 19 equality tests on strPID: it is true when strPID equals any listed id. For
        /// example, "CETANE" gives true, while an id not in the list gives false.
        /// </summary>
        public static CxvPropertyDeclaration ShowBasis_Property = CxvPropertyDeclaration.Register (nameof(ShowBasis), typeof(MMLeprop_Specif_Specif_ViewModel), new CxvLogicalProperty {Operator = CxvLogicalOperator.Or, Tests = {new CxvLogicalTest {Parameter = "strPID", Value = "SULFUR"}, new CxvLogicalTest {Parameter = "strPID", Value = "BASIC-N2"}
            , new CxvLogicalTest {Parameter = "strPID", Value = "HYDROGEN"}, new CxvLogicalTest {Parameter = "strPID", Value = "OXYGEN"}, new CxvLogicalTest {Parameter = "strPID", Value = "METAL"}, new CxvLogicalTest {Parameter = "strPID", Value = "PARAFFIN"}
            , new CxvLogicalTest {Parameter = "strPID", Value = "NAPHTHEN"}, new CxvLogicalTest {Parameter = "strPID", Value = "OLEFIN"}, new CxvLogicalTest {Parameter = "strPID", Value = "AROMATIC"}, new CxvLogicalTest {Parameter = "strPID", Value = "CARBON"}
            , new CxvLogicalTest {Parameter = "strPID", Value = "MERCAPTA"}, new CxvLogicalTest {Parameter = "strPID", Value = "TOTAL-N2"}, new CxvLogicalTest {Parameter = "strPID", Value = "IRON"}, new CxvLogicalTest {Parameter = "strPID", Value = "NICKEL"}
            , new CxvLogicalTest {Parameter = "strPID", Value = "VANADIUM"}, new CxvLogicalTest {Parameter = "strPID", Value = "COCARBON"}, new CxvLogicalTest {Parameter = "strPID", Value = "ASPHALTE"}, new CxvLogicalTest {Parameter = "strPID", Value = "BROMINE"}
            , new CxvLogicalTest {Parameter = "strPID", Value = "CETANE"}}});

		public object ShowBasis
		{
			get 
			{ 
				return this.GetValue(ShowBasis_Property);
			}
		}


        /// <summary>
        /// Each of the three options writes one value into PROP_BASIS.&lt;strPID&gt;. For example,
        /// choosing "Mole" sets MMComboBox4_var1 to "MOLE". Visibility comes from the node
        /// HASBASIS.&lt;strPID&gt;, not from ShowBasis.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register (nameof(MMComboBox4_MultiMap), typeof(MMLeprop_Specif_Specif_ViewModel), new CxvMultiMapProperty {Variables = {new CxvMultiMapVariable {Name = "MMComboBox4_var1", DataPath = "@main.Input.PROP_BASIS.@strPID"}}, Options = {new CxvMultiMapOption { Display = "Mass", DisplayResourceKey = "MMLeprop_Specif_Specif_ViewModel__CxvMultiMapOption_Display_Mass", Value = "MMComboBox4_MultiMapOption_1", Values = {new CxvMultiMapValue {Variable = "MMComboBox4_var1", Value = "MASS"}}}
            , new CxvMultiMapOption { Display = "Mole", DisplayResourceKey = "MMLeprop_Specif_Specif_ViewModel__CxvMultiMapOption_Display_Mole", Value = "MMComboBox4_MultiMapOption_2", Values = {new CxvMultiMapValue {Variable = "MMComboBox4_var1", Value = "MOLE"}}}
            , new CxvMultiMapOption { Display = "StdVol", DisplayResourceKey = "MMLeprop_Specif_Specif_ViewModel__CxvMultiMapOption_Display_StdVol", Value = "MMComboBox4_MultiMapOption_3", Values = {new CxvMultiMapValue {Variable = "MMComboBox4_var1", Value = "STDVOL"}}}}, IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.HASBASIS.@strPID"}});

        public object MMComboBox4_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox4_MultiMap_Property); 
			}
		}
		

    }
}
