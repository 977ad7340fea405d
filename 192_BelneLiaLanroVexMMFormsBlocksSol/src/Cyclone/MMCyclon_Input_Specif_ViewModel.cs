/*
 * Drives an input tab for a solids separation unit. Static declarations bind each control either
 * to an input value under @main.Input or to a view parameter, and gate enabling and visibility on
 * logical tests of paths under @main.CC Nodes. Multi-map declarations turn a displayed combo
 * option into the keyword written to its data path. Two parameter-backed boxes, SpecOpt1 and
 * SpecOpt2, pick a pair of separation specifications, and two selectors filter each box's list by
 * what the other box holds. UpdateComboboxes reads the single PHASEP_OPT code into the boxes,
 * OnSubPropertyDataChanged maps the boxes back to a code, and two flags stop each direction from
 * retriggering the other while it writes.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cyclone
{
	/// <summary>
	/// Each declaration is registered under a name string equal to the read-only property that
	/// returns it. The selectors and OnSubPropertyDataChanged refer to those names as text
	/// ("cboSpecOpt_var1.Value", pd.Name), so renaming one means renaming its Register string and
	/// every such reference together.
	/// </summary>
	public class MMCyclon_Input_Specif_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Enabled and visible only while the OPTDES test holds. MMFrame3_state uses the same test,
		/// so both frames appear and disappear together, whereas MMFrame2_state follows OPTSIM.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame4_state_Property = CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMCyclon_Input_Specif_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.OPTDES"
			},
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.OPTDES"
			}
		});
		/// <summary>
		/// Has a visibility condition but no enabled condition, so whenever the NOMUSCHE test shows
		/// the EFF box it is also editable.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.EFF",
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.NOMUSCHE"
			}
		});
		/// <summary>
		/// MAX_CYCLONE and MAX_PDROP share the NMSDESN visibility test. DES_PDROP, the second
		/// NCYCLONE box and the design label follow MSDESN instead, so the two tests decide which
		/// group of design inputs is on screen.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.MAX_CYCLONE",
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.NMSDESN"
			}
		});
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.MAX_PDROP",
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.NMSDESN"
			}
		});
		/// <summary>
		/// Same pattern as MMFrame4_state, but gated on OPTSIM for both enabling and visibility.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMCyclon_Input_Specif_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.OPTSIM"
			},
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.OPTSIM"
			}
		});
		/// <summary>
		/// Both enabled and visible under the SCUTEN test.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame6_state_Property = CxvPropertyDeclaration.Register("MMFrame6_state", typeof(MMCyclon_Input_Specif_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.SCUTEN"
			},
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.SCUTEN"
			}
		});
		public static readonly CxvPropertyDeclaration cboModeloption_MultiMap_Property = CxvPropertyDeclaration.Register("cboModeloption_MultiMap", typeof(MMCyclon_Input_Specif_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// Each option's Values entries reach the MODEL path through this Name, which
					// their Variable strings repeat.
					Name = "cboModeloption_var1",
					DataPath = "@main.Input.MODEL"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Solids separator",
					DisplayResourceKey = "MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_1",
					Value = "cboModeloption_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboModeloption_var1",
							Value = "SOLIDS-SEP"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Cyclone",
					DisplayResourceKey = "MMcyclo_Input_Specif_ViewModel__MultiMapOption_2",
					Value = "cboModeloption_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboModeloption_var1",
							Value = "CYCLONE"
						}
					}
				}
			}
		});
		/// <summary>
		/// Unconditional binding of NCYCLONE. MMSpinBox2_NoOfCyclones binds the same path again but
		/// is visible only under MSDESN, so both boxes read and write one input value.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox1_NoOfCyclones_Property = CxvPropertyDeclaration.Register("MMSpinBox1_NoOfCyclones", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.NCYCLONE"
		});
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DIAM"
		});
		/// <summary>
		/// Second frame under OPTDES, matching MMFrame4_state in both conditions.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMCyclon_Input_Specif_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.OPTDES"
			},
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.OPTDES"
			}
		});
		public static readonly CxvPropertyDeclaration MMSpinBox3_MaxIt_Property = CxvPropertyDeclaration.Register("MMSpinBox3_MaxIt", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.MAXIT"
		});
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.TOL"
		});
		/// <summary>
		/// MODE takes SIMULATION or DESIGN. The combo is enabled by CYCLOEN, the same test that
		/// enables the method combo, the type combo and frame 5, but it declares no visibility
		/// condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMCyclon_Input_Specif_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "MMComboBox2_mode",
					DataPath = "@main.Input.MODE"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Simulation",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Simulation",
					Value = "MMComboBox2_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox2_mode",
							Value = "SIMULATION"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Design",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Design",
					Value = "MMComboBox2_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox2_mode",
							Value = "DESIGN"
						}
					}
				}
			},
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CYCLOEN"
			}
		});
		/// <summary>
		/// Backed by the SpecOpt1 parameter rather than an input path. The only input value written
		/// from this pair of boxes is the PHASEP_OPT code set in OnSubPropertyDataChanged.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property = CxvPropertyDeclaration.Register("cboSpecOpt_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvParameterProperty
		{
			Parameter = "SpecOpt1"
		});
		/// <summary>
		/// Backed by SpecOpt2. UpdateComboboxes reads this parameter to decide which member of a
		/// pair stays in this box.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property = CxvPropertyDeclaration.Register("cboSpecOpt_var2", typeof(MMCyclon_Input_Specif_ViewModel), new CxvParameterProperty
		{
			Parameter = "SpecOpt2"
		});
		/// <summary>
		/// Supplies the list for the first box. The selector takes the choice whose test matches
		/// the second box's current Value, and the list's selected item writes back through
		/// cboSpecOpt_var1.Value. Each list leaves out the second box's own item and any item that
		/// would form a pair with no code in OnSubPropertyDataChanged. Example: with var2 = "Solid
		/// load of vapor outlet", only the solids-fraction and vapor-fraction items are offered.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection1_Property = CxvPropertyDeclaration.Register("cboSpecphsep_AdvCollection1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvPropertySelector
		{
			Choices = 
			{
				new CxvPropertyChoice
				{
					// Holds one test joined with LogicalAnd; the operator only starts to matter
					// once a second test is added.
					Conditions = 
					{
						new CxvLogicalTest
						{
							// Tests the other box's Value sub-property, which is why
							// OnSubPropertyDataChanged reacts when Value changes.
							PropertyPath = "cboSpecOpt_var2.Value",
							Value = "Fraction of solids to solid outlet"
						}
					},
					Operator = CxvLogicalOperator.LogicalAnd,
					Property = new CxvAdvCollectionProperty
					{
						UseItemsCollection = true,
						Items = 
						{
							new CxvAdvCollectionItem
							{
								// OnSubPropertyDataChanged compares selections against the
								// Resources member with the same key (LP_Var, LL_Var, SL_Var,
								// SP_Var). Keys here and the members used there must stay paired.
								Display = "Solid load of vapor outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LP_Var",
								Prompt = "Solid load of vapor outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LP_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Vapor load of solid outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LL_Var",
								Prompt = "Vapor load of solid outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LL_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Fraction of vapor to vapor outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Var",
								Prompt = "Fraction of vapor to vapor outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Prompt"
							}
						},
						SelectedItemBinding = "cboSpecOpt_var1.Value"
					}
				},
				new CxvPropertyChoice
				{
					Conditions = 
					{
						new CxvLogicalTest
						{
							// Second box holds the solid load of the vapor outlet, so the first
							// box offers the solids fraction (code SPLP) and the vapor fraction
							// (code LPSL).
							PropertyPath = "cboSpecOpt_var2.Value",
							Value = "Solid load of vapor outlet"
						}
					},
					Operator = CxvLogicalOperator.LogicalAnd,
					Property = new CxvAdvCollectionProperty
					{
						UseItemsCollection = true,
						Items = 
						{
							new CxvAdvCollectionItem
							{
								Display = "Fraction of solids to solid outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
								Prompt = "Fraction of solids to solid outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Fraction of vapor to vapor outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Var",
								Prompt = "Fraction of vapor to vapor outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Prompt"
							}
						},
						SelectedItemBinding = "cboSpecOpt_var1.Value"
					}
				},
				new CxvPropertyChoice
				{
					Conditions = 
					{
						new CxvLogicalTest
						{
							// Second box holds the vapor load of the solid outlet. The solid load
							// is not offered, because no code pairs the two loads.
							PropertyPath = "cboSpecOpt_var2.Value",
							Value = "Vapor load of solid outlet"
						}
					},
					Operator = CxvLogicalOperator.LogicalAnd,
					Property = new CxvAdvCollectionProperty
					{
						UseItemsCollection = true,
						Items = 
						{
							new CxvAdvCollectionItem
							{
								Display = "Fraction of solids to solid outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
								Prompt = "Fraction of solids to solid outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Fraction of vapor to vapor outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Var",
								Prompt = "Fraction of vapor to vapor outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Prompt"
							}
						},
						SelectedItemBinding = "cboSpecOpt_var1.Value"
					}
				},
				new CxvPropertyChoice
				{
					Conditions = 
					{
						new CxvLogicalTest
						{
							// Second box holds the vapor fraction. Every other item is offered,
							// since each pairs with it (SPSL, LPSL, LLSL).
							PropertyPath = "cboSpecOpt_var2.Value",
							Value = "Fraction of vapor to vapor outlet"
						}
					},
					Operator = CxvLogicalOperator.LogicalAnd,
					Property = new CxvAdvCollectionProperty
					{
						UseItemsCollection = true,
						Items = 
						{
							new CxvAdvCollectionItem
							{
								Display = "Fraction of solids to solid outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
								Prompt = "Fraction of solids to solid outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Solid load of vapor outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LP_Var",
								Prompt = "Solid load of vapor outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LP_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Vapor load of solid outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LL_Var",
								Prompt = "Vapor load of solid outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LL_Prompt"
							}
						},
						SelectedItemBinding = "cboSpecOpt_var1.Value"
					}
				}
			}
		});
		/// <summary>
		/// Mirror of AdvCollection1. Its lists depend on the first box's Value and its selected
		/// item writes through cboSpecOpt_var2.Value, so each box excludes what the other holds.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection2_Property = CxvPropertyDeclaration.Register("cboSpecphsep_AdvCollection2", typeof(MMCyclon_Input_Specif_ViewModel), new CxvPropertySelector
		{
			Choices = 
			{
				new CxvPropertyChoice
				{
					Conditions = 
					{
						new CxvLogicalTest
						{
							PropertyPath = "cboSpecOpt_var1.Value",
							Value = "Fraction of solids to solid outlet"
						}
					},
					Operator = CxvLogicalOperator.LogicalAnd,
					Property = new CxvAdvCollectionProperty
					{
						UseItemsCollection = true,
						Items = 
						{
							new CxvAdvCollectionItem
							{
								Display = "Solid load of vapor outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LP_Var",
								Prompt = "Solid load of vapor outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LP_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Vapor load of solid outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LL_Var",
								Prompt = "Vapor load of solid outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LL_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Fraction of vapor to vapor outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Var",
								Prompt = "Fraction of vapor to vapor outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Var"
							}
						},
						SelectedItemBinding = "cboSpecOpt_var2.Value"
					}
				},
				new CxvPropertyChoice
				{
					Conditions = 
					{
						new CxvLogicalTest
						{
							// First box holds the solid load, so the second box offers only the
							// solids fraction and the vapor fraction, matching SPLP and LPSL.
							PropertyPath = "cboSpecOpt_var1.Value",
							Value = "Solid load of vapor outlet"
						}
					},
					Operator = CxvLogicalOperator.LogicalAnd,
					Property = new CxvAdvCollectionProperty
					{
						UseItemsCollection = true,
						Items = 
						{
							new CxvAdvCollectionItem
							{
								Display = "Fraction of solids to solid outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
								Prompt = "Fraction of solids to solid outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Fraction of vapor to vapor outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Var",
								Prompt = "Fraction of vapor to vapor outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Prompt"
							}
						},
						SelectedItemBinding = "cboSpecOpt_var2.Value"
					}
				},
				new CxvPropertyChoice
				{
					Conditions = 
					{
						new CxvLogicalTest
						{
							// The vapor load likewise pairs only with the solids fraction (SPLL)
							// and the vapor fraction (LLSL).
							PropertyPath = "cboSpecOpt_var1.Value",
							Value = "Vapor load of solid outlet"
						}
					},
					Operator = CxvLogicalOperator.LogicalAnd,
					Property = new CxvAdvCollectionProperty
					{
						UseItemsCollection = true,
						Items = 
						{
							new CxvAdvCollectionItem
							{
								Display = "Fraction of solids to solid outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
								Prompt = "Fraction of solids to solid outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Fraction of vapor to vapor outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Var",
								Prompt = "Fraction of vapor to vapor outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SL_Prompt"
							}
						},
						SelectedItemBinding = "cboSpecOpt_var2.Value"
					}
				},
				new CxvPropertyChoice
				{
					Conditions = 
					{
						new CxvLogicalTest
						{
							// With the vapor fraction in the first box, all three other items are
							// valid partners.
							PropertyPath = "cboSpecOpt_var1.Value",
							Value = "Fraction of vapor to vapor outlet"
						}
					},
					Operator = CxvLogicalOperator.LogicalAnd,
					Property = new CxvAdvCollectionProperty
					{
						UseItemsCollection = true,
						Items = 
						{
							new CxvAdvCollectionItem
							{
								Display = "Fraction of solids to solid outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
								Prompt = "Fraction of solids to solid outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Solid load of vapor outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LP_Var",
								Prompt = "Solid load of vapor outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LP_Prompt"
							},
							new CxvAdvCollectionItem
							{
								Display = "Vapor load of solid outlet",
								DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LL_Var",
								Prompt = "Vapor load of solid outlet.",
								PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LL_Prompt"
							}
						},
						SelectedItemBinding = "cboSpecOpt_var2.Value"
					}
				}
			}
		});
		/// <summary>
		/// Each split or load value has its own enable test (SSOEN, FFOEN, VSOEN, SVOEN). None of
		/// the four declares a visibility condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSolidsplit_var1_Property = CxvPropertyDeclaration.Register("cboSolidsplit_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.SOLID_SPLIT",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.SSOEN"
			}
		});
		public static readonly CxvPropertyDeclaration cboFluidsplit_var1_Property = CxvPropertyDeclaration.Register("cboFluidsplit_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.FLUID_SPLIT",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.FFOEN"
			}
		});
		public static readonly CxvPropertyDeclaration cboFluidload_var1_Property = CxvPropertyDeclaration.Register("cboFluidload_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.FLUID_LOAD",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.VSOEN"
			}
		});
		public static readonly CxvPropertyDeclaration cboSolidLoad_var1_Property = CxvPropertyDeclaration.Register("cboSolidLoad_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.SOLID_LOAD",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.SVOEN"
			}
		});
		/// <summary>
		/// Writes SIZE or VELOCITY to CLASS_CHAR and has no conditions of its own.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboClasschar_MultiMap_Property = CxvPropertyDeclaration.Register("cboClasschar_MultiMap", typeof(MMCyclon_Input_Specif_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "cboClasschar_var1",
					DataPath = "@main.Input.CLASS_CHAR"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Particle size",
					DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option1",
					Value = "cboClasschar_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboClasschar_var1",
							Value = "SIZE"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Particle settling velocity",
					DisplayResourceKey = "MMHycyc_Input_Specif_ViewModel_cboClasschar_MultiMap_Option2",
					Value = "cboClasschar_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboClasschar_var1",
							Value = "VELOCITY"
						}
					}
				}
			}
		});
		/// <summary>
		/// SHARPNESS and FINES_OFFSET carry no enable or visibility conditions.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSharpness_var1_Property = CxvPropertyDeclaration.Register("cboSharpness_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.SHARPNESS"
		});
		public static readonly CxvPropertyDeclaration cboFinesoffset_var1_Property = CxvPropertyDeclaration.Register("cboFinesoffset_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.FINES_OFFSET"
		});
		/// <summary>
		/// Eight method options write keywords such as MUSCHELKNAUT or LEITH-LICHT to METHOD. The
		/// keyword USER also appears in the TYPE combo, but the two combos write different paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMCyclon_Input_Specif_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "MMComboBox1_method",
					DataPath = "@main.Input.METHOD"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Muschelknautz",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel_MMComboBox1_MultiMapOption_1",
					Value = "MMComboBox1_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_method",
							Value = "MUSCHELKNAUT"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Leith-Licht",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Leith_Licht",
					Value = "MMComboBox1_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_method",
							Value = "LEITH-LICHT"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Shepherd & Lapple",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Shepherd___Lapple",
					Value = "MMComboBox1_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_method",
							Value = "LAPPLE"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Modified Leith-Licht",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Modified_Leith_Licht",
					Value = "MMComboBox1_MultiMapOption_4",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_method",
							Value = "MOD-LEITH-LI"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Dietz",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Dietz",
					Value = "MMComboBox1_MultiMapOption_5",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_method",
							Value = "DIETZ"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Mothes & Loffler",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Mothes___Loffler",
					Value = "MMComboBox1_MultiMapOption_6",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_method",
							Value = "MOTHES-LOF"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "User-specified",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_specified",
					Value = "MMComboBox1_MultiMapOption_7",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_method",
							Value = "USER"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "User Subroutine",
					DisplayResourceKey = "MMHeatx_setup_pdrop_ViewModel__CxvMultiMapOption_Display_50",
					Value = "MMComboBox1_MultiMapOption_8",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_method",
							Value = "USER-SUB"
						}
					}
				}
			},
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CYCLOEN"
			}
		});
		/// <summary>
		/// Fifteen options write a TYPE keyword. Rectangular and round inlet variants of one family
		/// are separate keywords, for example BARTH1-RECT versus BARTH1-ROUND.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMCyclon_Input_Specif_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "MMComboBox4_Type",
					DataPath = "@main.Input.TYPE"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Barth 1 - rectangular inlet",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_1",
					Value = "MMComboBox4_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "BARTH1-RECT"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Barth 1 - round inlet",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_2",
					Value = "MMComboBox4_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "BARTH1-ROUND"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Barth 2 - rectangular inlet",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_3",
					Value = "MMComboBox4_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "BARTH2-RECT"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Barth 2 - round inlet",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_4",
					Value = "MMComboBox4_MultiMapOption_4",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "BARTH2-ROUND"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Barth 3 - rectangular inlet",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_5",
					Value = "MMComboBox4_MultiMapOption_5",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "BARTH3-RECT"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Barth 3 - round inlet",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_6",
					Value = "MMComboBox4_MultiMapOption_6",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "BARTH3-ROUND"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Barth 4 - spiral inlet",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel_MMComboBox4_MultiMap__MMComboBox4_MultiMapOption_7",
					Value = "MMComboBox4_MultiMapOption_7",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "BARTH4"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Stairmand-HE",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stair_HE",
					Value = "MMComboBox4_MultiMapOption_8",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "STAIRMAND-HE"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Stairmand-HT",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_Stair_HT",
					Value = "MMComboBox4_MultiMapOption_9",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "STAIRMAND-HT"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Lapple-GP",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_10",
					Value = "MMComboBox4_MultiMapOption_10",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "LAPPLE-GP"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Swift-HE",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_11",
					Value = "MMComboBox4_MultiMapOption_11",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "SWIFT-HE"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Swift-GP",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_12",
					Value = "MMComboBox4_MultiMapOption_12",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "SWIFT-GP"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Swift-HT",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__MMComboBox4_MultiMapOption_13",
					Value = "MMComboBox4_MultiMapOption_13",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "SWIFT-HT"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "User-specified",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_specified_1",
					Value = "MMComboBox4_MultiMapOption_14",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "USER"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "User-specified ratios",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel__CxvMultiMapOption_Display_User_specified_ratios",
					Value = "MMComboBox4_MultiMapOption_15",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox4_Type",
							Value = "USER-RATIO"
						}
					}
				}
			},
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CYCLOEN"
			}
		});
		/// <summary>
		/// WALL_FRIC, D_CONST, KG_CONST and the 2NDFLOW checkbox all enable on the EFFICI test.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.WALL_FRIC",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.EFFICI"
			}
		});
		public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.D_CONST",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.EFFICI"
			}
		});
		public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.KG_CONST",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.EFFICI"
			}
		});
		/// <summary>
		/// Stores strings rather than a boolean: a checked box writes YES to 2NDFLOW and an
		/// unchecked box writes NO.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_SecFlow_Property = CxvPropertyDeclaration.Register("MMCheckBox1_SecFlow", typeof(MMCyclon_Input_Specif_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.2NDFLOW",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = false,
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.EFFICI"
			}
		});
		/// <summary>
		/// VANE is enabled only under the LAPPLE test.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.VANE",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.LAPPLE"
			}
		});
		public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DES_PDROP",
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.MSDESN"
			}
		});
		/// <summary>
		/// Visible only under MSDESN, yet bound to the same NCYCLONE path as
		/// MMSpinBox1_NoOfCyclones.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox2_NoOfCyclones_Property = CxvPropertyDeclaration.Register("MMSpinBox2_NoOfCyclones", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.NCYCLONE",
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.MSDESN"
			}
		});
		/// <summary>
		/// Frame 5 is both enabled and visible under CYCLOEN.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame5_state_Property = CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMCyclon_Input_Specif_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CYCLOEN"
			},
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CYCLOEN"
			}
		});
		/// <summary>
		/// A label with only a visibility condition, shown together with the MSDESN design inputs.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLabel_DesignPD_Property = CxvPropertyDeclaration.Register("MMLabel_DesignPD", typeof(MMCyclon_Input_Specif_ViewModel), new CxvLabelProperty
		{
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.MSDESN"
			}
		});
		/// <summary>
		/// Only visibility is controlled here, by OUTFLADIS; no enable condition is declared.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGroupBox_OutletFlash_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_OutletFlash_state", typeof(MMCyclon_Input_Specif_ViewModel), new CxvGroupBoxProperty
		{
			IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.OUTFLADIS"
			}
		});
		/// <summary>
		/// Chooses which outlet condition is specified, writing OPT-HEATDU, OPT-TEMP or OPT-DELT to
		/// OPT_OPERATE.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrOperation_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOperation_MultiMap", typeof(MMCyclon_Input_Specif_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "ogrOperation_var1",
					DataPath = "@main.Input.OPT_OPERATE"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Duty:",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel_Duty_Var",
					Value = "ogrOperation_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "ogrOperation_var1",
							Value = "OPT-HEATDU"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Temperature:",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel_Temper_Var",
					Value = "ogrOperation_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "ogrOperation_var1",
							Value = "OPT-TEMP"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Temperature change:",
					DisplayResourceKey = "MMCyclon_Input_Specif_ViewModel_Temper_Change_Var",
					Value = "ogrOperation_MultiMapOption_3",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "ogrOperation_var1",
							Value = "OPT-DELT"
						}
					}
				}
			}
		});
		/// <summary>
		/// DELT enables on DELTSET, TEMP on TEMPSET and DUTY on DUTYSET. These tests, not the
		/// OPT_OPERATE value read here, decide which box takes input.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtu_Delt_Display_Property = CxvPropertyDeclaration.Register("lbtu_Delt_Display", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DELT",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.DELTSET"
			}
		});
		public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property = CxvPropertyDeclaration.Register("lbtu_Temp_Display", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.TEMP",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.TEMPSET"
			}
		});
		/// <summary>
		/// Pressure has no condition, so it is editable whichever OPT_OPERATE option is chosen.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property = CxvPropertyDeclaration.Register("lbtu_Pres_Display", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.PRES"
		});
		public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property = CxvPropertyDeclaration.Register("lbtu_Duty_Display", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DUTY",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.DUTYSET"
			}
		});
		/// <summary>
		/// TINIT uses TEMPSET1, a test separate from the TEMPSET test that gates TEMP.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText_FlashTinit_var1_Property = CxvPropertyDeclaration.Register("MMLBUText_FlashTinit_var1", typeof(MMCyclon_Input_Specif_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.TINIT",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.TEMPSET1"
			}
		});
		/// <summary>
		/// Writes up to two variables per option: NPHASE for every option, and PHASE only for one.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPh_MultiMap", typeof(MMCyclon_Input_Specif_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "cboValidPh_nphase",
					DataPath = "@main.Input.NPHASE"
				},
				new CxvMultiMapVariable
				{
					Name = "cboValidPh_phase",
					DataPath = "@main.Input.PHASE"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					Display = "Vapor-Liquid",
					DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
					Value = "cboValidPh_MultiMapOption_2",
					Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
					PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboValidPh_nphase",
							Value = "2"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Vapor-Liquid-Liquid",
					DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
					Value = "cboValidPh_MultiMapOption_3",
					Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
					PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "cboValidPh_nphase",
							Value = "3"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Vapor-Only",
					DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
					Value = "cboValidPh_MultiMapOption_1",
					Prompt = "Only a vapor phase exists.",
					PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
					Values = 
					{
						new CxvMultiMapValue
						{
							// Vapor-Only sets NPHASE to 1 and PHASE to V together. The two other
							// options list no PHASE value at all.
							Variable = "cboValidPh_nphase",
							Value = "1"
						},
						new CxvMultiMapValue
						{
							Variable = "cboValidPh_phase",
							Value = "V"
						}
					}
				}
			}
		});
		/// <summary>
		/// Each wrapper below is read-only and returns GetValue for its declaration as object. The
		/// actual type depends on the declaration kind, which is why OnSubPropertyDataChanged casts
		/// the two selector results with as.
		/// </summary>
		public object MMFrame4_state
		{
			get
			{
				return GetValue(MMFrame4_state_Property);
			}
		}

		public object MMLBUText4_var1
		{
			get
			{
				return GetValue(MMLBUText4_var1_Property);
			}
		}

		public object MMLBUText6_var1
		{
			get
			{
				return GetValue(MMLBUText6_var1_Property);
			}
		}

		public object MMLBUText5_var1
		{
			get
			{
				return GetValue(MMLBUText5_var1_Property);
			}
		}

		public object MMFrame2_state
		{
			get
			{
				return GetValue(MMFrame2_state_Property);
			}
		}

		public object MMFrame6_state
		{
			get
			{
				return GetValue(MMFrame6_state_Property);
			}
		}

		public object cboModeloption_MultiMap
		{
			get
			{
				return GetValue(cboModeloption_MultiMap_Property);
			}
		}

		/// <summary>
		/// Reads NCYCLONE through the unconditional declaration. MMSpinBox2_NoOfCyclones returns
		/// the same path under the MSDESN visibility rule.
		/// </summary>
		public object MMSpinBox1_NoOfCyclones
		{
			get
			{
				return GetValue(MMSpinBox1_NoOfCyclones_Property);
			}
		}

		public object MMLBUText1_var1
		{
			get
			{
				return GetValue(MMLBUText1_var1_Property);
			}
		}

		public object MMFrame3_state
		{
			get
			{
				return GetValue(MMFrame3_state_Property);
			}
		}

		public object MMSpinBox3_MaxIt
		{
			get
			{
				return GetValue(MMSpinBox3_MaxIt_Property);
			}
		}

		public object MMLBUText3_var1
		{
			get
			{
				return GetValue(MMLBUText3_var1_Property);
			}
		}

		public object MMComboBox2_MultiMap
		{
			get
			{
				return GetValue(MMComboBox2_MultiMap_Property);
			}
		}

		/// <summary>
		/// Only read here. The selection changes through ResolveUpdateViewPropertyPath in
		/// UpdateComboboxes or through the list's SelectedItemBinding.
		/// </summary>
		public object cboSpecOpt_var1
		{
			get
			{
				return GetValue(cboSpecOpt_var1_Property);
			}
		}

		public object cboSpecOpt_var2
		{
			get
			{
				return GetValue(cboSpecOpt_var2_Property);
			}
		}

		/// <summary>
		/// OnSubPropertyDataChanged casts this result to CxvAdvCollectionPropertyData to read
		/// SelectedItem. A result of any other type becomes null there and stops the mapping.
		/// </summary>
		public object cboSpecphsep_AdvCollection1
		{
			get
			{
				return GetValue(cboSpecphsep_AdvCollection1_Property);
			}
		}

		public object cboSpecphsep_AdvCollection2
		{
			get
			{
				return GetValue(cboSpecphsep_AdvCollection2_Property);
			}
		}

		public object cboSolidsplit_var1
		{
			get
			{
				return GetValue(cboSolidsplit_var1_Property);
			}
		}

		public object cboFluidsplit_var1
		{
			get
			{
				return GetValue(cboFluidsplit_var1_Property);
			}
		}

		public object cboFluidload_var1
		{
			get
			{
				return GetValue(cboFluidload_var1_Property);
			}
		}

		public object cboSolidLoad_var1
		{
			get
			{
				return GetValue(cboSolidLoad_var1_Property);
			}
		}

		public object cboClasschar_MultiMap
		{
			get
			{
				return GetValue(cboClasschar_MultiMap_Property);
			}
		}

		public object cboSharpness_var1
		{
			get
			{
				return GetValue(cboSharpness_var1_Property);
			}
		}

		public object cboFinesoffset_var1
		{
			get
			{
				return GetValue(cboFinesoffset_var1_Property);
			}
		}

		public object MMComboBox1_MultiMap
		{
			get
			{
				return GetValue(MMComboBox1_MultiMap_Property);
			}
		}

		public object MMComboBox4_MultiMap
		{
			get
			{
				return GetValue(MMComboBox4_MultiMap_Property);
			}
		}

		public object MMLBUText2_var1
		{
			get
			{
				return GetValue(MMLBUText2_var1_Property);
			}
		}

		public object MMLBUText8_var1
		{
			get
			{
				return GetValue(MMLBUText8_var1_Property);
			}
		}

		public object MMLBUText9_var1
		{
			get
			{
				return GetValue(MMLBUText9_var1_Property);
			}
		}

		public object MMCheckBox1_SecFlow
		{
			get
			{
				return GetValue(MMCheckBox1_SecFlow_Property);
			}
		}

		public object MMLBUText7_var1
		{
			get
			{
				return GetValue(MMLBUText7_var1_Property);
			}
		}

		public object MMLBUText11_var1
		{
			get
			{
				return GetValue(MMLBUText11_var1_Property);
			}
		}

		public object MMSpinBox2_NoOfCyclones
		{
			get
			{
				return GetValue(MMSpinBox2_NoOfCyclones_Property);
			}
		}

		public object MMFrame5_state
		{
			get
			{
				return GetValue(MMFrame5_state_Property);
			}
		}

		public object MMLabel_DesignPD
		{
			get
			{
				return GetValue(MMLabel_DesignPD_Property);
			}
		}

		public object MMGroupBox_OutletFlash_state
		{
			get
			{
				return GetValue(MMGroupBox_OutletFlash_state_Property);
			}
		}

		public object ogrOperation_MultiMap
		{
			get
			{
				return GetValue(ogrOperation_MultiMap_Property);
			}
		}

		public object lbtu_Delt_Display
		{
			get
			{
				return GetValue(lbtu_Delt_Display_Property);
			}
		}

		public object lbtu_Temp_Display
		{
			get
			{
				return GetValue(lbtu_Temp_Display_Property);
			}
		}

		public object lbtu_Pres_Display
		{
			get
			{
				return GetValue(lbtu_Pres_Display_Property);
			}
		}

		public object lbtu_Duty_Display
		{
			get
			{
				return GetValue(lbtu_Duty_Display_Property);
			}
		}

		public object MMLBUText_FlashTinit_var1
		{
			get
			{
				return GetValue(MMLBUText_FlashTinit_var1_Property);
			}
		}

		public object cboValidPh_MultiMap
		{
			get
			{
				return GetValue(cboValidPh_MultiMap_Property);
			}
		}

		/// <summary>
		/// Collects the dependencies registered while UpdateComboboxes reads PHASEP_OPT, so a later
		/// change raises PropertyDependencyChanged. It is null whenever the last read registered
		/// nothing.
		/// </summary>
		private CxvPropertyWatch varOptDependencies;

		/// <summary>
		/// Cleared while UpdateComboboxes writes the two boxes. This makes OnSubPropertyDataChanged
		/// ignore the Value change of cboSpecOpt_var2, so a half-written pair is not mapped back to
		/// PHASEP_OPT.
		/// </summary>
		private bool _needUpdateVar = true;

		/// <summary>
		/// Cleared while OnSubPropertyDataChanged writes PHASEP_OPT. If the watch fires during that
		/// write, the handler does not rerun UpdateComboboxes and rewrite the boxes that were just
		/// set.
		/// </summary>
		private bool _needUpdateCombos = true;

		/// <summary>
		/// Backing store for the one handler instance that is attached to and detached from the
		/// watch.
		/// </summary>
		private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;

		/// <summary>
		/// On the first update only, fills the two boxes from PHASEP_OPT and arms the watch before
		/// the base class updates. Later refreshes arrive through the watch handler instead.
		/// </summary>
		protected override void OnUpdateData()
		{
			if (base.IsInitialUpdate)
			{
				UpdateComboboxes();
			}
			base.OnUpdateData();
		}

		/// <summary>
		/// Created on first access and cached, so every access returns the same delegate for both
		/// += and -=.
		/// </summary>
		private EventHandler varOptDependencies_PropertyDependencyChangedHandler
		{
			get
			{
				if (_varOptDependencies_PropertyDependencyChangedHandler == null)
				{
					_varOptDependencies_PropertyDependencyChangedHandler = delegate(object sender, EventArgs args)
					{
						// Skips the refresh while OnSubPropertyDataChanged is itself writing
						// PHASEP_OPT.
						if (_needUpdateCombos)
						{
							UpdateComboboxes();
						}
					};
				}
				return _varOptDependencies_PropertyDependencyChangedHandler;
			}
		}

		/// <summary>
		/// Reads PHASEP_OPT, writes its two specifications into the boxes, then re-arms the watch
		/// on whatever the read registered.
		/// </summary>
		private void UpdateComboboxes()
		{
			if (varOptDependencies != null)
			{
				// Detached before the watch is cleared, so the handler does not run for box writes
				// made during this method.
				varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
			}
			// An existing watch is emptied and reused, and otherwise a new one is made, so the
			// read below always has a watch to register into.
			if (varOptDependencies != null)
			{
				varOptDependencies.Clear();
			}
			else
			{
				varOptDependencies = new CxvPropertyWatch();
			}
			// Passing the watch to this read registers PHASEP_OPT as a dependency whose later
			// change fires PropertyDependencyChanged.
			string phaseOption = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value", null, varOptDependencies));
			// From here until after the switch, Value changes of the second box are not mapped
			// back to a code.
			_needUpdateVar = false;
			// The second box's current parameter value decides which member of the pair stays in
			// that box.
			string specOpt2 = CxsConverter.ValueToString(base.ResolveParameter("SpecOpt2"));
			// Each code names two specifications. The second box keeps its value when it already
			// holds either member; otherwise it gets the first-named member and the first box gets
			// the other. A code outside these five, including null, writes nothing. Example: for
			// LPSL with SpecOpt2 = "Fraction of vapor to vapor outlet", that text stays in the
			// second box and the first box gets "Solid load of vapor outlet". With SpecOpt2 empty,
			// the second box gets the solid load and the first box the vapor fraction.
			switch (phaseOption)
			{
			case "SPLP":
				if (specOpt2 == "Solid load of vapor outlet")
				{
					// The second box is written before the first, because AdvCollection1, which
					// shows the first box, picks its list from the second box's value.
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of vapor outlet");
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
				}
				else
				{
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of vapor outlet");
				}
				break;
			case "SPLL":
				if (specOpt2 == "Vapor load of solid outlet")
				{
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor load of solid outlet");
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
				}
				else
				{
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor load of solid outlet");
				}
				break;
			case "SPSL":
				if (specOpt2 == "Fraction of vapor to vapor outlet")
				{
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
				}
				else
				{
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
				}
				break;
			case "LPSL":
				if (specOpt2 == "Fraction of vapor to vapor outlet")
				{
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of vapor outlet");
				}
				else
				{
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of vapor outlet");
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
				}
				break;
			case "LLSL":
				if (specOpt2 == "Fraction of vapor to vapor outlet")
				{
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of vapor to vapor outlet");
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Vapor load of solid outlet");
				}
				else
				{
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor load of solid outlet");
					base.ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of vapor to vapor outlet");
				}
				break;
			}
			// Value handling for the second box is re-enabled only once both boxes hold the new
			// pair.
			_needUpdateVar = true;
			// If the read registered no dependency, no handler is attached. With the shown code,
			// nothing reruns this method until the next initial update.
			if (!varOptDependencies.IsEmpty)
			{
				varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
			}
			else
			{
				// Dropped so that the next call builds a fresh watch.
				varOptDependencies = null;
			}
		}

		/// <summary>
		/// Maps the two boxes back to a PHASEP_OPT code when either changes, and writes it only if
		/// it differs from the stored code. The base handler runs afterwards in every case.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// Any sub-property change of cboSpecOpt_var1 enters this block. cboSpecOpt_var2 enters
			// only for its Value, and only outside the writes made by UpdateComboboxes.
			if (pd.Name == "cboSpecOpt_var1" || (pd.Name == "cboSpecOpt_var2" && subPropertyName == "Value" && _needUpdateVar))
			{
				// Both selectors resolve to the list type in every choice declared above.
				CxvAdvCollectionPropertyData firstCollection = cboSpecphsep_AdvCollection1 as CxvAdvCollectionPropertyData;
				CxvAdvCollectionPropertyData secondCollection = cboSpecphsep_AdvCollection2 as CxvAdvCollectionPropertyData;
				// Stays null when the pair matches no code, which leaves PHASEP_OPT as it is.
				string phaseOption = null;
				// While a box is not yet set, the other box's selector matches no choice and yields
				// no list, so there is no pair to map.
				bool bothSet = firstCollection?.SelectedItem != null && secondCollection?.SelectedItem != null;
				// Selections are compared with the localized display strings that the lists show
				// through the same resource keys. The order of the boxes does not matter: solids
				// fraction first with solid load second gives SPLP, and so does the reverse order
				// checked below.
				if (bothSet && firstCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
				{
					if (secondCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LP_Var))
					{
						phaseOption = "SPLP";
					}
					else if (secondCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LL_Var))
					{
						phaseOption = "SPLL";
					}
					else if (secondCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
					{
						phaseOption = "SPSL";
					}
				}
				// A solid load paired with a vapor load has no branch, so that pair leaves
				// phaseOption null.
				if (bothSet && firstCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LP_Var))
				{
					if (secondCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
					{
						phaseOption = "SPLP";
					}
					else if (secondCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
					{
						phaseOption = "LPSL";
					}
				}
				// Mirror of the block above, with the vapor load in the first box.
				if (bothSet && firstCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LL_Var))
				{
					if (secondCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
					{
						phaseOption = "SPLL";
					}
					else if (secondCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
					{
						phaseOption = "LLSL";
					}
				}
				// The vapor fraction in the first box pairs with any of the other three items.
				if (bothSet && firstCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SL_Var))
				{
					if (secondCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_SP_Var))
					{
						phaseOption = "SPSL";
					}
					else if (secondCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LP_Var))
					{
						phaseOption = "LPSL";
					}
					else if (secondCollection.SelectedItem.Equals(Resources.MMfabfl_Input_Specif_ViewModel_LL_Var))
					{
						phaseOption = "LLSL";
					}
				}
				// Read without a watch, so this check registers no dependency.
				string currentOption = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value"));
				// Skips the write when the code is unchanged. Example: PHASEP_OPT already holds
				// SPLP and the boxes are swapped; the pair still gives SPLP, so nothing is
				// written.
				if (!string.IsNullOrEmpty(phaseOption) && currentOption != phaseOption)
				{
					// Suppresses the watch handler for the duration of the write, so the boxes are
					// not refilled from the code they just produced.
					_needUpdateCombos = false;
					base.ExpandDataPathAndSet("@main.Input.PHASEP_OPT", "value", phaseOption);
					// Restored right after the write, so later watch events refresh the boxes
					// again.
					_needUpdateCombos = true;
				}
			}
			// Runs for every property, mapped or not, so the base class sees each change.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
	}
}
