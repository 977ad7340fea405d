/*
 * Declares the bindable settings for a solubility analysis calculation-options tab. Each setting
 * is a static CxvPropertyDeclaration registered against this view model. Plain variable properties
 * bind one control to one path under @main.Input. Multi-map properties bind one combo box to
 * several input variables: each option lists the value it gives each variable. Some declarations
 * add enable or visibility tests that read flags under @main.CC Nodes. Read-only instance
 * properties at the end expose each declaration through GetValue, so the declarations must be
 * registered before those getters are used.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using BelneLia.Engineering.GridControls;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Solubility
{
	public partial class MMAnalysis_Solubility_CalcOptions_ViewModel : MMTabPageViewModel
	{

		#region Properties

		#region cboValidPhases_MultiMap Definition
		// ViewModel : cboValidPhases_MultiMap
		public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhases_MultiMap", typeof(MMAnalysis_Solubility_CalcOptions_ViewModel), new CxvMultiMapProperty
		{
			Variables = {
				new CxvMultiMapVariable {
					// Three input variables back the valid-phases combo: the phase count, a phase
					// keyword and a free-water mode. Every option below gives a value for each of
					// these Names, and each Variable string there must match one of them exactly.
					Name = "cboValPhase_nphase",
					DataPath ="@main.Input.NPHASE"
				},
				new CxvMultiMapVariable {
					Name = "cboValPhase_phase",
					DataPath ="@main.Input.PHASE"
				},
				new CxvMultiMapVariable {
					Name = "cboValPhase_freewater",
					DataPath ="@main.Input.BLKOPFREWAT"
				}
			},
			Options =
			{
				new CxvMultiMapOption 
				{
					// Display holds literal fallback text and DisplayResourceKey names a localized
					// string. Several keys here belong to other forms' view models, so renaming
					// them elsewhere affects this combo.
					Display = "Vapor-Only",
					DisplayResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
					Value = "cboValidPhases_MultiMapOption_1",
					Prompt = "Only a vapor phase exists.",
					PromptResourceKey = "MMHeatx_option_flash_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
					Values =
					{
						new CxvMultiMapValue {
							// Vapor-Only and Liquid-Only share nphase 1 and freewater NO. Only the
							// phase keyword, V or L, tells them apart.
							Variable = "cboValPhase_nphase",
							Value = "1"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_phase",
							Value = "V"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_freewater",
							Value = "NO"
						}
					}
				},
				new CxvMultiMapOption 
				{
					Display = "Liquid-Only",
					DisplayResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
					Value = "cboValidPhases_MultiMapOption_2",
					Prompt = "Only a single liquid phase exists.",
					PromptResourceKey = "MMHeater_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
					Values =
					{
						new CxvMultiMapValue {
							// Liquid-Only sets phase to L. With nphase 1, this is the
							// single-liquid case described in its prompt.
							Variable = "cboValPhase_nphase",
							Value = "1"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_phase",
							Value = "L"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_freewater",
							Value = "NO"
						}
					}
				},

				new CxvMultiMapOption 
				{
					Display = "Vapor-Liquid",
					DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
					Value = "cboValidPhases_MultiMapOption_3",
					Values =
					{
						new CxvMultiMapValue {
							// This entry gives cboValPhase_phase no Value. Several two-phase
							// options share nphase 2, so they are told apart by the phase and
							// freewater entries. For example, nphase 2 with freewater NO and no
							// phase value is Vapor-Liquid.
							Variable = "cboValPhase_nphase",
							Value = "2"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_phase"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_freewater",
							Value = "NO"
						}
					}
				},

				new CxvMultiMapOption 
				{
					Display = "Liquid-Liquid",
					DisplayResourceKey = "MMDecanter_Input_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid",
					Value = "cboValidPhases_MultiMapOption_4",
					Prompt = "2 liquid phases are considered in phase equilibrium calculations (no vapor)",
					PromptResourceKey = "ValidPhaseOption_Prompt_LL",
					Values =
					{
						new CxvMultiMapValue {
							// Liquid-Liquid also uses nphase 2 but sets phase to NOVAPOR. That
							// keyword is what separates it from Vapor-Liquid, whose phase entry is
							// empty.
							Variable = "cboValPhase_nphase",
							Value = "2"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_phase",
							Value = "NOVAPOR"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_freewater",
							Value = "NO"
						}
					}
				},

				new CxvMultiMapOption 
				{
					Display = "Vapor-Liquid-Liquid",
					DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
					Value = "cboValidPhases_MultiMapOption_5",
					Values =
					{
						new CxvMultiMapValue {
							// Vapor-Liquid-Liquid is the only option with nphase 3, and its phase
							// entry is left empty.
							Variable = "cboValPhase_nphase",
							Value = "3"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_phase"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_freewater",
							Value = "NO"
						}
					}
				},

				new CxvMultiMapOption 
				{
					Display = "Vapor-Liquid-FreeWater",
					DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
					PromptResourceKey = "eo_port_eo_pt_phase_vlw_prompt",
					Value = "cboValidPhases_MultiMapOption_6",
					Values =
					{
						new CxvMultiMapValue {
							// Vapor-Liquid-FreeWater matches Vapor-Liquid on nphase (2) and the
							// empty phase entry. Only freewater YES distinguishes it. It carries a
							// PromptResourceKey but no literal Prompt text.
							Variable = "cboValPhase_nphase",
							Value = "2"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_phase"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_freewater",
							Value = "YES"
						}
					}
				},

				new CxvMultiMapOption 
				{
					Display = "Vapor-Liquid-DirtyWater",
					DisplayResourceKey = "MMAPr_Anal_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
					PromptResourceKey = "eo_port_eo_pt_phase_vld_prompt",
					Value = "cboValidPhases_MultiMapOption_7",
					Values =
					{
						new CxvMultiMapValue {
							// Vapor-Liquid-DirtyWater differs from the free-water option only in
							// freewater, which is DIRTY instead of YES. Any change to these
							// keywords has to stay distinct across the three nphase-2 options that
							// share an empty phase.
							Variable = "cboValPhase_nphase",
							Value = "2"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_phase"
						},
						new CxvMultiMapValue {
							Variable = "cboValPhase_freewater",
							Value = "DIRTY"
						}
					}
				}
			}
		});
		#endregion

		#region cboFlashtype_MultiMap Definition
		/// <summary>
		/// The flash-type combo maps to the single FLASH_CODE variable. The control's enabled state
		/// follows the FLSTYCC flag, and its visibility follows the separate ISSTRM flag. As a
		/// result, the combo can be visible while disabled.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboFlashtype_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlashtype_MultiMap", typeof(MMAnalysis_Solubility_CalcOptions_ViewModel), new CxvMultiMapProperty
		{
			Variables = {
				new CxvMultiMapVariable {
					// This is the only variable in this multi-map, so each option below writes
					// exactly one code into FLASH_CODE.
					Name = "cboFlashtype_flashcode",
					DataPath ="@main.Input.FLASH_CODE"
				}
			},
			Options =
			{
				new CxvMultiMapOption {
					// Each code names the two specified quantities by their initials. This option
					// writes TP for temperature and pressure. The others write TV, TH, PV and PH
					// in the same way.
					Display = "Temperature & pressure",
					DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___pressure",
					Value = "cboFlashtype_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue {
							Variable = "cboFlashtype_flashcode",
							Value = "TP"
						}
					}
				},
				new CxvMultiMapOption {
					Display = "Temperature & vapor fraction",
					DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___vapor_fraction",
					Value = "cboFlashtype_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue {
							Variable = "cboFlashtype_flashcode",
							Value = "TV"
						}
					}
				},
				new CxvMultiMapOption {
					Display = "Temperature & enthalpy",
					DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Temperature___enthalpy",
					Value = "cboFlashtype_MultiMapOption_3",
					Values =
					{
						new CxvMultiMapValue {
							Variable = "cboFlashtype_flashcode",
							Value = "TH"
						}
					}
				},
				new CxvMultiMapOption {
					Display = "Pressure & vapor fraction",
					DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Pressure___vapor_fraction",
					Value = "cboFlashtype_MultiMapOption_4",
					Values =
					{
						new CxvMultiMapValue {
							// Pressure-based specifications come after the three temperature-based
							// ones. Option values are numbered 1 to 5 in display order.
							Variable = "cboFlashtype_flashcode",
							Value = "PV"
						}
					}
				},
				new CxvMultiMapOption {
					Display = "Pressure & enthalpy",
					DisplayResourceKey = "MMAnalysis_Gen_In_System_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy",
					Value = "cboFlashtype_MultiMapOption_5",
					Values =
					{
						new CxvMultiMapValue {
							Variable = "cboFlashtype_flashcode",
							Value = "PH"
						}
					}
				}
			},
			IsEnabledCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.FLSTYCC"
			},
			IsVisibleCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.ISSTRM"
			}
		});
		#endregion

		#region spnMaximumIterations_maxit Definition
		// ViewModel : spnMaximumIterations_maxit
		public static readonly CxvPropertyDeclaration spnMaximumIterations_maxit_Property = CxvPropertyDeclaration.Register("spnMaximumIterations_maxit", typeof(MMAnalysis_Solubility_CalcOptions_ViewModel), new CxvVariableProperty {
			DataPath ="@main.Input.MAXIT"
		});
		#endregion

		#region lbtuTolerance_tolerance Definition
		// ViewModel : lbtuTolerance_tolerance
		public static readonly CxvPropertyDeclaration lbtuTolerance_tolerance_Property = CxvPropertyDeclaration.Register("lbtuTolerance_tolerance", typeof(MMAnalysis_Solubility_CalcOptions_ViewModel), new CxvVariableProperty {
			DataPath ="@main.Input.TOL"
		});
		#endregion

		#region cboFlashMethod_MultiMap Definition
		// ViewModel : cboFlashMethod_MultiMap
		public static readonly CxvPropertyDeclaration cboFlashMethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlashMethod_MultiMap", typeof(MMAnalysis_Solubility_CalcOptions_ViewModel), new CxvMultiMapProperty
		{
			Variables = {
				new CxvMultiMapVariable {
					// The flash-method combo writes one of three keywords into FLASH_METHOD:
					// INSIDE-OUT, GIBBS or USER.
					Name = "cboFlashMethod_var1",
					DataPath ="@main.Input.FLASH_METHOD"
				}
			},
			Options =
			{
				new CxvMultiMapOption 
				{
					Display = "Inside-Out",
					DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Inside_Out",
					Value = "cboFlashMethod_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue {
							// The stored keyword is hyphenated and upper-case, while the display
							// text is "Inside-Out". Matching is done on the Value strings, not on
							// the display text.
							Variable = "cboFlashMethod_var1",
							Value = "INSIDE-OUT"
						}
					}
				},
				new CxvMultiMapOption 
				{
					Display = "Gibbs",
					DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Gibbs",
					Value = "cboFlashMethod_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue {
							Variable = "cboFlashMethod_var1",
							Value = "GIBBS"
						}
					}
				},
				new CxvMultiMapOption 
				{
					Display = "User",
					DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User",
					Value = "cboFlashMethod_MultiMapOption_3",
					Values =
					{
						new CxvMultiMapValue {
							Variable = "cboFlashMethod_var1",
							Value = "USER"
						}
					}
				}
			}
		});
		#endregion

		#region chkRestart_var1 Definition
		// ViewModel : chkRestart_var1
		public static readonly CxvPropertyDeclaration chkRestart_var1_Property = CxvPropertyDeclaration.Register("chkRestart_var1", typeof(MMAnalysis_Solubility_CalcOptions_ViewModel), new CxvBooleanProperty {
			DataPath ="@main.Input.RESTART",
			TrueValue ="NO",
			FalseValue ="YES",
			DefaultValue =true
		});
		#endregion
		#region cboMethodsGibbs_localprop Definition
		// ViewModel : cboMethodsGibbs_localprop
		public static readonly CxvPropertyDeclaration cboMethodsGibbs_localprop_Property = CxvPropertyDeclaration.Register("cboMethodsGibbs_localprop", typeof(MMAnalysis_Solubility_CalcOptions_ViewModel), new CxvVariableProperty {
			ExposeAs = CxvVariableTypeCode.String,
			DataPath ="@main.Input.OPSETNAME"
		});
		#endregion
		#region cboHenryCompsGibbs_henry_comps Definition
		// ViewModel : cboHenryCompsGibbs_henry_comps
		public static readonly CxvPropertyDeclaration cboHenryCompsGibbs_henry_comps_Property = CxvPropertyDeclaration.Register("cboHenryCompsGibbs_henry_comps", typeof(MMAnalysis_Solubility_CalcOptions_ViewModel), new CxvVariableProperty {
			ExposeAs = CxvVariableTypeCode.String,
			DataPath ="@main.Input.HENRY_COMPS",
			IsEnabledCondition = new CxvLogicalTest {
				DataPath = "@main.CC Nodes.HENRYL"
			}
		});
		#endregion
		#region cboChemistryGibbs_chemistry Definition
		// ViewModel : cboChemistryGibbs_chemistry
		public static readonly CxvPropertyDeclaration cboChemistryGibbs_chemistry_Property = CxvPropertyDeclaration.Register("cboChemistryGibbs_chemistry", typeof(MMAnalysis_Solubility_CalcOptions_ViewModel), new CxvVariableProperty {
			ExposeAs = CxvVariableTypeCode.String,
			DataPath ="@main.Input.CHEMISTRY"
		});
		#endregion

		#region cboSimulationApproach_MultiMap Definition
		// ViewModel : cboSimulationApproach_MultiMap
		public static readonly CxvPropertyDeclaration cboSimulationApproach_MultiMap_Property = CxvPropertyDeclaration.Register("cboSimulationApproach_MultiMap", typeof(MMAnalysis_Solubility_CalcOptions_ViewModel), new CxvMultiMapProperty
		{
			Variables = {
				new CxvMultiMapVariable {
					// The simulation-approach combo maps to the TRUE_COMPS flag. True components
					// stores YES and apparent components stores NO.
					Name = "cboSimulationApproach_var1",
					DataPath ="@main.Input.TRUE_COMPS"
				}
			},
			Options =
			{
				new CxvMultiMapOption {
					Display = "True components",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_True_components",
					Value = "cboSimulationApproach_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue {
							// YES here corresponds to the True components choice.
							Variable = "cboSimulationApproach_var1",
							Value = "YES"
						}
					}
				},
				new CxvMultiMapOption {
					Display = "Apparent components",
					DisplayResourceKey = "MMAnalysis_Bi_Inp_Methods_ViewModel__CxvMultiMapOption_Display_Apparent_components",
					Value = "cboSimulationApproach_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue {
							// NO here corresponds to the Apparent components choice.
							Variable = "cboSimulationApproach_var1",
							Value = "NO"
						}
					}
				}
			}
		});
		#endregion

		/// <summary>
		/// Each getter returns object and has no setter. The value comes from GetValue with the
		/// matching static declaration, so its type depends on the kind of property registered, not
		/// on this signature.
		/// </summary>
		public object cboValidPhases_MultiMap
		{
			get { return GetValue(cboValidPhases_MultiMap_Property); }
		}

		public object cboFlashtype_MultiMap
		{
			get { return GetValue(cboFlashtype_MultiMap_Property); }
		}

		/// <summary>
		/// Bound directly to MAXIT, with no ExposeAs type and no enable or visibility condition.
		/// </summary>
		public object spnMaximumIterations_maxit
		{
			get { return GetValue(spnMaximumIterations_maxit_Property); }
		}

		/// <summary>
		/// Bound directly to TOL in the same plain way as the iteration limit.
		/// </summary>
		public object lbtuTolerance_tolerance
		{
			get { return GetValue(lbtuTolerance_tolerance_Property); }
		}

		public object cboFlashMethod_MultiMap
		{
			get { return GetValue(cboFlashMethod_MultiMap_Property); }
		}

		/// <summary>
		/// The boolean mapping for this checkbox is inverted. A checked box stores "NO" in RESTART
		/// and an unchecked box stores "YES". DefaultValue is true, so the checkbox starts checked.
		/// </summary>
		public object chkRestart_var1
		{
			get { return GetValue(chkRestart_var1_Property); }
		}

		/// <summary>
		/// Exposed as a string taken from OPSETNAME, so the combo works with the stored name text.
		/// </summary>
		public object cboMethodsGibbs_localprop
		{
			get { return GetValue(cboMethodsGibbs_localprop_Property); }
		}

		/// <summary>
		/// Exposed as a string from HENRY_COMPS. It is enabled only when the HENRYL flag under CC
		/// Nodes tests true.
		/// </summary>
		public object cboHenryCompsGibbs_henry_comps
		{
			get { return GetValue(cboHenryCompsGibbs_henry_comps_Property); }
		}

		/// <summary>
		/// Exposed as a string from CHEMISTRY. Unlike the Henry components setting, it has no
		/// enable condition.
		/// </summary>
		public object cboChemistryGibbs_chemistry
		{
			get { return GetValue(cboChemistryGibbs_chemistry_Property); }
		}

		/// <summary>
		/// Returns the simulation-approach multi-map. A YES or NO in TRUE_COMPS corresponds to
		/// option 1 or option 2.
		/// </summary>
		public object cboSimulationApproach_MultiMap
		{
			get { return GetValue(cboSimulationApproach_MultiMap_Property); }
		}

		#endregion
	}
}
