/*
 * A view model whose values are all static property declarations, each binding part of the page to
 * a data path, and whose instance properties read those declarations back through GetValue. Group
 * box states test node paths for visibility. Three combo maps turn the Vaporization or Murphree
 * choice into VAPOR or MURPHREE on the single @main.Input.EFF value. Vector properties repeat an
 * item template once per child of a data path, filling @y with the row index and @x with the
 * column index. The shared EFF value links the parts: choosing Vaporization in any combo writes
 * VAPOR, which is one of the two conditions for showing the section efficiency group.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Derives from MMTabPageViewModel and declares only read-only properties, so every value shown
	/// comes from GetValue on a registered declaration, not from fields kept in the instance.
	/// </summary>
	public class MMPetrofrac_Effici_Stage_ViewModel : MMTabPageViewModel
	{

		/// <summary>
		/// Visible only while the logical test on the GEMEFFCMP node path holds; the path itself
		/// contains a space, so it must keep exactly this spelling to resolve.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraType2_state_Property = CxvPropertyDeclaration.Register("fraType2_state", typeof(MMPetrofrac_Effici_Stage_ViewModel), new CxvGroupBoxProperty{
			IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.GEMEFFCMP"}
		});

		/// <summary>
		/// Has no setter, so what the group box shows is whatever GetValue returns for the
		/// declaration above.
		/// </summary>
		public object fraType2_state
		{
			get
			{
				return this.GetValue(fraType2_state_Property);
			}
		}

		public static readonly CxvPropertyDeclaration cboEFF_2_MultiMap_Property = CxvPropertyDeclaration.Register("cboEFF_2_MultiMap", typeof(MMPetrofrac_Effici_Stage_ViewModel), new CxvMultiMapProperty{
			Variables = {
				new CxvMultiMapVariable{Name = "cboEFF_2_EFF", DataPath = "@main.Input.EFF"}
			},
			Options = {
				new CxvMultiMapOption{Display = "Vaporization", DisplayResourceKey = "MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization", Value = "cboEFF_2_MultiMapOption_1",
					Values = {
					new CxvMultiMapValue{Variable="cboEFF_2_EFF", Value = "VAPOR"}
					}
				},
				new CxvMultiMapOption{Display = "Murphree", DisplayResourceKey = "MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree", Value = "cboEFF_2_MultiMapOption_2",
					Values = {
					new CxvMultiMapValue{Variable="cboEFF_2_EFF", Value = "MURPHREE"}
					}
				}
			}
		});

		public object cboEFF_2_MultiMap
		{
			get
			{
				return this.GetValue(cboEFF_2_MultiMap_Property);
			}
		}

		/// <summary>
		/// Same option-to-value table as the cboEFF_2 map, with its own variable name and resource
		/// keys; the variable name is what ties each CxvMultiMapValue to the CxvMultiMapVariable
		/// whose path it writes.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboEFF_1_MultiMap_Property = CxvPropertyDeclaration.Register("cboEFF_1_MultiMap", typeof(MMPetrofrac_Effici_Stage_ViewModel), new CxvMultiMapProperty{
			Variables = {
				new CxvMultiMapVariable{Name = "cboEFF_1_EFF", DataPath = "@main.Input.EFF"}
			},
			Options = {
				new CxvMultiMapOption{Display = "Vaporization", DisplayResourceKey = "MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_1", Value = "cboEFF_1_MultiMapOption_1",
					Values = {
					new CxvMultiMapValue{Variable="cboEFF_1_EFF", Value = "VAPOR"}
					}
				},
				new CxvMultiMapOption{Display = "Murphree", DisplayResourceKey = "MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_1", Value = "cboEFF_1_MultiMapOption_2",
					Values = {
					new CxvMultiMapValue{Variable="cboEFF_1_EFF", Value = "MURPHREE"}
					}
				}
			}
		});

		/// <summary>
		/// Read through GetValue like every other property on this type; the combo's selection
		/// reaches EFF only through the map declared above.
		/// </summary>
		public object cboEFF_1_MultiMap
		{
			get
			{
				return this.GetValue(cboEFF_1_MultiMap_Property);
			}
		}

		public class grdPressure_Drop_GridData_ItemTemplate : MMViewModel
		{

			/// <summary>
			/// Reads the row's entry of STEFF_STAGE1 and exposes it with the Real type code;
			/// spnPRES_STAGE1_0_var1 binds the same path without that setting.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnPRES_STAGE1_1_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_1_var1", typeof(MMPetrofrac_Effici_Stage_ViewModel.grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty{
				ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Input.STEFF_STAGE1.@y"
			});

			public object spnPRES_STAGE1_1_var1
			{
				get
				{
					return this.GetValue(spnPRES_STAGE1_1_var1_Property);
				}
			}

			/// <summary>
			/// Reads STEFF_SEC at the same row index, although the row count comes only from
			/// STEFF_STAGE1, so the two lists line up by position.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtPDROP_SECNO_var1_Property = CxvPropertyDeclaration.Register("txtPDROP_SECNO_var1", typeof(MMPetrofrac_Effici_Stage_ViewModel.grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty{
				DataPath = "@main.Input.STEFF_SEC.@y"
			});

			public object txtPDROP_SECNO_var1
			{
				get
				{
					return this.GetValue(txtPDROP_SECNO_var1_Property);
				}
			}

			/// <summary>
			/// Second binding to the row's STEFF_STAGE1 entry, this one without ExposeAs, so two
			/// controls can show one stored value.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnPRES_STAGE1_0_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_0_var1", typeof(MMPetrofrac_Effici_Stage_ViewModel.grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty{
				DataPath = "@main.Input.STEFF_STAGE1.@y"
			});

			public object spnPRES_STAGE1_0_var1
			{
				get
				{
					return this.GetValue(spnPRES_STAGE1_0_var1_Property);
				}
			}

			/// <summary>
			/// Reads STEFF_STAGE2 at the row index taken from STEFF_STAGE1's child count.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnPRES_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE2_var1", typeof(MMPetrofrac_Effici_Stage_ViewModel.grdPressure_Drop_GridData_ItemTemplate), new CxvVariableProperty{
				DataPath = "@main.Input.STEFF_STAGE2.@y"
			});

			public object spnPRES_STAGE2_var1
			{
				get
				{
					return this.GetValue(spnPRES_STAGE2_var1_Property);
				}
			}
		}

		public static readonly CxvPropertyDeclaration grdPressure_Drop_GridData_Property = CxvPropertyDeclaration.Register("grdPressure_Drop_GridData", typeof(MMPetrofrac_Effici_Stage_ViewModel), new CxvVectorProperty {
			ItemType = typeof (grdPressure_Drop_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis{Name = "y", DataPath = "@main.Input.STEFF_STAGE1", UseChildId = false}
		});

		public object grdPressure_Drop_GridData
		{
			get
			{
				return this.GetValue(grdPressure_Drop_GridData_Property);
			}
		}

		/// <summary>
		/// Same kind of visibility state as fraType1's counterpart above, here tied to the
		/// GEMEFFSTG node.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraType1_state_Property = CxvPropertyDeclaration.Register("fraType1_state", typeof(MMPetrofrac_Effici_Stage_ViewModel), new CxvGroupBoxProperty{
			IsVisibleCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.GEMEFFSTG"}
		});

		public object fraType1_state
		{
			get
			{
				return this.GetValue(fraType1_state_Property);
			}
		}

		/// <summary>
		/// Third combo over the same EFF value, with resource keys ending in _2 so that each combo
		/// has its own display strings.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboEFF_0_MultiMap_Property = CxvPropertyDeclaration.Register("cboEFF_0_MultiMap", typeof(MMPetrofrac_Effici_Stage_ViewModel), new CxvMultiMapProperty{
			Variables = {
				new CxvMultiMapVariable{Name = "cboEFF_0_EFF", DataPath = "@main.Input.EFF"}
			},
			Options = {
				new CxvMultiMapOption{Display = "Vaporization", DisplayResourceKey = "MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Vaporization_2", Value = "cboEFF_0_MultiMapOption_1",
					Values = {
					new CxvMultiMapValue{Variable="cboEFF_0_EFF", Value = "VAPOR"}
					}
				},
				new CxvMultiMapOption{Display = "Murphree", DisplayResourceKey = "MMPetrofrac_Effici_Stage_ViewModel__CxvMultiMapOption_Display_Murphree_2", Value = "cboEFF_0_MultiMapOption_2",
					Values = {
					new CxvMultiMapValue{Variable="cboEFF_0_EFF", Value = "MURPHREE"}
					}
				}
			}
		});

		public object cboEFF_0_MultiMap
		{
			get
			{
				return this.GetValue(cboEFF_0_MultiMap_Property);
			}
		}

		/// <summary>
		/// Row template for the stage efficiency grid; both of its properties point at the same
		/// STAGE_EFF entry.
		/// </summary>
		public class grdStage_GridData_ItemTemplate : MMViewModel
		{

			/// <summary>
			/// Binds the row's STAGE_EFF entry with the Real type code, next to the plain binding
			/// below it for the same value.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnSTAGE_EFF_var1_Property = CxvPropertyDeclaration.Register("spnSTAGE_EFF_var1", typeof(MMPetrofrac_Effici_Stage_ViewModel.grdStage_GridData_ItemTemplate), new CxvVariableProperty{
				ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Input.STAGE_EFF.@y"
			});

			public object spnSTAGE_EFF_var1
			{
				get
				{
					return this.GetValue(spnSTAGE_EFF_var1_Property);
				}
			}

			public static readonly CxvPropertyDeclaration txtSTAGE_EFF_var1_Property = CxvPropertyDeclaration.Register("txtSTAGE_EFF_var1", typeof(MMPetrofrac_Effici_Stage_ViewModel.grdStage_GridData_ItemTemplate), new CxvVariableProperty{
				DataPath = "@main.Input.STAGE_EFF.@y"
			});

			public object txtSTAGE_EFF_var1
			{
				get
				{
					return this.GetValue(txtSTAGE_EFF_var1_Property);
				}
			}
		}

		/// <summary>
		/// Makes one row for each child of STAGE_EFF, so adding or removing children there changes
		/// the row count.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdStage_GridData_Property = CxvPropertyDeclaration.Register("grdStage_GridData", typeof(MMPetrofrac_Effici_Stage_ViewModel), new CxvVectorProperty {
			ItemType = typeof (grdStage_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis{Name = "y", DataPath = "@main.Input.STAGE_EFF", UseChildId = false}
		});

		public object grdStage_GridData
		{
			get
			{
				return this.GetValue(grdStage_GridData_Property);
			}
		}

		/// <summary>
		/// Header cell template; it is indexed by x, not y, because it runs across the columns.
		/// </summary>
		public class grdVapor_comp_HeaderTemplate : MMViewModel
		{

			public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(MMPetrofrac_Effici_Stage_ViewModel.grdVapor_comp_HeaderTemplate), new CxvVariableProperty{
				ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Input.COMP_EFF_IN.#0.@x"
			});

			public object var1
			{
				get
				{
					return this.GetValue(var1_Property);
				}
			}
		}

		/// <summary>
		/// The number of header cells is the child count of the first COMP_EFF_IN row. If rows were
		/// of different lengths, only the first row would set the header width.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdVapor_comp_GridHeader_Property = CxvPropertyDeclaration.Register("grdVapor_comp_GridHeader", typeof(MMPetrofrac_Effici_Stage_ViewModel), new CxvVectorProperty {
			ItemType = typeof (grdVapor_comp_HeaderTemplate),
			IndexBasis = new CxvChildCountIndexBasis{Name = "x", DataPath = "@main.Input.COMP_EFF_IN.#0", UseChildId = false}
		});

		public object grdVapor_comp_GridHeader
		{
			get
			{
				return this.GetValue(grdVapor_comp_GridHeader_Property);
			}
		}

		/// <summary>
		/// Template for one cell of the component grid, created by the inner vector with both y and
		/// x set.
		/// </summary>
		public class grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{

			/// <summary>
			/// Does not read a data path; it exposes the parameter named x, which is the column
			/// index set by the inner vector's index basis.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboCOMP_EFF_var1_Property = CxvPropertyDeclaration.Register("cboCOMP_EFF_var1", typeof(MMPetrofrac_Effici_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty{
				Parameter = "x"
			});

			public object cboCOMP_EFF_var1
			{
				get
				{
					return this.GetValue(cboCOMP_EFF_var1_Property);
				}
			}

			/// <summary>
			/// Resolves both indexes, so row y=1, column x=2 reads the third child of the second
			/// COMP_EFF_IN entry under its own positional indexes.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtCOMP_EFF_var1_Property = CxvPropertyDeclaration.Register("txtCOMP_EFF_var1", typeof(MMPetrofrac_Effici_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty{
				DataPath = "@main.Input.COMP_EFF_IN.@y.@x"
			});

			public object txtCOMP_EFF_var1
			{
				get
				{
					return this.GetValue(txtCOMP_EFF_var1_Property);
				}
			}
		}

		/// <summary>
		/// Outer row template of the component grid; it holds the row value and also a nested
		/// vector for its columns.
		/// </summary>
		public class grdVapor_Comp_GridData_ItemTemplate : MMViewModel
		{

			/// <summary>
			/// Binds the whole y-th COMP_EFF_IN entry with the Real type code.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnCOMP_EFF_var1_Property = CxvPropertyDeclaration.Register("spnCOMP_EFF_var1", typeof(MMPetrofrac_Effici_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate), new CxvVariableProperty{
				ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Input.COMP_EFF_IN.@y"
			});

			public object spnCOMP_EFF_var1
			{
				get
				{
					return this.GetValue(spnCOMP_EFF_var1_Property);
				}
			}

			/// <summary>
			/// Counts the children of this row's own COMP_EFF_IN entry, so each row can have a
			/// different number of cells, unlike the header, which follows row #0.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMPetrofrac_Effici_Stage_ViewModel.grdVapor_Comp_GridData_ItemTemplate), new CxvVectorProperty {
				ItemType = typeof (grdVapor_Comp_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis{Name = "x", DataPath = "@main.Input.COMP_EFF_IN.@y", UseChildId = false}
			});

			public object inner
			{
				get
				{
					return this.GetValue(inner_Property);
				}
			}
		}

		/// <summary>
		/// Makes one outer row for each child of COMP_EFF_IN; each row then expands its inner
		/// vector over its own children.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdVapor_Comp_GridData_Property = CxvPropertyDeclaration.Register("grdVapor_Comp_GridData", typeof(MMPetrofrac_Effici_Stage_ViewModel), new CxvVectorProperty {
			ItemType = typeof (grdVapor_Comp_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis{Name = "y", DataPath = "@main.Input.COMP_EFF_IN", UseChildId = false}
		});

		public object grdVapor_Comp_GridData
		{
			get
			{
				return this.GetValue(grdVapor_Comp_GridData_Property);
			}
		}

		/// <summary>
		/// Needs both subconditions, because the operator is And: the GEMEFFSEC node test must hold
		/// and EFF must equal VAPOR. Choosing Murphree in any combo sets EFF to MURPHREE and hides
		/// this group, even when the node test holds.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraSecEff_state_Property = CxvPropertyDeclaration.Register("fraSecEff_state", typeof(MMPetrofrac_Effici_Stage_ViewModel), new CxvGroupBoxProperty{
			IsVisibleCondition = new CxvLogicalTest{Operator = CxvLogicalOperator.And, SubConditions = {
					new CxvLogicalTest{DataPath = "@main.CC Nodes.GEMEFFSEC"}, 
					new CxvLogicalTest{DataPath = "@main.Input.EFF", Operator = CxvLogicalOperator.Equal, Value = "VAPOR"}
				}
			}
		});

		/// <summary>
		/// Like the other state properties, it only reads the evaluated group box state and has no
		/// setter.
		/// </summary>
		public object fraSecEff_state
		{
			get
			{
				return this.GetValue(fraSecEff_state_Property);
			}
		}
	}
}
