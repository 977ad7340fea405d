/*
 * Declares the bindable fields of the inlet pipe tab page: three frame states, the pipe schedule,
 * material and nominal diameter choices, and the length, inside diameter, roughness, elevation and
 * fitting K inputs. Each field pairs a static CxvPropertyDeclaration, registered once against this
 * view model type, with a getter that reads it back through GetValue. Per-section data paths end
 * in @InSecNo. That is the name of the parameter declared near the end, and the section
 * collection's selection binds to that parameter, so the edited values belong to the chosen inlet
 * pipe section.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	#region MMPresRelief_InletP_Pipe_ViewModel class

	/// <summary>
	/// ViewModel class for the <see cref="MMPresRelief_InletP_Pipe"/> control.
	/// </summary>
	public class MMPresRelief_InletP_Pipe_ViewModel : MMTabPageViewModel
	{
		#region CxvPropertyDeclaration

		/// <summary>
		/// Declaration for the state property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(
			"MMFrame1_state",
			typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvGroupBoxProperty {
				IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.INSEC.@InSecNo", }
			});

		/// <summary>
		/// MMFrame1 is enabled by a logical test on the INSEC node of the current section.
		/// fraPipeSect and fraPipeOptional use the identical path, so the three frames switch on
		/// and off together.
		/// </summary>
		public object MMFrame1_state { get { return GetValue(MMFrame1_state_Property); } }

		/// <summary>
		/// Declaration for the Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboPipeSchedule_var1_Property = CxvPropertyDeclaration.Register("cboPipeSchedule_var1", typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvVariableProperty {
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = @"@main.Input.IN_SCHEDULE.@InSecNo",
				IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.INPIPESCH.@InSecNo", }
			});

		/// <summary>
		/// The schedule is exposed as a string and carries its own enable test on INPIPESCH for the
		/// same section, instead of relying only on the frame's INSEC test.
		/// </summary>
		public object cboPipeSchedule_var1 { get { return GetValue(cboPipeSchedule_var1_Property); } }

		/// <summary>
		/// Declaration for the MultiMap property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboPipeMatl_MultiMap_Property = CxvPropertyDeclaration.Register("cboPipeMatl_MultiMap", typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvMultiMapProperty {
				Variables = {
					new CxvMultiMapVariable
					{ Name = "cboPipeMatl_var1", DataPath = @"@main.Input.IN_MATERIAL.@InSecNo", }
				},
				Options = {
					new CxvMultiMapOption
					{
						// Each option has an internal Value name for the list and a Values entry
						// that writes a keyword into IN_MATERIAL. For example, choosing Stainless
						// steel stores STAINLESS for the current section. The Variable field in
						// each entry must stay equal to the name declared under Variables,
						// cboPipeMatl_var1.
						Display = "Carbon steel",
						DisplayResourceKey = "MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Display_Carbon_steel",
						Value = "cboPipeMatl_MultiMapOption_1",
						Prompt = "Indicates Carbon Steel will be used as  the material of construction for the pipe.",
						PromptResourceKey = "MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Carbon_Steel_will_be_used_as_",
						Values = {
							new CxvMultiMapValue
							{ Variable = "cboPipeMatl_var1", Value = "CARBON-STEEL", },
						},
					},
					new CxvMultiMapOption
					{
						Display = "Stainless steel",
						DisplayResourceKey = "MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Display_Stainless_steel",
						Value = "cboPipeMatl_MultiMapOption_2",
						Prompt = "Indicates Stainless Steel will be used as the material of construction for the pipe.",
						PromptResourceKey = "MMPresRelief_InletP_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Stainless_Steel_will_be_used_",
						Values = {
							new CxvMultiMapValue
							{ Variable = "cboPipeMatl_var1", Value = "STAINLESS", },
						},
					},
				},
			});

		/// <summary>
		/// Unlike the schedule and diameter selectors, the material map declares no enable
		/// condition of its own.
		/// </summary>
		public object cboPipeMatl_MultiMap { get { return GetValue(cboPipeMatl_MultiMap_Property); } }

		/// <summary>
		/// Declaration for the Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboPipeNomDiam_var1_Property = CxvPropertyDeclaration.Register("cboPipeNomDiam_var1", typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvVariableProperty {
				ExposeAs = CxvVariableTypeCode.String,
				DataPath = @"@main.Input.IN_NOMINAL_D.@InSecNo",
				IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.INPIPEDIA.@InSecNo", }
			});

		/// <summary>
		/// Nominal diameter uses the same setup as the schedule: string exposure and an enable
		/// test, here on INPIPEDIA, for the same section.
		/// </summary>
		public object cboPipeNomDiam_var1 { get { return GetValue(cboPipeNomDiam_var1_Property); } }

		/// <summary>
		/// Declaration for the state property.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraPipeSect_state_Property = CxvPropertyDeclaration.Register(
			"fraPipeSect_state",
			typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvGroupBoxProperty {
				IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.INSEC.@InSecNo", }
			});

		/// <summary>
		/// This frame uses the same INSEC test as MMFrame1. Changing the path on only one of them
		/// would let the frames get out of step.
		/// </summary>
		public object fraPipeSect_state { get { return GetValue(fraPipeSect_state_Property); } }

		/// <summary>
		/// Declaration for the Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPipeLength_IN_LENGTH_Property = CxvPropertyDeclaration.Register("lbtuPipeLength_IN_LENGTH", typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvVariableProperty {
				DataPath = @"@main.Input.IN_LENGTH.@InSecNo",
			});

		/// <summary>
		/// The length and diameter inputs set only a data path, with no string exposure and no
		/// enable condition. IN_LENGTH without the section suffix is also the collection path of
		/// mnuInSecNo_var1 below.
		/// </summary>
		public object lbtuPipeLength_IN_LENGTH { get { return GetValue(lbtuPipeLength_IN_LENGTH_Property); } }

		/// <summary>
		/// Declaration for the Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPipeDiam_IN_ACTUAL_DI_Property = CxvPropertyDeclaration.Register("lbtuPipeDiam_IN_ACTUAL_DI", typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvVariableProperty {
				DataPath = @"@main.Input.IN_ACTUAL_DI.@InSecNo",
			});

		/// <summary>
		/// This reads the actual inside diameter, IN_ACTUAL_DI, which is a separate path from the
		/// nominal diameter chosen above.
		/// </summary>
		public object lbtuPipeDiam_IN_ACTUAL_DI { get { return GetValue(lbtuPipeDiam_IN_ACTUAL_DI_Property); } }

		/// <summary>
		/// Declaration for the state property.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraPipeOptional_state_Property = CxvPropertyDeclaration.Register(
			"fraPipeOptional_state",
			typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvGroupBoxProperty {
				IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.INSEC.@InSecNo", }
			});

		/// <summary>
		/// This is the third frame with the shared INSEC enable test.
		/// </summary>
		public object fraPipeOptional_state { get { return GetValue(fraPipeOptional_state_Property); } }

		/// <summary>
		/// Declaration for the Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPipeRuff_var1_Property = CxvPropertyDeclaration.Register("lbtuPipeRuff_var1", typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvVariableProperty {
				DataPath = @"@main.Input.IN_ROUGHNESS.@InSecNo",
			});

		public object lbtuPipeRuff_var1 { get { return GetValue(lbtuPipeRuff_var1_Property); } }

		/// <summary>
		/// Declaration for the Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPipeRise_var1_Property = CxvPropertyDeclaration.Register("lbtuPipeRise_var1", typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvVariableProperty {
				DataPath = @"@main.Input.IN_ELEVATION.@InSecNo",
			});

		/// <summary>
		/// Elevation is stored per section under IN_ELEVATION.
		/// </summary>
		public object lbtuPipeRise_var1 { get { return GetValue(lbtuPipeRise_var1_Property); } }

		/// <summary>
		/// Declaration for the Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPipeExpK_var1_Property = CxvPropertyDeclaration.Register("lbtuPipeExpK_var1", typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvVariableProperty {
				DataPath = @"@main.Input.IN_EXPAND_K.@InSecNo",
			});

		/// <summary>
		/// Expansion and reducer K values are kept in two separate inputs, IN_EXPAND_K and
		/// IN_REDUCER_K.
		/// </summary>
		public object lbtuPipeExpK_var1 { get { return GetValue(lbtuPipeExpK_var1_Property); } }

		/// <summary>
		/// Declaration for the Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPipeRedK_var1_Property = CxvPropertyDeclaration.Register("lbtuPipeRedK_var1", typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvVariableProperty {
				DataPath = @"@main.Input.IN_REDUCER_K.@InSecNo",
			});

		/// <summary>
		/// This is the last per-section input; the two declarations below handle section selection,
		/// not values.
		/// </summary>
		public object lbtuPipeRedK_var1 { get { return GetValue(lbtuPipeRedK_var1_Property); } }

		/// <summary>
		/// Declaration for the mnuInSecNo Var property.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuInSecNo_var2_Property = CxvPropertyDeclaration.Register("mnuInSecNo_var2", typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvParameterProperty { Parameter = "InSecNo" });

		public object mnuInSecNo_var2 { get { return GetValue(mnuInSecNo_var2_Property); } }

		/// <summary>
		/// Declaration for the mnuInSecNo collection property.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuInSecNo_var1_Property = CxvPropertyDeclaration.Register("mnuInSecNo_var1", typeof(MMPresRelief_InletP_Pipe_ViewModel),
			new CxvAdvCollectionProperty
			{
				DataPath = @"@main.Input.IN_LENGTH",
				SelectedItemBinding = @"mnuInSecNo_var2.Value",
				CreateNewPrompt = "Inlet pipe section:",
				CreateNewPromptResourceKey = "MMPresRelief_InletP_Pipe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_",
				IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.ACINPIPE", },
				CompletePaths = {
					@"EXINLPIPE",
				},
				AllowChange = false
			});

		/// <summary>
		/// The section collection is built over IN_LENGTH without a section suffix, so it lists
		/// entries of that input, and it writes the selected entry to mnuInSecNo_var2.Value.
		/// Creating a new entry shows the inlet pipe section prompt. The whole list is enabled by
		/// the ACINPIPE node, which has no section index, and EXINLPIPE is its complete path.
		/// </summary>
		public object mnuInSecNo_var1 { get { return GetValue(mnuInSecNo_var1_Property); } }

		#endregion CxvPropertyDeclaration
	}

	#endregion MMPresRelief_InletP_Pipe_ViewModel class
}
