/*
 * Declares bindings for the emulsion phase-equilibrium tab. Three choice lists translate between
 * option ids and fixed strings stored under @main.Input. A group box has an enabled state that
 * follows a node under @main.CC Nodes, and a grid has rows that follow the children of KLL.
 * Getters pass a static declaration to GetValue; the static constructor assigns the outer ones
 * before first use, and the nested row template declares its own through field initializers.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
	public class MMEmulsion_Partic_Phaseq_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each MultiMap property pairs an option id, shown through Display or its resource key,
		/// with the string that its Values assign to the named variable.
		/// </summary>
		public object ogrApproach_MultiMap
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Phaseq_ViewModel.ogrApproach_MultiMap_Property);
			}
		}

		public object cboPhasopt_MultiMap
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Phaseq_ViewModel.cboPhasopt_MultiMap_Property);
			}
		}

		public object fraPCoef_state
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Phaseq_ViewModel.fraPCoef_state_Property);
			}
		}

		public object grdSplit_GridData
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Phaseq_ViewModel.grdSplit_GridData_Property);
			}
		}

		public object cboBasis_MultiMap
		{
			get
			{
				return this.GetValue(MMEmulsion_Partic_Phaseq_ViewModel.cboBasis_MultiMap_Property);
			}
		}

		public MMEmulsion_Partic_Phaseq_ViewModel()
		{
		}

		static MMEmulsion_Partic_Phaseq_ViewModel()
		{
			// Example: option ogrApproach_MultiMapOption_2 sets ogrApproach_var1, and so
			// @main.Input.PHAPP, to RIGOROUS, while option 1 gives COEFF. The Variable in each
			// CxvMultiMapValue must match a Name declared under Variables.
			MMEmulsion_Partic_Phaseq_ViewModel.ogrApproach_MultiMap_Property = CxvPropertyDeclaration.Register("ogrApproach_MultiMap", typeof(MMEmulsion_Partic_Phaseq_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "ogrApproach_var1",
						DataPath = "@main.Input.PHAPP"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display = "Partition coefficients",
						DisplayResourceKey = "MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Partition_coefficients",
						Value = "ogrApproach_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "ogrApproach_var1",
								Value = "COEFF"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Rigorous ",
						DisplayResourceKey = "MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Rigorous",
						Value = "ogrApproach_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "ogrApproach_var1",
								Value = "RIGOROUS"
							}
						}
					}
				}
			});
			// Same pattern for PHASE_OPT with 2-LIQUID or GIBBS, plus an IsEnabledCondition: the
			// list's enabled state comes from the logical test on @main.CC Nodes.PHRIG, a path
			// outside Input.
			MMEmulsion_Partic_Phaseq_ViewModel.cboPhasopt_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhasopt_MultiMap", typeof(MMEmulsion_Partic_Phaseq_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "cboPhasopt_var1",
						DataPath = "@main.Input.PHASE_OPT"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display = "Two liquid",
						DisplayResourceKey = "MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Two_liquid",
						Value = "cboPhasopt_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboPhasopt_var1",
								Value = "2-LIQUID"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Gibbs",
						DisplayResourceKey = "MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Gibbs",
						Value = "cboPhasopt_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboPhasopt_var1",
								Value = "GIBBS"
							}
						}
					}
				},
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PHRIG"
				}
			});
			// Declares only an enabled rule for the fraPCoef group box, taken from @main.CC
			// Nodes.PHCOEF; it maps no value.
			MMEmulsion_Partic_Phaseq_ViewModel.fraPCoef_state_Property = CxvPropertyDeclaration.Register("fraPCoef_state", typeof(MMEmulsion_Partic_Phaseq_ViewModel), new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.PHCOEF"
				}
			});
			// Rows follow the children of KLL, with UseChildId set and the name Splitcid, which
			// the row template's .@Splitcid paths refer to.
			MMEmulsion_Partic_Phaseq_ViewModel.grdSplit_GridData_Property = CxvPropertyDeclaration.Register("grdSplit_GridData", typeof(MMEmulsion_Partic_Phaseq_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(MMEmulsion_Partic_Phaseq_ViewModel.grdSplit_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@main.Input.KLL",
					UseChildId = true,
					Name = "Splitcid"
				}
			});
			// KBASIS maps to AQUEOUS or MONOMER. No enabled condition is set, so unlike cboPhasopt
			// this list carries no CC Nodes test.
			MMEmulsion_Partic_Phaseq_ViewModel.cboBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboBasis_MultiMap", typeof(MMEmulsion_Partic_Phaseq_ViewModel), new CxvMultiMapProperty
			{
				Variables = 
				{
					new CxvMultiMapVariable
					{
						Name = "cboBasis_var1",
						DataPath = "@main.Input.KBASIS"
					}
				},
				Options = 
				{
					new CxvMultiMapOption
					{
						Display = "Aqueous",
						DisplayResourceKey = "MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Aqueous",
						Value = "cboBasis_MultiMapOption_1",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboBasis_var1",
								Value = "AQUEOUS"
							}
						}
					},
					new CxvMultiMapOption
					{
						Display = "Monomer",
						DisplayResourceKey = "MMEmulsion_Partic_Phaseq_ViewModel__CxvMultiMapOption_Display_Monomer",
						Value = "cboBasis_MultiMapOption_2",
						Values = 
						{
							new CxvMultiMapValue
							{
								Variable = "cboBasis_var1",
								Value = "MONOMER"
							}
						}
					}
				}
			});
		}

		/// <summary>
		/// Assigned only in the static constructor above; readonly keeps them fixed after that.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrApproach_MultiMap_Property;

		public static readonly CxvPropertyDeclaration cboPhasopt_MultiMap_Property;

		public static readonly CxvPropertyDeclaration fraPCoef_state_Property;

		public static readonly CxvPropertyDeclaration grdSplit_GridData_Property;

		public static readonly CxvPropertyDeclaration cboBasis_MultiMap_Property;

		/// <summary>
		/// One grdSplit row; both of its properties read the same KLL child.
		/// </summary>
		public class grdSplit_GridData_ItemTemplate : MMViewModel
		{
			public object cboSplitcomp_var1
			{
				get
				{
					return this.GetValue(MMEmulsion_Partic_Phaseq_ViewModel.grdSplit_GridData_ItemTemplate.cboSplitcomp_var1_Property);
				}
			}

			public object txtSplitkll_var1
			{
				get
				{
					return this.GetValue(MMEmulsion_Partic_Phaseq_ViewModel.grdSplit_GridData_ItemTemplate.txtSplitkll_var1_Property);
				}
			}

			public grdSplit_GridData_ItemTemplate()
			{
			}

			/// <summary>
			/// The combo exposes the child as a string, while txtSplitkll_var1 below reads the same
			/// path with no ExposeAs. The two differ only in how the value is typed.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboSplitcomp_var1_Property = CxvPropertyDeclaration.Register("cboSplitcomp_var1", typeof(MMEmulsion_Partic_Phaseq_ViewModel.grdSplit_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.CxVariableTypeString,
				DataPath = "@main.Input.KLL.@Splitcid"
			});

			public static readonly CxvPropertyDeclaration txtSplitkll_var1_Property = CxvPropertyDeclaration.Register("txtSplitkll_var1", typeof(MMEmulsion_Partic_Phaseq_ViewModel.grdSplit_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.KLL.@Splitcid"
			});
		}
	}
}
