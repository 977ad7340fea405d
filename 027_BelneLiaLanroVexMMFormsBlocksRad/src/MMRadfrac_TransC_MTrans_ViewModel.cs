/*
 * Declares the view model for the tab page whose data sits under @main.Output.MASS_LCOEF, built
 * like the DIFF_COEFF page but with different parameter names. A phase collection sets the mphase
 * parameter. A stage collection under MASS_LCOEF.@mphase sets SEGM, and MassOut resolves to
 * MASS_LCOEF.@mphase.@SEGM. The grid makes one row per child of MassOut and, in each row, one cell
 * per child of the node at @MassOut.#0, while the getters only return GetValue for their
 * declarations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	public class MMRadfrac_TransC_MTrans_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Parameter named SEGM, bound to the stage collection's selection and read by the last
		/// segment of MassOut's path.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMRadfrac_TransC_MTrans_ViewModel), new CxvParameterProperty
		{
			Parameter = "SEGM"
		});

		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMRadfrac_TransC_MTrans_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Output.MASS_LCOEF.@mphase",
			SelectedItemBinding = "MMAdvCombo1_var2.Value",
			CreateNewPrompt = "Stage:",
			CreateNewPromptResourceKey = "MMRadfrac_TransC_MTrans_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_"
		});

		/// <summary>
		/// Whole MASS_LCOEF node with the scalar displayed case, unlike MassOut, which points at a
		/// single phase and stage.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_TransC_MTrans_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.MASS_LCOEF",
			DisplayedCase = CxsDisplayedCase.CxsDispScalar
		});

		public static readonly CxvPropertyDeclaration MassOut_Property = CxvPropertyDeclaration.Register("MassOut", typeof(MMRadfrac_TransC_MTrans_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.MASS_LCOEF.@mphase.@SEGM"
		});

		/// <summary>
		/// Row vector with one item per child of MassOut, each child id exposed as y. If MassOut
		/// has no children, the grid has no rows.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdMass_GridData_Property = CxvPropertyDeclaration.Register("grdMass_GridData", typeof(MMRadfrac_TransC_MTrans_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdMass_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@MassOut",
				UseChildId = true,
				Name = "y"
			}
		});

		/// <summary>
		/// Parameter named mphase, the phase key in the paths of MMAdvCombo1_var1 and MassOut.
		/// </summary>
		public static readonly CxvPropertyDeclaration advCbo_phase_var2_Property = CxvPropertyDeclaration.Register("advCbo_phase_var2", typeof(MMRadfrac_TransC_MTrans_ViewModel), new CxvParameterProperty
		{
			Parameter = "mphase"
		});

		public static readonly CxvPropertyDeclaration advCbo_phase_var1_Property = CxvPropertyDeclaration.Register("advCbo_phase_var1", typeof(MMRadfrac_TransC_MTrans_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Output.MASS_LCOEF",
			SelectedItemBinding = "advCbo_phase_var2.Value",
			CreateNewPrompt = "Phase:",
			CreateNewPromptResourceKey = "MMRadfrac_TransC_MTrans_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_"
		});

		public object MMAdvCombo1_var2
		{
			get
			{
				return base.GetValue(MMAdvCombo1_var2_Property);
			}
		}

		public object MMAdvCombo1_var1
		{
			get
			{
				return base.GetValue(MMAdvCombo1_var1_Property);
			}
		}

		public object MMLBUText1_var1
		{
			get
			{
				return base.GetValue(MMLBUText1_var1_Property);
			}
		}

		public object MassOut
		{
			get
			{
				return base.GetValue(MassOut_Property);
			}
		}

		public object grdMass_GridData
		{
			get
			{
				return base.GetValue(grdMass_GridData_Property);
			}
		}

		public object advCbo_phase_var2
		{
			get
			{
				return base.GetValue(advCbo_phase_var2_Property);
			}
		}

		public object advCbo_phase_var1
		{
			get
			{
				return base.GetValue(advCbo_phase_var1_Property);
			}
		}
		public class grdMass_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox2_DIFF_COEFF_Property = CxvPropertyDeclaration.Register("MMTextBox2_DIFF_COEFF", typeof(grdMass_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.CxsVarValue,
				DataPath = "@MassOut.@y"
			});

			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdMass_GridData_ItemTemplate), new CxvVectorProperty
			{
				ItemType = typeof(grdMass_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@MassOut.#0",
					UseChildId = true,
					Name = "x"
				}
			});

			public object MMTextBox2_DIFF_COEFF
			{
				get
				{
					return base.GetValue(MMTextBox2_DIFF_COEFF_Property);
				}
			}

			public object inner
			{
				get
				{
					return base.GetValue(inner_Property);
				}
			}
		}

		public class grdMass_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Shows the column's child id x itself.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_display_Property = CxvPropertyDeclaration.Register("MMTextBox1_display", typeof(grdMass_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
			{
				Parameter = "x"
			});

			public static readonly CxvPropertyDeclaration MMTextBox3_display_Property = CxvPropertyDeclaration.Register("MMTextBox3_display", typeof(grdMass_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@MassOut.@y.@x"
			});

			public object MMTextBox1_display
			{
				get
				{
					return base.GetValue(MMTextBox1_display_Property);
				}
			}

			public object MMTextBox3_display
			{
				get
				{
					return base.GetValue(MMTextBox3_display_Property);
				}
			}
		}
	}
}
