/*
 * Declares the view model for the tab page whose data sits under @main.Output.DIFF_COEFF, along
 * with two nested item templates for a two-level grid. A phase collection sets the phased
 * parameter. A stage collection under the chosen phase sets the SEGD parameter. DiffOut resolves
 * to DIFF_COEFF.@phased.@SEGD from both choices. The grid builds one row per child of DiffOut and,
 * in each row, one cell per child of the node at @DiffOut.#0, while each public property only
 * returns GetValue for its declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	public class MMRadfrac_TransC_Diffus_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration advCbo_phase_var2_Property = CxvPropertyDeclaration.Register("advCbo_phase_var2", typeof(MMRadfrac_TransC_Diffus_ViewModel), new CxvParameterProperty
		{
			Parameter = "phased"
		});
		/// <summary>
		/// Phase collection over the children of DIFF_COEFF. Its selected item is bound to the
		/// phased parameter's Value, and the "Phase:" prompt text comes with a resource key.
		/// </summary>
		public static readonly CxvPropertyDeclaration advCbo_phase_var1_Property = CxvPropertyDeclaration.Register("advCbo_phase_var1", typeof(MMRadfrac_TransC_Diffus_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Output.DIFF_COEFF",
			SelectedItemBinding = "advCbo_phase_var2.Value",
			CreateNewPrompt = "Phase:",
			CreateNewPromptResourceKey = "MMRadfrac_TransC_Diffus_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_"
		});

		/// <summary>
		/// Parameter named SEGD, read by the last segment of DiffOut's path.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMRadfrac_TransC_Diffus_ViewModel), new CxvParameterProperty
		{
			Parameter = "SEGD"
		});
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMRadfrac_TransC_Diffus_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Output.DIFF_COEFF.@phased",
			SelectedItemBinding = "MMAdvCombo1_var2.Value",
			CreateNewPrompt = "Stage:",
			CreateNewPromptResourceKey = "MMRadfrac_TransC_Diffus_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_"
		});

		/// <summary>
		/// Binds the whole DIFF_COEFF node with the scalar displayed case, unlike DiffOut, which
		/// points at a single phase and stage.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_TransC_Diffus_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DIFF_COEFF",
			DisplayedCase = CxsDisplayedCase.CxsDispScalar
		});

		public static readonly CxvPropertyDeclaration DiffOut_Property = CxvPropertyDeclaration.Register("DiffOut", typeof(MMRadfrac_TransC_Diffus_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DIFF_COEFF.@phased.@SEGD"
		});

		/// <summary>
		/// Row vector with one item per child of DiffOut, each child id exposed to the row template
		/// as y. If DiffOut has no children, the grid has no rows.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdDiff_GridData_Property = CxvPropertyDeclaration.Register("grdDiff_GridData", typeof(MMRadfrac_TransC_Diffus_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdDiff_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@DiffOut",
				UseChildId = true,
				Name = "y"
			}
		});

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

		public object DiffOut
		{
			get
			{
				return base.GetValue(DiffOut_Property);
			}
		}

		public object grdDiff_GridData
		{
			get
			{
				return base.GetValue(grdDiff_GridData_Property);
			}
		}
		public class grdDiff_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox2_compy_Property = CxvPropertyDeclaration.Register("MMTextBox2_compy", typeof(grdDiff_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.CxsVarValue,
				DataPath = "@DiffOut.@y"
			});

			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdDiff_GridData_ItemTemplate), new CxvVectorProperty
			{
				ItemType = typeof(grdDiff_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@DiffOut.#0",
					UseChildId = true,
					Name = "x"
				}
			});

			public object MMTextBox2_compy
			{
				get
				{
					return base.GetValue(MMTextBox2_compy_Property);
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

		/// <summary>
		/// Cell item whose paths use y from its row and x from its column.
		/// </summary>
		public class grdDiff_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Shows the column's child id x itself.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_display_Property = CxvPropertyDeclaration.Register("MMTextBox1_display", typeof(grdDiff_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty
			{
				Parameter = "x"
			});

			public static readonly CxvPropertyDeclaration MMTextBox3_display_Property = CxvPropertyDeclaration.Register("MMTextBox3_display", typeof(grdDiff_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@DiffOut.@y.@x"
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
