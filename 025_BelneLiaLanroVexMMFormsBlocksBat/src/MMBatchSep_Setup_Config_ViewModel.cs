#pragma warning disable CS0219 // Supress "The Variable is assigned but it's value is never used" warning for Custom CxvProperty that are declared Static readonly

/*
 * CXV Generator 38.0.0.380
 * C#, MVVM / WPF V4.
 *
 * WARNING! All changes made in this file will be lost!
 */

using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.ObjectBuilder2;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	/// <summary>
	/// View model for the batch separation setup tab. Every public property only reads its
	/// registered CxvPropertyDeclaration through GetValue, and none of them have setters. Enabling,
	/// visibility and the conversion between UI values and model values are all declared in the
	/// static registrations above, driven by the block's CONFGn logical flags and input values.
	/// </summary>
	public class MMBatchSep_Setup_Config_ViewModel : MMTabPageViewModel
	{
		#region Custom CxvProperty
		public static readonly CxvPropertyDeclaration ogrConfig_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrConfig_MultiMap",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvMultiMapProperty {
				Variables = { new CxvMultiMapVariable { Name="ogrConfig", DataPath="@main.Input.CONFIG" } },
				Options = {
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_Column, Value="ogrConfig_MultiMapOption_1",
						Values = { new CxvMultiMapValue { Variable="ogrConfig", Value="COLUMN" } }
					 },
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_Pot, Value="ogrConfig_MultiMapOption_2",
						Values = { new CxvMultiMapValue { Variable="ogrConfig", Value="POT" } }
					 },
				}
			});

		#endregion

		#region CxvProperty
		/// <summary>
		/// Number of stages in the column including condenser and reboiler.
		/// </summary>
		public static readonly CxvPropertyDeclaration NStage_Property = CxvPropertyDeclaration.Register(
			"NStage",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("NSTAGE"),
				IsEnabledCondition = new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG12") }
			});

		/// <summary>
		/// Choose the phases in the column calculations. Running time can be reduced by considering a subset of all possible phases.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboNphase_MultiMap_Property = CxvPropertyDeclaration.Register(
			"cboNphase_MultiMap",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvPropertySelector {
				Choices = { new CxvPropertyChoice{
						// Exactly one choice in the selector applies, and which one depends on the
						// block's configuration flags. CONFG8 and CONFG10 gate separate option
						// lists that both write the same VALIDPHASES variable. Option values such
						// as "cboNphase_MultiMapOption_1" are reused across the two lists with
						// different meanings, so index-based bindings must not assume a stable
						// mapping.
						Conditions = { new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG8") }},
						Property = new CxvMultiMapProperty {
							Variables = { new CxvMultiMapVariable{Name="cboNphase_ValidPhase", DataPath=CxsDatapath.Block("VALIDPHASES")  } },
							Options = {
								new CxvMultiMapOption {
									// The Display and Prompt strings are fallbacks for the
									// resource keys beside them. If one is renamed, the matching
									// key must stay in step or the localized text will no longer
									// match.
									Display = "Vapor-Liquid", DisplayResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid", Value="cboNphase_MultiMapOption_1", Prompt = "2 phases (vapor and liquid) are considered in calculations.", PromptResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid",
									Values = { new CxvMultiMapValue { Variable = "cboNphase_ValidPhase", Value = "VL" } }
								},
								new CxvMultiMapOption {
									Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_Liquid", Value="cboNphase_MultiMapOption_2", Prompt = "3 phases (vapor and two liquid phases) are considered in calculations.", PromptResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_liquid",
									Values = { new CxvMultiMapValue { Variable = "cboNphase_ValidPhase", Value = "VLL" } }
								},
								new CxvMultiMapOption {
									Display = "Vapor-Liquid-FreeWaterCondenser", DisplayResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_FreeWaterCondenser", Value="cboNphase_MultiMapOption_3", Prompt = "3 phases (vapor, organic, and pure water) are considered in condenser calculations.", PromptResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_freeWaterCondenser",
									Values = { new CxvMultiMapValue { Variable = "cboNphase_ValidPhase", Value = "VLWC" } }
								},
								new CxvMultiMapOption {
									Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_FreeWater", Value="cboNphase_MultiMapOption_4", Prompt = "3 phases (vapor, organic, and pure water) are considered in calculations.", PromptResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_freeWater",
									Values = { new CxvMultiMapValue { Variable = "cboNphase_ValidPhase", Value = "VLW" } }
								},
								new CxvMultiMapOption {
									Display = "Vapor-Liquid-LiquidCondenser", DisplayResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_LiquidCondenser", Value="cboNphase_MultiMapOption_5", Prompt = "3 phases (vapor and two liquid phases) are considered in condenser calculations.", PromptResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_liquidCondenser",
									Values = { new CxvMultiMapValue { Variable = "cboNphase_ValidPhase", Value = "VLLC" } }
								},
							}
						}
					}, new CxvPropertyChoice{
						Conditions = { new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG10") }},
						Property = new CxvMultiMapProperty {
							Variables = { new CxvMultiMapVariable{Name="cboNphase_ValidPhase", DataPath=CxsDatapath.Block("VALIDPHASES")  } },
							Options = {
								new CxvMultiMapOption {
									// "Liquid-Only" (L) appears only under the CONFG10 choice. Its
									// presence shifts the Vapor-Liquid and Vapor-Liquid-Liquid
									// entries down one option number compared with the CONFG8
									// list, and the condenser-only variants VLWC and VLLC are not
									// offered here.
									Display = "Liquid-Only", DisplayResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_liquid_only", Value="cboNphase_MultiMapOption_1", Prompt = "Liquid phase is considered in calculations.", PromptResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_liquid_only",
									Values = { new CxvMultiMapValue { Variable = "cboNphase_ValidPhase", Value = "L" } }
								},
								new CxvMultiMapOption {
									Display = "Vapor-Liquid", DisplayResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid", Value="cboNphase_MultiMapOption_2", Prompt = "2 phases (vapor and liquid) are considered in calculations.", PromptResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid",
									Values = { new CxvMultiMapValue { Variable = "cboNphase_ValidPhase", Value = "VL" } }
								},
								new CxvMultiMapOption {
									Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_Liquid", Value="cboNphase_MultiMapOption_3", Prompt = "3 phases (vapor and two liquid phases) are considered in calculations.", PromptResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_liquid",
									Values = { new CxvMultiMapValue { Variable = "cboNphase_ValidPhase", Value = "VLL" } }
								},
								new CxvMultiMapOption {
									Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Vapor_Liquid_FreeWater", Value="cboNphase_MultiMapOption_4", Prompt = "3 phases (vapor, organic, and pure water) are considered in calculations.", PromptResourceKey = "MMBatchSep_Setup_Config_CxvMultiMapOption_Prompt_vapor_liquid_freeWater",
									Values = { new CxvMultiMapValue { Variable = "cboNphase_ValidPhase", Value = "VLW" } }
								},
							}
						}
					}, },
			});

		/// <summary>
		/// Choose a total or partial condenser.If partial condenser is chosen, choose the composition basis for the condensed stream.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrCondenser_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrCondenser_MultiMap",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvMultiMapProperty {
				Variables = { new CxvMultiMapVariable { Name="ogrCondenser", DataPath="@main.Input.CONDENSER" } },
				Options = {
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_Total, Value="ogrCondenser_MultiMapOption_1",
						Values = { new CxvMultiMapValue { Variable="ogrCondenser", Value="TOTAL" } }
					 },
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_Partial, Value="ogrCondenser_MultiMapOption_2",
						Values = { new CxvMultiMapValue { Variable="ogrCondenser", Value="PARTIAL" } }
					 },
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_Partial2ndCondenser, Value="ogrCondenser_MultiMapOption_3",
						Values = { new CxvMultiMapValue { Variable="ogrCondenser", Value="PARTIAL2" } }
					 },
				}
			});

		/// <summary>
		/// Specify whether or not a reflux drum exists.
		/// </summary>
		public static readonly CxvPropertyDeclaration RefluxDrum_Property = CxvPropertyDeclaration.Register(
			"RefluxDrum",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvBooleanProperty {
				DataPath = CxsDatapath.Block("REFLUXDRUM"),
				TrueValue = "YES",
				FalseValue = "NO"
			});

		/// <summary>
		/// Total number of distillate receivers.
		/// </summary>
		public static readonly CxvPropertyDeclaration NReceiver_Property = CxvPropertyDeclaration.Register(
			"NReceiver",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("NDISTRECV")
			});

		/// <summary>
		/// Specify whether or not the vessel has a dump.
		/// </summary>
		public static readonly CxvPropertyDeclaration RefluxDrumReceiver_Property = CxvPropertyDeclaration.Register(
			"RefluxDrumReceiver",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvBooleanProperty {
				DataPath = CxsDatapath.Block("DUMPRECV"),
				TrueValue = "YES",
				FalseValue = "NO",
				IsEnabledCondition = new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("RFXDRUMRCV") }
			});

		/// <summary>
		/// CondenserVisible_Property
		/// </summary>
		public static CxvPropertyDeclaration CondenserVisible_Property = CxvPropertyDeclaration.Register(
			"CondenserVisible",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvLogicalProperty {
				DataPath = CxsDatapath.Block("CONDENSER"),
				Operator = CxvLogicalOperator.Equal,
				Value = "PARTIAL2"
			});

		/// <summary>
		/// RDDVisible_Property
		/// </summary>
		public static CxvPropertyDeclaration RDDVisible_Property = CxvPropertyDeclaration.Register(
			"RDDVisible",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvLogicalProperty {
				DataPath = CxsDatapath.Block("DUMPRECV"),
				Operator = CxvLogicalOperator.Equal,
				Value = "YES"
			});

		/// <summary>
		/// LiquidVisible_Property
		/// </summary>
		public static CxvPropertyDeclaration LiquidVisible_Property = CxvPropertyDeclaration.Register(
			"LiquidVisible",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvLogicalProperty {
				Tests = {
					new CxvLogicalTest
					{
						// LiquidVisible and Liquid12Visible test the same VALIDPHASES value with
						// Equal and NotEqual against "VL", so at any moment exactly one of the
						// single-liquid and two-liquid receiver layouts is shown. Any other phase
						// code, including L, VLW and the condenser variants, falls to the
						// two-liquid side.
						DataPath = CxsDatapath.Block("VALIDPHASES"),
						Operator = CxvLogicalOperator.Equal,
						Value = "VL"
					}
				}
			});

		/// <summary>
		/// Liquid12Visible_Property
		/// </summary>
		public static CxvPropertyDeclaration Liquid12Visible_Property = CxvPropertyDeclaration.Register(
			"Liquid12Visible",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvLogicalProperty {
				Tests = {
					new CxvLogicalTest
					{
						// Changing the "VL" literal here without also changing LiquidVisible
						// breaks the either/or relation, and both layouts or neither would then
						// appear.
						DataPath = CxsDatapath.Block("VALIDPHASES"),
						Operator = CxvLogicalOperator.NotEqual,
						Value = "VL"
					}
				}
			});

		/// <summary>
		/// Specify the volume or the fraction of the receiver volume used for liquid in the receiver.
		/// </summary>
		public static readonly CxvPropertyDeclaration liquidrecv_var_Property = CxvPropertyDeclaration.Register(
			"liquidrecv_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("LIQUIDRECV")
			});

		/// <summary>
		/// Specify the volume or the fraction of the heart cut receiver volume used for liquid in the receiver.
		/// </summary>
		public static readonly CxvPropertyDeclaration c2liquidrecv_var_Property = CxvPropertyDeclaration.Register(
			"c2liquidrecv_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("C2LIQUIDRECV")
			});

		/// <summary>
		/// Specify the volume or the fraction of the total receiver volume used to hold liquid dumped from the reflux drum.
		/// </summary>
		public static readonly CxvPropertyDeclaration dumplrecv_var_Property = CxvPropertyDeclaration.Register(
			"dumplrecv_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("DUMPLRECV")
			});

		/// <summary>
		/// Specify the volume or the fraction of the receiver volume used for the first liquid phase in the receiver.
		/// </summary>
		public static readonly CxvPropertyDeclaration liquid1recv_var_Property = CxvPropertyDeclaration.Register(
			"liquid1recv_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("LIQUID1RECV")
			});

		/// <summary>
		/// Specify the volume or the fraction of the heart cut receiver volume used for the first liquid phase in the receiver.
		/// </summary>
		public static readonly CxvPropertyDeclaration c2liq1recv_var_Property = CxvPropertyDeclaration.Register(
			"c2liq1recv_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("C2LIQ1RECV")
			});

		/// <summary>
		/// Specify the volume or fraction of the receiver volume for the first liquid phase dumped from the reflux drum.
		/// </summary>
		public static readonly CxvPropertyDeclaration dumpl1recv_var_Property = CxvPropertyDeclaration.Register(
			"dumpl1recv_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("DUMPL1RECV")
			});

		/// <summary>
		/// Specify the volume or the fraction of the receiver used for the second liquid phase in the receiver.
		/// </summary>
		public static readonly CxvPropertyDeclaration liquid2recv_var_Property = CxvPropertyDeclaration.Register(
			"liquid2recv_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("LIQUID2RECV")
			});

		/// <summary>
		/// Specify the volume or the fraction of the heart cut receiver volume used for the second liquid phase in the receiver.
		/// </summary>
		public static readonly CxvPropertyDeclaration c2liq2recv_var_Property = CxvPropertyDeclaration.Register(
			"c2liq2recv_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("C2LIQ2RECV")
			});

		/// <summary>
		/// Specify the volume or the fraction of the receiver volume used to hold the second liquid phases dumped from the reflux drum.
		/// </summary>
		public static readonly CxvPropertyDeclaration dumpl2recv_var_Property = CxvPropertyDeclaration.Register(
			"dumpl2recv_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("DUMPL2RECV")
			});

		/// <summary>
		/// Specify the volume or the fraction of the receiver volume allotted for vapor in the receiver.
		/// </summary>
		public static readonly CxvPropertyDeclaration vaporrecv_var_Property = CxvPropertyDeclaration.Register(
			"vaporrecv_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("VAPORRECV"),
				IsEnabledCondition = new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG3") }
			});

		/// <summary>
		/// Specify the volume or the fraction of the heart cut receiver volume allotted for vapor in the receiver.
		/// </summary>
		public static readonly CxvPropertyDeclaration c2vaporrecv_var_Property = CxvPropertyDeclaration.Register(
			"c2vaporrecv_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("C2VAPORRECV"),
				IsEnabledCondition = new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG4") }
			});

		/// <summary>
		/// Specify the volume or the fraction of the receiver volume used to hold the vapor dumped from the reflux drum.
		/// </summary>
		public static readonly CxvPropertyDeclaration drumvapor_var_Property = CxvPropertyDeclaration.Register(
			"drumvapor_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				VariablePrompt = "Reflux drum dump vapor receiver is not allowed."
			});

		/// <summary>
		/// Specify whether the preholdup is specified or calculated by the model.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrPresHoldUp_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrPresHoldUp_MultiMap",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvMultiMapProperty {
				Variables = { new CxvMultiMapVariable { Name="ogrPresHoldUp", DataPath="@main.Input.PRESHOLDUP" } },
				Options = {
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_Specified, Value="ogrPresHoldUp_MultiMapOption_1",
						Values = { new CxvMultiMapValue { Variable="ogrPresHoldUp", Value="FIXED" } }
					 },
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_Calculated, Value="ogrPresHoldUp_MultiMapOption_2",
						Values = { new CxvMultiMapValue { Variable="ogrPresHoldUp", Value="CALCULATED" } }
					 },
				}
			});

		/// <summary>
		/// Specify whether the calculation will use a rigorous method to model the still pot(  Diagram) or the pot will be a shortcut equilibrium still(   one theoretical stage).
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrPot_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrPot_MultiMap",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvMultiMapProperty {
				Variables = { new CxvMultiMapVariable { Name="ogrPot", DataPath="@main.Input.H_TRANS_MODE" } },
				Options = {
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_Shortcut, Value="ogrPot_MultiMapOption_1",
						Values = { new CxvMultiMapValue { Variable="ogrPot", Value="SHORTCUT" } }
					 },
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_Rigorous, Value="ogrPot_MultiMapOption_2",
						Values = { new CxvMultiMapValue { Variable="ogrPot", Value="DETAILED" } }
					 },
				}
			});

		/// <summary>
		/// Specify the initial conditions in columns to be used in a dynamic simulation.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrInitCond_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrInitCond_MultiMap",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvMultiMapProperty {
				Variables = { new CxvMultiMapVariable { Name="ogrInitCond", DataPath="@main.Input.INITIALCOND" } },
				Options = {
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_TotalReflux, Value="ogrInitCond_MultiMapOption_1",
						Values = { new CxvMultiMapValue { Variable="ogrInitCond", Value="TOTAL" } }
					 },
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_Empty, Value="ogrInitCond_MultiMapOption_2",
						Values = { new CxvMultiMapValue { Variable="ogrInitCond", Value="EMPTY" } }
					 },
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_InitialCharge, Value="ogrInitCond_MultiMapOption_3",
						Values = { new CxvMultiMapValue { Variable="ogrInitCond", Value="CHARGE" } }
					 },
				},
				IsVisibleCondition = new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG8") }
			});

		/// <summary>
		/// Specify the initial conditions for the pot to be used in a dynamic simulation.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrPotInitCond_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrPotInitCond_MultiMap",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvMultiMapProperty {
				Variables = { new CxvMultiMapVariable { Name="ogrPotInitCond", DataPath="@main.Input.POTINITCOND" } },
				Options = {
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_InitialCharge, Value="ogrPotInitCond_MultiMapOption_1",
						Values = { new CxvMultiMapValue { Variable="ogrPotInitCond", Value="CHARGE" } }
					 },
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_Empty, Value="ogrPotInitCond_MultiMapOption_2",
						Values = { new CxvMultiMapValue { Variable="ogrPotInitCond", Value="EMPTY" } }
					 },
				},
				IsVisibleCondition = new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG10") }
			});

		/// <summary>
		/// Check box for the calculation of transport properties in the Pro/II model.
		/// </summary>
		public static readonly CxvPropertyDeclaration TransportProperties_var_Property = CxvPropertyDeclaration.Register(
			"TransportProperties_var",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvBooleanProperty {
				DataPath = CxsDatapath.Block("CALCPROPS"),
				TrueValue = "1",
				FalseValue = "0"
			});

		/// <summary>
		/// Frame of phase-equilibrium calculations for the VLL three-phase system.
		/// </summary>
		public static readonly CxvPropertyDeclaration fram_State_Property = CxvPropertyDeclaration.Register(
			"fram_State",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvGroupBoxProperty {
				IsVisibleCondition = new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG8") }
			});

		/// <summary>
		/// fraPot_State_Property
		/// </summary>
		public static readonly CxvPropertyDeclaration fraPot_State_Property = CxvPropertyDeclaration.Register(
			"fraPot_State",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvGroupBoxProperty {
				IsVisibleCondition = new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG10") },
				IsEnabledCondition = new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG11") }
			});

		/// <summary>
		/// Choose to specify the pressure at the rectifying section top stage or the vent for an evaporative still.
		/// </summary>
		public static readonly CxvPropertyDeclaration VentVaporPres_Property = CxvPropertyDeclaration.Register(
			"VentVaporPres",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvBooleanProperty {
				DataPath = CxsDatapath.Block("VENT_VAPOR"),
				TrueValue = 1,
				FalseValue = 0,
				DefaultValue = false
			});

		/// <summary>
		/// Specify the volume of liquid initially charged to the still. This includes  the holdup on all stages  (including the condenser and  reboiler), liquid already in condenser and  reflux drum,  and liquid in  the sump and on plates if continuing from prior operation. Specification is required when still is initialized with a charge.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPotVolumn_Property = CxvPropertyDeclaration.Register(
			"lbtuPotVolumn",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("VREACTOR")
			});

		/// <summary>
		/// Specify ... The default value for   is evaluated in accordance with Henry's law.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuVentPres_Property = CxvPropertyDeclaration.Register(
			"lbtuVentPres",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("P_VENT"),
				IsEnabledCondition = new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG9") }
			});

		/// <summary>
		/// Specify whether or not you are modeling the still pot with  separate heat and mass transfer, and specify the  VLL calculation procedures.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrPotPhase_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrPotPhase_MultiMap",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvMultiMapProperty {
				Variables = { new CxvMultiMapVariable { Name="ogrPotPhase", DataPath="@main.Input.PHASE_EQUIL" } },
				Options = {
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_PhaseRquil, Value="ogrPotPhase_MultiMapOption_1",
						Values = { new CxvMultiMapValue { Variable="ogrPotPhase", Value="YES" } }
					 },
					 new CxvMultiMapOption { Display=TormedorResources.MMBatchSep_Setup_Config_MassTransfer, Value="ogrPotPhase_MultiMapOption_2",
						Values = { new CxvMultiMapValue { Variable="ogrPotPhase", Value="NO" } }
					 },
				}
			});

		/// <summary>
		/// Specify the aggregate mass-transfer resistance and interfacial area, and the aggregate heat transfer coefficient and  residence time at the beginning of the integration step for evaporative still. This number is used to compute the liquid phase side mass transfer coefficient. Specify an aggregate liquid-vapor mass transfer resistance, with a suggested default value of 1E-5 s.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuKLAValue_Property = CxvPropertyDeclaration.Register(
			"lbtuKLAValue",
			typeof(MMBatchSep_Setup_Config_ViewModel),
			new CxvVariableProperty {
				DataPath = CxsDatapath.Block("KLA"),
				IsEnabledCondition = new CxvLogicalTest { DataPath = CxsDatapath.BlockChild("CONFG18") }
			});

		#endregion

		#region Properties
		/// <summary>
		/// The getters return object because the framework decides the runtime shape, such as a
		/// selected option, a variable wrapper or a boolean. The property names must match the
		/// strings passed to Register so the bindings resolve.
		/// </summary>
		public object ogrConfig_MultiMap
		{
			get { return this.GetValue(ogrConfig_MultiMap_Property); }
		}

		/// <summary>
		/// Editable only while the CONFG12 flag is true, and otherwise shown disabled.
		/// </summary>
		public object NStage
		{
			get { return this.GetValue(NStage_Property); }
		}

		public object cboNphase_MultiMap
		{
			get { return this.GetValue(cboNphase_MultiMap_Property); }
		}

		public object ogrCondenser_MultiMap
		{
			get { return this.GetValue(ogrCondenser_MultiMap_Property); }
		}

		/// <summary>
		/// Written as "YES" or "NO", which are the text values the REFLUXDRUM input expects.
		/// </summary>
		public object RefluxDrum
		{
			get { return this.GetValue(RefluxDrum_Property); }
		}

		public object NReceiver
		{
			get { return this.GetValue(NReceiver_Property); }
		}

		/// <summary>
		/// The dump option writes DUMPRECV as "YES" or "NO" and can be edited only while RFXDRUMRCV
		/// holds. RDDVisible reads the same DUMPRECV input, so enabling a dump here also reveals
		/// the reflux-drum-dump receiver fields.
		/// </summary>
		public object RefluxDrumReceiver
		{
			get { return this.GetValue(RefluxDrumReceiver_Property); }
		}

		/// <summary>
		/// True only when CONDENSER equals "PARTIAL2", which is the third condenser option. It
		/// controls the fields that belong only to the second condenser.
		/// </summary>
		public object CondenserVisible
		{
			get { return this.GetValue(CondenserVisible_Property); }
		}

		/// <summary>
		/// True only for DUMPRECV equal to "YES". A missing or "NO" value keeps the dump receiver
		/// fields hidden.
		/// </summary>
		public object RDDVisible
		{
			get { return this.GetValue(RDDVisible_Property); }
		}

		public object LiquidVisible
		{
			get { return this.GetValue(LiquidVisible_Property); }
		}

		public object Liquid12Visible
		{
			get { return this.GetValue(Liquid12Visible_Property); }
		}

		public object liquidrecv_var
		{
			get { return this.GetValue(liquidrecv_var_Property); }
		}

		public object c2liquidrecv_var
		{
			get { return this.GetValue(c2liquidrecv_var_Property); }
		}

		public object dumplrecv_var
		{
			get { return this.GetValue(dumplrecv_var_Property); }
		}

		public object liquid1recv_var
		{
			get { return this.GetValue(liquid1recv_var_Property); }
		}

		public object c2liq1recv_var
		{
			get { return this.GetValue(c2liq1recv_var_Property); }
		}

		public object dumpl1recv_var
		{
			get { return this.GetValue(dumpl1recv_var_Property); }
		}

		public object liquid2recv_var
		{
			get { return this.GetValue(liquid2recv_var_Property); }
		}

		public object c2liq2recv_var
		{
			get { return this.GetValue(c2liq2recv_var_Property); }
		}

		public object dumpl2recv_var
		{
			get { return this.GetValue(dumpl2recv_var_Property); }
		}

		/// <summary>
		/// Disabled unless CONFG3 holds. The heart-cut counterpart below uses CONFG4 instead, so
		/// the two vapor receivers are enabled independently.
		/// </summary>
		public object vaporrecv_var
		{
			get { return this.GetValue(vaporrecv_var_Property); }
		}

		public object c2vaporrecv_var
		{
			get { return this.GetValue(c2vaporrecv_var_Property); }
		}

		/// <summary>
		/// Declared without a DataPath, so it carries only the prompt text and has no block input
		/// to read or write.
		/// </summary>
		public object drumvapor_var
		{
			get { return this.GetValue(drumvapor_var_Property); }
		}

		public object ogrPresHoldUp_MultiMap
		{
			get { return this.GetValue(ogrPresHoldUp_MultiMap_Property); }
		}

		/// <summary>
		/// The choices write SHORTCUT or DETAILED to H_TRANS_MODE. The option numbers put Shortcut
		/// first.
		/// </summary>
		public object ogrPot_MultiMap
		{
			get { return this.GetValue(ogrPot_MultiMap_Property); }
		}

		/// <summary>
		/// Visible only under CONFG8, which is the same flag that selects the column phase list.
		/// Its pot counterpart is visible only under CONFG10, so a given configuration normally
		/// shows one of the two initial-condition groups.
		/// </summary>
		public object ogrInitCond_MultiMap
		{
			get { return this.GetValue(ogrInitCond_MultiMap_Property); }
		}

		public object ogrPotInitCond_MultiMap
		{
			get { return this.GetValue(ogrPotInitCond_MultiMap_Property); }
		}

		/// <summary>
		/// Stored as the strings "1" and "0", unlike VentVaporPres below, which uses the integers 1
		/// and 0.
		/// </summary>
		public object TransportProperties_var
		{
			get { return this.GetValue(TransportProperties_var_Property); }
		}

		public object fram_State
		{
			get { return this.GetValue(fram_State_Property); }
		}

		/// <summary>
		/// Shown under CONFG10 and editable only when CONFG11 also holds, so the pot group can
		/// appear but stay disabled.
		/// </summary>
		public object fraPot_State
		{
			get { return this.GetValue(fraPot_State_Property); }
		}

		/// <summary>
		/// Unchecked by default when VENT_VAPOR has no value. The boolean maps to the integers 1
		/// and 0 rather than to YES and NO.
		/// </summary>
		public object VentVaporPres
		{
			get { return this.GetValue(VentVaporPres_Property); }
		}

		public object lbtuPotVolumn
		{
			get { return this.GetValue(lbtuPotVolumn_Property); }
		}

		/// <summary>
		/// Editable only while CONFG9 holds.
		/// </summary>
		public object lbtuVentPres
		{
			get { return this.GetValue(lbtuVentPres_Property); }
		}

		/// <summary>
		/// Writes YES for the phase-equilibrium option and NO for the mass-transfer option to
		/// PHASE_EQUIL.
		/// </summary>
		public object ogrPotPhase_MultiMap
		{
			get { return this.GetValue(ogrPotPhase_MultiMap_Property); }
		}

		/// <summary>
		/// Editable only while CONFG18 holds, and this is independent of the PHASE_EQUIL choice
		/// made just above it.
		/// </summary>
		public object lbtuKLAValue
		{
			get { return this.GetValue(lbtuKLAValue_Property); }
		}

		#endregion
	}
}
#pragma warning restore CS0219
