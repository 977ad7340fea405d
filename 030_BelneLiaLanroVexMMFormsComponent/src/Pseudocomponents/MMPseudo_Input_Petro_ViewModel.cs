/*
 * Declares the bindable data for the Petro tab page: a grid whose index basis reads
 * @main.Properties.Input.VALUE.@strPID, a strPID parameter, the CPPROP and UNPP nodes, and a
 * collection property over @main.Properties.Input.VALUE. Each property pairs a static registered
 * CxvPropertyDeclaration with a read-only getter that returns GetValue for it. The collection's
 * selection is tied to the parameter through mnuPropType_var2.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.Pseudocomponents
{
	public class MMPseudo_Input_Petro_ViewModel : MMTabPageViewModel
	{
		#region Child ViewModel Classes
		public class grdLEnds_GridData_ItemTemplate : MMViewModel
		{
			#region Properties
			/// <summary>
			/// Unlike txtFRAC_var1, this declaration also sets ExposeAs to the edit type code.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboCompID_var1_Property = CxvPropertyDeclaration.Register("cboCompID_var1", typeof(MMPseudo_Input_Petro_ViewModel.grdLEnds_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCodeHelper.CxEditTypeCode, DataPath = "@main.Properties.Input.VALUE.@strPID.@y" });
			/// <remarks>
			/// Read-only property
			/// </remarks>
			public object cboCompID_var1 { get { return GetValue(cboCompID_var1_Property); } }

			public static readonly CxvPropertyDeclaration txtFRAC_var1_Property = CxvPropertyDeclaration.Register("txtFRAC_var1", typeof(MMPseudo_Input_Petro_ViewModel.grdLEnds_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Properties.Input.VALUE.@strPID.@y" });
			/// <remarks>
			/// Read-only property
			/// </remarks>
			public object txtFRAC_var1 { get { return GetValue(txtFRAC_var1_Property); } }

			#endregion			
		}
		#endregion
		#region Properties
		/// <summary>
		/// ItemType makes each grid row a grdLEnds_GridData_ItemTemplate. The index basis comes
		/// from CreateLEndsIndexBasis, which runs when this static field is initialized.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdLEnds_GridData_Property = CxvPropertyDeclaration.Register("grdLEnds_GridData", typeof(MMPseudo_Input_Petro_ViewModel),
		new CxvVectorProperty() { ItemType = typeof(MMPseudo_Input_Petro_ViewModel.grdLEnds_GridData_ItemTemplate), IndexBasis = CreateLEndsIndexBasis() });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object grdLEnds_GridData { get { return GetValue(grdLEnds_GridData_Property); } }

		public static readonly CxvPropertyDeclaration mnuPropType_var2_Property = CxvPropertyDeclaration.Register("mnuPropType_var2", typeof(MMPseudo_Input_Petro_ViewModel), new CxvParameterProperty() { Parameter = "strPID" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object mnuPropType_var2 { get { return GetValue(mnuPropType_var2_Property); } }

		public static readonly CxvPropertyDeclaration mnuPropType_CPPROPB_Property = CxvPropertyDeclaration.Register("mnuPropType_CPPROPB", typeof(MMPseudo_Input_Petro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.CPPROP" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object mnuPropType_CPPROPB { get { return GetValue(mnuPropType_CPPROPB_Property); } }

		public static readonly CxvPropertyDeclaration mnuPropType_UNPPB_Property = CxvPropertyDeclaration.Register("mnuPropType_UNPPB", typeof(MMPseudo_Input_Petro_ViewModel), new CxvVariableProperty() { DataPath = "@main.Properties.CC Nodes.UNPP" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object mnuPropType_UNPPB { get { return GetValue(mnuPropType_UNPPB_Property); } }

		/// <summary>
		/// CompletePaths and EnteredPaths repeat the CPPROP and UNPP paths that mnuPropType_CPPROPB
		/// and mnuPropType_UNPPB expose. SelectedItemBinding names the Value of mnuPropType_var2,
		/// which is the strPID parameter property. CreateNewPrompt gives a literal prompt alongside
		/// its resource key.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuPropType_var1_Property = CxvPropertyDeclaration.Register("mnuPropType_var1", typeof(MMPseudo_Input_Petro_ViewModel), new CxvAdvCollectionProperty() { CreateNewPromptResourceKey = "MMPseudo_Input_Petro_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_type_", CompletePaths = { "@main.Properties.CC Nodes.CPPROP" }, EnteredPaths = { "@main.Properties.CC Nodes.UNPP" }, SelectedItemBinding = "mnuPropType_var2.Value", CreateNewPrompt = "Property type:", DataPath = "@main.Properties.Input.VALUE" });
		/// <remarks>
		/// Read-only property
		/// </remarks>
		public object mnuPropType_var1 { get { return GetValue(mnuPropType_var1_Property); } }

		#endregion		

		/// <summary>
		/// Builds a CxvChildCountIndexBasis over the strPID node of Input.VALUE, with UseChildId
		/// enabled, and returns it as the grid's index basis.
		/// </summary>
		private static CxvIndexBasisBase CreateLEndsIndexBasis()
		{
			CxvChildCountIndexBasis indexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Properties.Input.VALUE.@strPID", UseChildId = true };
			((CxvIndexBasisBase)indexBasis).Name = "y";
			return indexBasis;
		}
	}
}
