/*
 * Declares the bindable fields of the inlet pipe thermal tab page: one frame state and the IN_U,
 * IN_TAMBOUT and IN_TAMBIN inputs. Fields follow the same pattern as the pipe page, a static
 * registered declaration plus a GetValue getter. Every value path ends in @InSecNo, which ties it
 * to the InSecNo parameter that the section collection selects.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	#region MMPresRelief_InletP_Therma_ViewModel class

	/// <summary>
	/// ViewModel class for the <see cref="MMPresRelief_InletP_Therma"/> control.
	/// </summary>
	public class MMPresRelief_InletP_Therma_ViewModel : MMTabPageViewModel
	{
		#region CxvPropertyDeclaration

		/// <summary>
		/// Declaration for the state property.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraThermal_state_Property = CxvPropertyDeclaration.Register(
			"fraThermal_state",
			typeof(MMPresRelief_InletP_Therma_ViewModel),
			new CxvGroupBoxProperty {
				IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.INSEC.@InSecNo", }
			});

		/// <summary>
		/// The frame is enabled by the same INSEC test of the current section that the pipe page
		/// frames use.
		/// </summary>
		public object fraThermal_state { get { return GetValue(fraThermal_state_Property); } }

		/// <summary>
		/// Declaration for the Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuU_IN_U_Property = CxvPropertyDeclaration.Register("lbtuU_IN_U", typeof(MMPresRelief_InletP_Therma_ViewModel),
			new CxvVariableProperty {
				DataPath = @"@main.Input.IN_U.@InSecNo",
			});

		/// <summary>
		/// Like the pipe page's plain inputs, these three declare only a data path, with no
		/// exposure type and no enable condition.
		/// </summary>
		public object lbtuU_IN_U { get { return GetValue(lbtuU_IN_U_Property); } }

		/// <summary>
		/// Declaration for the Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTAmbOut_IN_TAMBOUT_Property = CxvPropertyDeclaration.Register("lbtuTAmbOut_IN_TAMBOUT", typeof(MMPresRelief_InletP_Therma_ViewModel),
			new CxvVariableProperty {
				DataPath = @"@main.Input.IN_TAMBOUT.@InSecNo",
			});

		public object lbtuTAmbOut_IN_TAMBOUT { get { return GetValue(lbtuTAmbOut_IN_TAMBOUT_Property); } }

		/// <summary>
		/// Declaration for the Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTAmbIn_IN_TAMBIN_Property = CxvPropertyDeclaration.Register("lbtuTAmbIn_IN_TAMBIN", typeof(MMPresRelief_InletP_Therma_ViewModel),
			new CxvVariableProperty {
				DataPath = @"@main.Input.IN_TAMBIN.@InSecNo",
			});

		/// <summary>
		/// This is the last thermal input; the two declarations below only drive section selection.
		/// </summary>
		public object lbtuTAmbIn_IN_TAMBIN { get { return GetValue(lbtuTAmbIn_IN_TAMBIN_Property); } }

		/// <summary>
		/// Declaration for the mnuInSecNo Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuInSecNo_var2_Property = CxvPropertyDeclaration.Register("mnuInSecNo_var2", typeof(MMPresRelief_InletP_Therma_ViewModel),
			new CxvParameterProperty { Parameter = "InSecNo" });

		/// <summary>
		/// This is the same InSecNo parameter as on the pipe page; the collection below writes its
		/// selection into this property's Value.
		/// </summary>
		public object mnuInSecNo_var2 { get { return GetValue(mnuInSecNo_var2_Property); } }

		/// <summary>
		/// Declaration for the mnuInSecNo collection property.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuInSecNo_var1_Property = CxvPropertyDeclaration.Register("mnuInSecNo_var1", typeof(MMPresRelief_InletP_Therma_ViewModel),
			new CxvAdvCollectionProperty
			{
				DataPath = @"@main.Input.IN_LENGTH",
				SelectedItemBinding = @"mnuInSecNo_var2.Value",
				CreateNewPrompt = "Inlet pipe section:",
				CreateNewPromptResourceKey = "MMPresRelief_InletP_Therma_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_",
				CompletePaths = {
					@"EXINLTHRM",
				},
				AllowChange = false
			});

		/// <summary>
		/// The collection again lists entries of IN_LENGTH, the pipe length input, although this
		/// page shows no length field. It differs from the pipe page by having no ACINPIPE enable
		/// test and by listing EXINLTHRM as its complete path.
		/// </summary>
		public object mnuInSecNo_var1 { get { return GetValue(mnuInSecNo_var1_Property); } }

		#endregion CxvPropertyDeclaration
	}

	#endregion MMPresRelief_InletP_Therma_ViewModel class
}
