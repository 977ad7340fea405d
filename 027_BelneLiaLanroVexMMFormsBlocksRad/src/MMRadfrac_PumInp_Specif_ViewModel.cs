/*
 * Binds one tab page's input fields to data paths under "@main.Input" through static property
 * declarations, and exposes each bound value through a read-only getter built on GetValue. Some
 * declarations map one combo choice onto one or two underlying variables, one offers five
 * specification options with Count set to 2, and some read enable and visibility tests from
 * "@main.CC Nodes". When custom user input is requested, the request is published through the
 * event aggregator and any batch of requests that comes back in OtherInput is kept. The first such
 * request also starts a watch on the utility option list, provided the utility path expands. When
 * that watch reports a change, the kept batch is written in a single BatchSet call and then
 * dropped, and Unload detaches and releases the watch.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
	/// <summary>
	/// Each static declaration is registered against this type under the same name as its getter,
	/// and every getter returns the untyped value from GetValue. ogrTYPE writes "PARTIAL" or
	/// "TOTAL" to the TYPE input. The option list of Spec1 uses the same data paths as the five
	/// Spec1_* variable properties, so each of those inputs is reachable both through the selector
	/// and on its own. cbo2phase and cboNphase write to the same NPHASE and RETURN_PHASE paths and
	/// use different visibility tests (PHASE2 versus PHASE3). Only cboNphase has the
	/// Vapor-Liquid-Liquid option. For example, choosing "Liquid-Only" in either combo writes "1"
	/// to NPHASE and "L" to RETURN_PHASE. "Vapor-Liquid" writes "2" and gives RETURN_PHASE no
	/// Value. cbodfeedcon2 and cboDfeed_Conv share the VRSTG enable test but use different
	/// visibility tests.
	/// </summary>
	public class MMRadfrac_PumInp_Specif_ViewModel: MMTabPageViewModel {
		
		/// <summary>
		/// Identifies the <see cref="MMComboBox1_var1"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(
			"MMComboBox1_var1", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.ValueIdDescription,
				DataPath = "@main.Input.PAUTILITY_ID.@id",
				ShowDefaultNewItemDialog = false
			}
		);

		/// <summary>
		/// Identifies the <see cref="ogrTYPE_MultiMap"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrTYPE_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrTYPE_MultiMap", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{ 
					new CxvMultiMapVariable() { Name = "ogrTYPE_display", DataPath = "@main.Input.TYPE.@id" }
				},
				Options = 
				{ 
					new CxvMultiMapOption() { Display = "Partial (enter 2 specifications)" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Partial__enter_2_specifications_", Value = "ogrTYPE_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "ogrTYPE_display", Value = "PARTIAL" } } },
					new CxvMultiMapOption() { Display = "Total (enter 1 specification)" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Total__enter_1_specification_", Value = "ogrTYPE_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "ogrTYPE_display", Value = "TOTAL" } } }
				}
			}
		);

		/// <summary>
		/// Identifies the <see cref="MMSpinBox1_var1"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(
			"MMSpinBox1_var1", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.VAPOR_STAGE.@id"
			}
		);

		/// <summary>
		/// Identifies the <see cref="cbodfeedcon2_display"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cbodfeedcon2_display_Property = CxvPropertyDeclaration.Register(
			"cbodfeedcon2_display", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.ValueIdDescription,
				DataPath = "@main.Input.DFEED_CON2.@id",
				DisplayedCase = CxsDisplayedCase.None,
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.VRSTG.@id"
				},
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.GEPARCONV2.@id"
				}
			}
		);

		/// <summary>
		/// Identifies the <see cref="spnDEST_STAGE_var1"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnDEST_STAGE_var1_Property = CxvPropertyDeclaration.Register(
			"spnDEST_STAGE_var1", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.DEST_STAGE.@id"
			}
		);

		/// <summary>
		/// Identifies the <see cref="cboDfeed_Conv_display"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDfeed_Conv_display_Property = CxvPropertyDeclaration.Register(
			"cboDfeed_Conv_display", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.ValueIdDescription,
				DataPath = "@main.Input.DFEED_CONV.@id",
				DisplayedCase = CxsDisplayedCase.None,
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.VRSTG.@id"
				},
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.GEPARCONV3.@id"
				}
			}
		);

		/// <summary>
		/// Identifies the <see cref="lbtuPres_var1"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPres_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuPres_var1", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.CS_PRES.@id"
			}
		);

		/// <summary>
		/// Identifies the <see cref="cbo2phase_MultiMap"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cbo2phase_MultiMap_Property = CxvPropertyDeclaration.Register(
			"cbo2phase_MultiMap", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{ 
					new CxvMultiMapVariable() { Name = "cbo2phase_display", DataPath = "@main.Input.NPHASE.@id" },
					new CxvMultiMapVariable() { Name = "cbo2phase_var1", DataPath = "@main.Input.RETURN_PHASE.@id" }
				},
				Options = 
				{ 
					new CxvMultiMapOption() { Display = "Source-Phase" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Source_Phase", Value = "cbo2phase_MultiMapOption_1", Prompt = "Return stream phase is the same as the source phase." , PromptResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_same_as_the_s", Values = { new CxvMultiMapValue() { Variable = "cbo2phase_display", Value = "1" }, new CxvMultiMapValue() { Variable = "cbo2phase_var1" } } },
					new CxvMultiMapOption() { Display = "Liquid-Only" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "cbo2phase_MultiMapOption_2", Prompt = "Return stream is a liquid." , PromptResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid_", Values = { new CxvMultiMapValue() { Variable = "cbo2phase_display", Value = "1" }, new CxvMultiMapValue() { Variable = "cbo2phase_var1", Value = "L" } } },
					new CxvMultiMapOption() { Display = "Vapor-Only" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only", Value = "cbo2phase_MultiMapOption_3", Prompt = "Return stream is a vapor." , PromptResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor_", Values = { new CxvMultiMapValue() { Variable = "cbo2phase_display", Value = "1" }, new CxvMultiMapValue() { Variable = "cbo2phase_var1", Value = "V" } } },
					new CxvMultiMapOption() { Display = "Vapor-Liquid" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cbo2phase_MultiMapOption_4", Prompt = "Return stream is a mixture of vapor and liquid." , PromptResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and_", Values = { new CxvMultiMapValue() { Variable = "cbo2phase_display", Value = "2" }, new CxvMultiMapValue() { Variable = "cbo2phase_var1" } } }
				},
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.PHASE2"
				}
			}
		);

		/// <summary>
		/// Identifies the <see cref="cboNphase_MultiMap"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboNphase_MultiMap_Property = CxvPropertyDeclaration.Register(
			"cboNphase_MultiMap", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{ 
					new CxvMultiMapVariable() { Name = "cboNphase_display", DataPath = "@main.Input.NPHASE.@id" },
					new CxvMultiMapVariable() { Name = "cboNphase_var1", DataPath = "@main.Input.RETURN_PHASE.@id" }
				},
				Options = 
				{ 
					new CxvMultiMapOption() { Display = "Source-Phase" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Source_Phase_1", Value = "cboNphase_MultiMapOption_1", Prompt = "Return stream phase is the same as the source phase." , PromptResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_phase_is_the_same_as_the_s_1", Values = { new CxvMultiMapValue() { Variable = "cboNphase_display", Value = "1" }, new CxvMultiMapValue() { Variable = "cboNphase_var1" } } },
					new CxvMultiMapOption() { Display = "Liquid-Only" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1", Value = "cboNphase_MultiMapOption_2", Prompt = "Return stream is a liquid." , PromptResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_liquid__1", Values = { new CxvMultiMapValue() { Variable = "cboNphase_display", Value = "1" }, new CxvMultiMapValue() { Variable = "cboNphase_var1", Value = "L" } } },
					new CxvMultiMapOption() { Display = "Vapor-Only" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1", Value = "cboNphase_MultiMapOption_3", Prompt = "Return stream is a vapor." , PromptResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_vapor__1", Values = { new CxvMultiMapValue() { Variable = "cboNphase_display", Value = "1" }, new CxvMultiMapValue() { Variable = "cboNphase_var1", Value = "V" } } },
					new CxvMultiMapOption() { Display = "Vapor-Liquid" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", Value = "cboNphase_MultiMapOption_4", Prompt = "Return stream is a mixture of vapor and liquid." , PromptResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and__1", Values = { new CxvMultiMapValue() { Variable = "cboNphase_display", Value = "2" }, new CxvMultiMapValue() { Variable = "cboNphase_var1" } } },
					new CxvMultiMapOption() { Display = "Vapor-Liquid-Liquid" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboNphase_MultiMapOption_5", Prompt = "Return stream is a mixture of vapor and 2 liquids." , PromptResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Prompt_Return_stream_is_a_mixture_of_vapor_and__2", Values = { new CxvMultiMapValue() { Variable = "cboNphase_display", Value = "3" }, new CxvMultiMapValue() { Variable = "cboNphase_var1" } } }
				},
				IsVisibleCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.PHASE3"
				}
			}
		);

		/// <summary>
		/// Identifies the <see cref="spnSOURCE_STAGE_var1"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnSOURCE_STAGE_var1_Property = CxvPropertyDeclaration.Register(
			"spnSOURCE_STAGE_var1", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.SOURCE_STAGE.@id"
			}
		);

		/// <summary>
		/// Identifies the <see cref="cboDraw_Phase_MultiMap"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDraw_Phase_MultiMap_Property = CxvPropertyDeclaration.Register(
			"cboDraw_Phase_MultiMap", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvMultiMapProperty()
			{
				Variables = 
				{ 
					new CxvMultiMapVariable() { Name = "cboDraw_Phase_display", DataPath = "@main.Input.DRAW_PHASE.@id" }
				},
				Options = 
				{ 
					new CxvMultiMapOption() { Display = "Liquid" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Liquid", Value = "cboDraw_Phase_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "cboDraw_Phase_display", Value = "L" } } },
					new CxvMultiMapOption() { Display = "1st Liquid" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_1st_Liquid", Value = "cboDraw_Phase_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "cboDraw_Phase_display", Value = "L1" } } },
					new CxvMultiMapOption() { Display = "2nd Liquid" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_2nd_Liquid", Value = "cboDraw_Phase_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "cboDraw_Phase_display", Value = "L2" } } },
					new CxvMultiMapOption() { Display = "Vapor" , DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvMultiMapOption_Display_Vapor", Value = "cboDraw_Phase_MultiMapOption_4", Values = { new CxvMultiMapValue() { Variable = "cboDraw_Phase_display", Value = "V" } } }
				}
			}
		);

		/// <summary>
		/// Identifies the <see cref="Spec1"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration Spec1_Property = CxvPropertyDeclaration.Register(
			"Spec1", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvSpecProperty()
			{
				Options = 
				{ 
					new CxvSpecOption() { Display = "Flow ", DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Flow", DataPath = "@main.Input.BASIS_CSFLOW.@id" },
					new CxvSpecOption() { Display = "Temperature", DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Temperature", DataPath = "@main.Input.CS_TEMP.@id" },
					new CxvSpecOption() { Display = "Heat duty", DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", DataPath = "@main.Input.CS_DUTY.@id" },
					new CxvSpecOption() { Display = "Temperature change", DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Temperature_change", DataPath = "@main.Input.CS_DELT.@id" },
					new CxvSpecOption() { Display = "Molar vapor fraction", DisplayResourceKey = "MMRadfrac_PumInp_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction", DataPath = "@main.Input.CS_VFRAC.@id" }
				},
				Count = 2
			}
		);

		/// <summary>
		/// Identifies the <see cref="Spec1_BASIS_CSFLOW"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration Spec1_BASIS_CSFLOW_Property = CxvPropertyDeclaration.Register(
			"Spec1_BASIS_CSFLOW", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.BASIS_CSFLOW.@id"
			}
		);

		/// <summary>
		/// Identifies the <see cref="Spec1_CS_TEMP"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration Spec1_CS_TEMP_Property = CxvPropertyDeclaration.Register(
			"Spec1_CS_TEMP", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.CS_TEMP.@id"
			}
		);

		/// <summary>
		/// Identifies the <see cref="Spec1_CS_DUTY"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration Spec1_CS_DUTY_Property = CxvPropertyDeclaration.Register(
			"Spec1_CS_DUTY", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.CS_DUTY.@id"
			}
		);

		/// <summary>
		/// Identifies the <see cref="Spec1_CS_DELT"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration Spec1_CS_DELT_Property = CxvPropertyDeclaration.Register(
			"Spec1_CS_DELT", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.CS_DELT.@id"
			}
		);

		/// <summary>
		/// Identifies the <see cref="Spec1_CS_VFRAC"/> dependency property.
		/// </summary>
		public static readonly CxvPropertyDeclaration Spec1_CS_VFRAC_Property = CxvPropertyDeclaration.Register(
			"Spec1_CS_VFRAC", 
			typeof(MMRadfrac_PumInp_Specif_ViewModel), 
			new CxvVariableProperty()
			{
				DataPath = "@main.Input.CS_VFRAC.@id"
			}
		);


		/// <summary>
		/// Watch on the option_list attribute of the utility path. GetCustomUserInput creates it at
		/// most once while it is null and subscribes the change handler to it. Unload unsubscribes
		/// it, unloads it and sets it back to null, so a later request can build a fresh one.
		/// </summary>
		private ICxsDataWatch _watch;
		/// <summary>
		/// Batch requests that a subscriber returns through args.OtherInput. They are held here
		/// until the watch reports a change, then written together and cleared. The field is null
		/// when no batch is pending or when OtherInput was not a List&lt;CxsBatchRequest&gt;.
		/// </summary>
		private List<CxsBatchRequest> _templatedValues;

		/// <summary>
		/// Value of property <see cref="MMComboBox1_var1_Property"/>
		/// </summary>
		public object MMComboBox1_var1 { get { return GetValue(MMComboBox1_var1_Property); } }

		/// <summary>
		/// Value of property <see cref="ogrTYPE_MultiMap_Property"/>
		/// </summary>
		public object ogrTYPE_MultiMap { get { return GetValue(ogrTYPE_MultiMap_Property); } }

		/// <summary>
		/// Value of property <see cref="MMSpinBox1_var1_Property"/>
		/// </summary>
		public object MMSpinBox1_var1 { get { return GetValue(MMSpinBox1_var1_Property); } }

		/// <summary>
		/// Value of property <see cref="cbodfeedcon2_display_Property"/>
		/// </summary>
		public object cbodfeedcon2_display { get { return GetValue(cbodfeedcon2_display_Property); } }

		/// <summary>
		/// Value of property <see cref="spnDEST_STAGE_var1_Property"/>
		/// </summary>
		public object spnDEST_STAGE_var1 { get { return GetValue(spnDEST_STAGE_var1_Property); } }

		/// <summary>
		/// Value of property <see cref="cboDfeed_Conv_display_Property"/>
		/// </summary>
		public object cboDfeed_Conv_display { get { return GetValue(cboDfeed_Conv_display_Property); } }

		/// <summary>
		/// Value of property <see cref="lbtuPres_var1_Property"/>
		/// </summary>
		public object lbtuPres_var1 { get { return GetValue(lbtuPres_var1_Property); } }

		/// <summary>
		/// Value of property <see cref="cbo2phase_MultiMap_Property"/>
		/// </summary>
		public object cbo2phase_MultiMap { get { return GetValue(cbo2phase_MultiMap_Property); } }

		/// <summary>
		/// Value of property <see cref="cboNphase_MultiMap_Property"/>
		/// </summary>
		public object cboNphase_MultiMap { get { return GetValue(cboNphase_MultiMap_Property); } }

		/// <summary>
		/// Value of property <see cref="spnSOURCE_STAGE_var1_Property"/>
		/// </summary>
		public object spnSOURCE_STAGE_var1 { get { return GetValue(spnSOURCE_STAGE_var1_Property); } }

		/// <summary>
		/// Value of property <see cref="cboDraw_Phase_MultiMap_Property"/>
		/// </summary>
		public object cboDraw_Phase_MultiMap { get { return GetValue(cboDraw_Phase_MultiMap_Property); } }

		/// <summary>
		/// Value of property <see cref="Spec1_Property"/>
		/// </summary>
		public object Spec1 { get { return GetValue(Spec1_Property); } }

		/// <summary>
		/// Value of property <see cref="Spec1_BASIS_CSFLOW_Property"/>
		/// </summary>
		public object Spec1_BASIS_CSFLOW { get { return GetValue(Spec1_BASIS_CSFLOW_Property); } }

		/// <summary>
		/// Value of property <see cref="Spec1_CS_TEMP_Property"/>
		/// </summary>
		public object Spec1_CS_TEMP { get { return GetValue(Spec1_CS_TEMP_Property); } }

		/// <summary>
		/// Value of property <see cref="Spec1_CS_DUTY_Property"/>
		/// </summary>
		public object Spec1_CS_DUTY { get { return GetValue(Spec1_CS_DUTY_Property); } }

		/// <summary>
		/// Value of property <see cref="Spec1_CS_DELT_Property"/>
		/// </summary>
		public object Spec1_CS_DELT { get { return GetValue(Spec1_CS_DELT_Property); } }

		/// <summary>
		/// Value of property <see cref="Spec1_CS_VFRAC_Property"/>
		/// </summary>
		public object Spec1_CS_VFRAC { get { return GetValue(Spec1_CS_VFRAC_Property); } }

		/// <summary>
		/// Handles a request for custom user input in three steps. It ensures the utility watch
		/// exists, publishes the request with the node type added, and then stores whatever batch
		/// the subscribers placed in OtherInput. The stored batch is applied later by the watch
		/// handler, not here.
		/// </summary>
		public override void GetCustomUserInput(GetCustomUserInputEventArgs args) {
			// The base handling runs first and still runs when the method returns early below.
			base.GetCustomUserInput(args);
			// Without a container the event aggregator cannot be resolved, so nothing is published
			// or stored. No watch is created on this path either.
			if (UnityContainer == null) return;

			// Creation is guarded so that repeated requests reuse one watch. Without the guard,
			// each call would add another watch and attach the handler again.
			if (_watch == null) {
				// The relative path is expanded against the current node. If expansion yields
				// null, no watch is made and the handler is never subscribed, so a stored batch
				// stays pending. A later call tries again because _watch is still null.
				string utilityPath = ExpandDataPath("@main.Input.PAUTILITY_ID.@id");
				if (utilityPath != null) {
					_watch = CreateCxsWatch();
					// Watches the utility's "option_list" attribute rather than its value, so the
					// handler runs when the list of available options changes.
					_watch.AddWatch(utilityPath, "option_list");
					// The handler is attached only after the watch path is added, and Unload
					// removes this same subscription.
					_watch.ValuesChanged += _watch_ValuesChanged;
				}
			}

			// The action is set to None before the args are published. The caller therefore sees
			// None unless a subscriber changes it.
			args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.None;
			// Parameters may arrive null, and assigning through the indexer on a null dictionary
			// would throw. An existing dictionary keeps its entries, and only the NodeType key is
			// overwritten.
			if (args.Parameters == null) {
				args.Parameters = new Dictionary<string, object>();
			}
			// NodeType is the "type" attribute of the main node. The as-cast makes it null when
			// that value is missing or is not a string.
			args.Parameters["NodeType"] = ExpandDataPathAndGet("@main", "type") as string;
			// The args are published to the GetCustomUserInputEvent subscribers resolved from the
			// container. The next step reads OtherInput once Publish returns, so it sees only what
			// was placed on args by then.
			UnityContainer.Resolve<IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);

			// Each request replaces any batch still pending from an earlier call. When OtherInput
			// is absent or of another type, the as-cast gives null and the earlier batch is
			// discarded.
			_templatedValues = args.OtherInput as List<CxsBatchRequest>;

		}

		/// <summary>
		/// Runs whenever the watched option list changes, and applies the pending batch only once.
		/// For example, a request stores three batch requests, the first change writes all three in
		/// one call and clears the field, and a second change writes nothing.
		/// </summary>
		private void _watch_ValuesChanged(object sender, EventArgs e) {
			// Both a pending batch and a resolved provider are needed. If the provider is null,
			// the batch is kept and tried again on the next change.
			if (_templatedValues != null && ResolvedCxsProvider != null) {
				// The list is copied into an array for the request data, so the cleared field
				// below does not affect the request being sent.
				var req = new CxsBatchRequestData(_templatedValues.ToArray());
				// All stored requests go to the provider in one BatchSet call rather than one call
				// per value.
				ResolvedCxsProvider.BatchSet(req);
				// Clearing the field makes the batch apply once. Later changes do nothing until
				// another GetCustomUserInput call stores a new batch.
				_templatedValues = null;
			}
		}

		/// <summary>
		/// Called when the screen is about to unload
		/// </summary>
		public override void Unload() {
			// The base unload runs before the watch is released.
			base.Unload();
			// The watch exists only if a request came in with a container and the utility path
			// expanded. Otherwise there is nothing to release.
			if (_watch != null) {
				// The handler is detached before the watch is unloaded, so a change raised during
				// teardown does not reach this view model.
				_watch.ValuesChanged -= _watch_ValuesChanged;
				_watch.Unload();
				// Resetting to null lets the next GetCustomUserInput call create and subscribe a
				// new watch.
				_watch = null;
			}
		}

	}
}
