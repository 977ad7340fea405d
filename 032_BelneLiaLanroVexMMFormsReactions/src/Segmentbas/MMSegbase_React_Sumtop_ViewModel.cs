/*
 * Declares the data bindings for a tab page of reaction rate inputs, tying each property to a node
 * path under @main.Input or to a flag under @main.CC Nodes. Static CxvPropertyDeclaration fields
 * register each property with its name, owner type and descriptor, and the instance getters read
 * values back through GetValue with those same fields. A two-option choice maps onto OPT_ASSIGN,
 * and two group boxes are shown or hidden by the OPTREACH and OPTASSIG flags. Two grids hold
 * per-row values, one counted from the children of PRE_EXP and one from the children of PRE_EXP1,
 * each row built from a nested item template.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas
{
	/// <summary>
	/// The registrations are static readonly fields, so each declaration is created once for the
	/// type and shared by every instance of this view model.
	/// </summary>
	public class MMSegbase_React_Sumtop_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Maps a two-option selection onto one variable: each option's Values list pairs the
		/// variable name with the value it takes. For example, picking the option whose Value is
		/// ogrAssign_MultiMapOption_2 pairs _ogrAssign_opt_assign, and so OPT_ASSIGN, with ASSIGN.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrAssign_MultiMap_Property = CxvPropertyDeclaration.Register(nameof (ogrAssign_MultiMap), typeof (MMSegbase_React_Sumtop_ViewModel), (CxvPropertyBase) new CxvMultiMapProperty()
		{
			Variables = {
				new CxvMultiMapVariable()
				{
					// The Variable field of each option's Values entry names this same string,
					// which is how both options reach OPT_ASSIGN.
					Name = "_ogrAssign_opt_assign",
					DataPath = "@main.Input.OPT_ASSIGN"
				}
			},
			Options = {
				new CxvMultiMapOption()
				{
					// Display is the literal text and DisplayResourceKey names its resource entry;
					// Value identifies the option itself and is separate from the RCEACH paired
					// with the input.
					Display = "One RC set for each reaction",
					DisplayResourceKey = "MMSegbase_React_Sumtop_ViewModel__CxvMultiMapOption_Display_One_RC_set_for_each_reaction",
					Value = (object) "ogrAssign_MultiMapOption_1",
					Values = {
						new CxvMultiMapValue()
						{
							Variable = "_ogrAssign_opt_assign",
							Value = (object) "RCEACH"
						}
					}
				},
				new CxvMultiMapOption()
				{
					Display = "Use Assign to link RC sets to reactions",
					DisplayResourceKey = "MMSegbase_React_Sumtop_ViewModel__CxvMultiMapOption_Display_Use_Assign_to_link_RC_sets_to_reactions",
					Value = (object) "ogrAssign_MultiMapOption_2",
					Values = {
						new CxvMultiMapValue()
						{
							// Both options target the same variable with different strings, so
							// only one of RCEACH or ASSIGN can stand in OPT_ASSIGN at a time.
							Variable = "_ogrAssign_opt_assign",
							Value = (object) "ASSIGN"
						}
					}
				}
			}
		});
		/// <summary>
		/// Group box whose visibility follows the logical value at CC Nodes.OPTREACH;
		/// fraAssign_state below does the same with OPTASSIG, so each frame is switched by its own
		/// flag.
		/// </summary>
		public static readonly CxvPropertyDeclaration FraSum_state_Property = CxvPropertyDeclaration.Register(nameof (FraSum_state), typeof (MMSegbase_React_Sumtop_ViewModel), (CxvPropertyBase) new CxvGroupBoxProperty()
		{
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.OPTREACH"
			}
		});
		public static readonly CxvPropertyDeclaration lbtuTref_var1_Property = CxvPropertyDeclaration.Register("lbtuTref_var1", typeof (MMSegbase_React_Sumtop_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			DataPath = "@main.Input.REF_TEMP"
		});
		public static readonly CxvPropertyDeclaration lbtuPexp_var1_Property = CxvPropertyDeclaration.Register("lbtuPexp_var1", typeof (MMSegbase_React_Sumtop_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			DataPath = "@main.Input.PRE_EXP"
		});
		public static readonly CxvPropertyDeclaration lbtuActenrg_var1_Property = CxvPropertyDeclaration.Register("lbtuActenrg_var1", typeof (MMSegbase_React_Sumtop_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			DataPath = "@main.Input.ACT_ENERGY"
		});
		public static readonly CxvPropertyDeclaration fraAssign_state_Property = CxvPropertyDeclaration.Register(nameof (fraAssign_state), typeof (MMSegbase_React_Sumtop_ViewModel), (CxvPropertyBase) new CxvGroupBoxProperty()
		{
			IsVisibleCondition = new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.OPTASSIG"
			}
		});
		/// <summary>
		/// Counterparts of the three unindexed properties above, bound to ACT_ENERGY1, PRE_EXP1 and
		/// REF_TEMP1 as whole nodes.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuEa1_var1_Property = CxvPropertyDeclaration.Register("lbtuEa1_var1", typeof (MMSegbase_React_Sumtop_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			DataPath = "@main.Input.ACT_ENERGY1"
		});
		public static readonly CxvPropertyDeclaration lbtuko1_var1_Property = CxvPropertyDeclaration.Register("lbtuko1_var1", typeof (MMSegbase_React_Sumtop_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			DataPath = "@main.Input.PRE_EXP1"
		});
		public static readonly CxvPropertyDeclaration lbtuTref1_var1_Property = CxvPropertyDeclaration.Register("lbtuTref1_var1", typeof (MMSegbase_React_Sumtop_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
		{
			DataPath = "@main.Input.REF_TEMP1"
		});
		/// <summary>
		/// Rows are counted from the children of PRE_EXP; with AllowCollectionChange false the grid
		/// cannot add or delete rows itself, so the row set changes only when that node does.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdRcEach_GridData_Property = CxvPropertyDeclaration.Register("grdRcEach_GridData", typeof (MMSegbase_React_Sumtop_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
		{
			ItemType = typeof (MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate),
			IndexBasis = ((CxvIndexBasisBase) new CxvChildCountIndexBasis()
			{
				// Every column path in grdRcEach_GridData_ItemTemplate ends in @Reac, the Name
				// given here, so all columns share this index basis; a node such as T_EXP needs
				// children matching those of PRE_EXP to fill every row.
				DataPath = "@main.Input.PRE_EXP",
				Name = "Reac",
				UseChildId = true,
				ProxyRow = new bool?(false)
			}),
			AllowCollectionChange = new bool?(false)
		});
		/// <summary>
		/// Rows here come from the children of PRE_EXP1, as in grdRcEach. Adding or removing rows is
		/// disabled, so the row set follows the input tree. Unlike grdRcEach, ProxyRow is left
		/// unset.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdRcSets_GridData_Property = CxvPropertyDeclaration.Register("grdRcSets_GridData", typeof (MMSegbase_React_Sumtop_ViewModel), (CxvPropertyBase) new CxvVectorProperty()
		{
			// Rows are built from grdRcSets_GridData_ItemTemplate, whose columns all use the input
			// nodes ending in 1.
			ItemType = typeof (MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate),
			IndexBasis = ((CxvIndexBasisBase) new CxvChildCountIndexBasis()
			{
				// PRE_EXP1 sets the row count for all per-set columns, so the other *1 inputs
				// need the same child ids; a set without a catalyst still gets a row.
				DataPath = "@main.Input.PRE_EXP1",
				Name = "Reac",
				UseChildId = true
			}),
			AllowCollectionChange = new bool?(false)
		});

		/// <summary>
		/// Read-only wrappers: each getter returns the stored value as object through GetValue with
		/// its matching declaration, and none defines a setter.
		/// </summary>
		public object ogrAssign_MultiMap => GetValue(MMSegbase_React_Sumtop_ViewModel.ogrAssign_MultiMap_Property);

		public object FraSum_state => GetValue(MMSegbase_React_Sumtop_ViewModel.FraSum_state_Property);

		public object lbtuTref_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.lbtuTref_var1_Property);

		public object lbtuPexp_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.lbtuPexp_var1_Property);

		public object lbtuActenrg_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.lbtuActenrg_var1_Property);

		public object fraAssign_state => GetValue(MMSegbase_React_Sumtop_ViewModel.fraAssign_state_Property);

		public object lbtuEa1_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.lbtuEa1_var1_Property);

		public object lbtuko1_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.lbtuko1_var1_Property);

		public object lbtuTref1_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.lbtuTref1_var1_Property);

		/// <summary>
		/// Returns the grid data as object; per ItemType above, its rows are
		/// grdRcEach_GridData_ItemTemplate instances.
		/// </summary>
		public object grdRcEach_GridData => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_Property);

		public object grdRcSets_GridData => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_Property);

		public class grdRcEach_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtUflag_var1_Property = CxvPropertyDeclaration.Register("txtUflag_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				// Editable only while CC Nodes.UFLAG tests true; the matching column in the other
				// grid checks the same flag, so one switch enables or disables both.
				DataPath = "@main.Input.RC_URATECO.@Reac",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.UFLAG"
				}
			});
			/// <summary>
			/// CATALYST is bound twice, here with ExposeAs code 2 and in MMTextBox4_var1 with code
			/// 6; both declarations point at the same child node.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboCatalyst_var1_Property = CxvPropertyDeclaration.Register("cboCatalyst_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				ExposeAs = (CxvVariableTypeCode) 2,
				DataPath = "@main.Input.CATALYST.@Reac"
			});
			public static readonly CxvPropertyDeclaration txtCatOrder_var1_Property = CxvPropertyDeclaration.Register("txtCatOrder_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@main.Input.CAT_ORDER.@Reac"
			});
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@main.Input.REF_TEMP.@Reac"
			});
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@main.Input.T_EXP.@Reac"
			});
			public static readonly CxvPropertyDeclaration txtSActen_var1_Property = CxvPropertyDeclaration.Register("txtSActen_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@main.Input.ACT_ENERGY.@Reac"
			});
			/// <summary>
			/// This column edits the same PRE_EXP children whose count sets the number of rows in
			/// this grid.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSPrex_var1_Property = CxvPropertyDeclaration.Register("txtSPrex_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@main.Input.PRE_EXP.@Reac"
			});
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				ExposeAs = (CxvVariableTypeCode) 6,
				DataPath = "@main.Input.CATALYST.@Reac"
			});

			public object txtUflag_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate.txtUflag_var1_Property);

			public object cboCatalyst_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate.cboCatalyst_var1_Property);

			public object txtCatOrder_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate.txtCatOrder_var1_Property);

			public object MMTextBox2_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate.MMTextBox2_var1_Property);

			public object MMTextBox1_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate.MMTextBox1_var1_Property);

			public object txtSActen_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate.txtSActen_var1_Property);

			public object txtSPrex_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate.txtSPrex_var1_Property);

			public object MMTextBox4_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcEach_GridData_ItemTemplate.MMTextBox4_var1_Property);
		}

		/// <summary>
		/// Row of the second grid; it mirrors the first template column for column, with every path
		/// pointing at the node ending in 1, so the two grids edit separate sets of inputs.
		/// </summary>
		public class grdRcSets_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtUflag1_var1_Property = CxvPropertyDeclaration.Register("txtUflag1_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				// Same UFLAG condition as txtUflag_var1, but the value lives under RC_URATECO1.
				DataPath = "@main.Input.RC_URATECO1.@Reac",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.UFLAG"
				}
			});
			public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				// CATALYST1 is exposed twice, as in the other grid, with type codes 6 and 2 in
				// cboCat1_var1.
				ExposeAs = (CxvVariableTypeCode) 6,
				DataPath = "@main.Input.CATALYST1.@Reac"
			});
			public static readonly CxvPropertyDeclaration txtKo1_var1_Property = CxvPropertyDeclaration.Register("txtKo1_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@main.Input.PRE_EXP1.@Reac"
			});
			public static readonly CxvPropertyDeclaration txtEa1_var1_Property = CxvPropertyDeclaration.Register("txtEa1_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@main.Input.ACT_ENERGY1.@Reac"
			});
			public static readonly CxvPropertyDeclaration txtB1_var1_Property = CxvPropertyDeclaration.Register("txtB1_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@main.Input.T_EXP1.@Reac"
			});
			public static readonly CxvPropertyDeclaration txtTref1_var1_Property = CxvPropertyDeclaration.Register("txtTref1_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@main.Input.REF_TEMP1.@Reac"
			});
			public static readonly CxvPropertyDeclaration txtOrder1_var1_Property = CxvPropertyDeclaration.Register("txtOrder1_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				DataPath = "@main.Input.CAT_ORDER1.@Reac"
			});
			public static readonly CxvPropertyDeclaration cboCat1_var1_Property = CxvPropertyDeclaration.Register("cboCat1_var1", typeof (MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate), (CxvPropertyBase) new CxvVariableProperty()
			{
				ExposeAs = (CxvVariableTypeCode) 2,
				DataPath = "@main.Input.CATALYST1.@Reac"
			});

			public object txtUflag1_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate.txtUflag1_var1_Property);

			public object MMTextBox9_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate.MMTextBox9_var1_Property);

			public object txtKo1_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate.txtKo1_var1_Property);

			public object txtEa1_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate.txtEa1_var1_Property);

			public object txtB1_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate.txtB1_var1_Property);

			public object txtTref1_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate.txtTref1_var1_Property);

			public object txtOrder1_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate.txtOrder1_var1_Property);

			public object cboCat1_var1 => GetValue(MMSegbase_React_Sumtop_ViewModel.grdRcSets_GridData_ItemTemplate.cboCat1_var1_Property);
		}
	}
}
