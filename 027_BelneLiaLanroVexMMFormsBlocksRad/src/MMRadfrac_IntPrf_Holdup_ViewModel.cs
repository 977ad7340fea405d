/*
 * Backs a tab page that shows per-stage holdup results in six groups: liquid and vapor, each by
 * mole, mass and volume. Each group has a group-box property, two *_unit properties bound to whole
 * output nodes, and a grid with one row per child of one output node. Each row reads a stage
 * value, a holdup value and a second value from a sibling node under the same child id. Each group
 * box and grid is shown only while its parameter (such as "MoleLHoldup") equals "1". OnUpdateData
 * recomputes those six parameters from the child counts of the twelve output nodes on each
 * refresh.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Every bindable value follows the same pattern: a static CxvPropertyDeclaration registered
	/// against the owning type with a descriptor (group box, variable or vector), plus a read-only
	/// object property that returns the current value through GetValue. A new field needs both
	/// parts, and the string passed to Register matches the C# property name throughout this class.
	/// </summary>
	public class MMRadfrac_IntPrf_Holdup_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The group box is visible only while the "MoleLHoldup" parameter equals the string "1".
		/// OnUpdateData sets that parameter; nothing in this class writes to the box directly.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrameMoleL_state_Property = CxvPropertyDeclaration.Register("MMFrameMoleL_state", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Parameter = "MoleLHoldup", Value = "1" } });
		/// <summary>
		/// Typed as object because GetValue returns whatever the descriptor produced, so callers
		/// cast or bind it as needed.
		/// </summary>
		public object MMFrameMoleL_state
		{
			get
			{
				return GetValue(MMFrameMoleL_state_Property);
			}
		}
		/// <summary>
		/// Bound to the whole HOLDUPL node rather than to a child of it. It has no visibility
		/// condition, so the "MoleLHoldup" parameter does not gate it.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtLHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPL" });
		public object txtLHoldUp_unit
		{
			get
			{
				return GetValue(txtLHoldUp_unit_Property);
			}
		}
		/// <summary>
		/// Same as txtLHoldUp_unit, but for the HOLDUPLF node, which pairs with HOLDUPL in the grid
		/// rows below.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLFHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtLFHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLF" });
		public object txtLFHoldUp_unit
		{
			get
			{
				return GetValue(txtLFHoldUp_unit_Property);
			}
		}
		public static readonly CxvPropertyDeclaration grdLHoldup_GridData_Property = CxvPropertyDeclaration.Register("grdLHoldup_GridData", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVectorProperty { ItemType = typeof(grdLHoldup_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.HOLDUPL", Name = "y", UseChildId = true }, IsVisibleCondition = new CxvLogicalTest { Parameter = "MoleLHoldup", Value = "1" } });
		/// <summary>
		/// Returns the vector built from grdLHoldup_GridData_ItemTemplate, one item per child of
		/// HOLDUPL.
		/// </summary>
		public object grdLHoldup_GridData
		{
			get
			{
				return GetValue(grdLHoldup_GridData_Property);
			}
		}
		public class grdLHoldup_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Reads the same path as txtLHoldUp_var, but is exposed as INTEGER. The stage column
			/// and the holdup column differ only in this exposure setting.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLStage_var_Property = CxvPropertyDeclaration.Register("txtLStage_var", typeof(grdLHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPL.@y", ExposeAs = CxvVariableTypeCode.INTEGER });
			public object txtLStage_var
			{
				get
				{
					return GetValue(txtLStage_var_Property);
				}
			}
			/// <summary>
			/// Reads the row's HOLDUPL child with the default exposure, next to the integer stage
			/// column.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLHoldUp_var_Property = CxvPropertyDeclaration.Register("txtLHoldUp_var", typeof(grdLHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPL.@y" });
			public object txtLHoldUp_var
			{
				get
				{
					return GetValue(txtLHoldUp_var_Property);
				}
			}
			/// <summary>
			/// Reads HOLDUPLF under the same child id as the HOLDUPL row. The two columns line up
			/// by id, not by position in their nodes.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLFHoldUp_var_Property = CxvPropertyDeclaration.Register("txtLFHoldUp_var", typeof(grdLHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLF.@y" });
			public object txtLFHoldUp_var
			{
				get
				{
					return GetValue(txtLFHoldUp_var_Property);
				}
			}
		}
		/// <summary>
		/// Mirrors the liquid mole frame for vapor. Visibility is keyed to "MoleVHoldup", which
		/// OnUpdateData derives from the HOLDUPV and HOLDUPVF counts.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrameMoleV_state_Property = CxvPropertyDeclaration.Register("MMFrameMoleV_state", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Parameter = "MoleVHoldup", Value = "1" } });
		public object MMFrameMoleV_state
		{
			get
			{
				return GetValue(MMFrameMoleV_state_Property);
			}
		}
		/// <summary>
		/// Bound to the whole HOLDUPV node and not gated by "MoleVHoldup".
		/// </summary>
		public static readonly CxvPropertyDeclaration txtVHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtVHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPV" });
		public object txtVHoldUp_unit
		{
			get
			{
				return GetValue(txtVHoldUp_unit_Property);
			}
		}
		/// <summary>
		/// Bound to the whole HOLDUPVF node, the partner of HOLDUPV in the vapor mole rows.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtVFHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtVFHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVF" });
		public object txtVFHoldUp_unit
		{
			get
			{
				return GetValue(txtVFHoldUp_unit_Property);
			}
		}
		public static readonly CxvPropertyDeclaration grdVHoldup_GridData_Property = CxvPropertyDeclaration.Register("grdVHoldup_GridData", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVectorProperty { ItemType = typeof(grdVHoldup_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.HOLDUPV", Name = "y", UseChildId = true }, IsVisibleCondition = new CxvLogicalTest { Parameter = "MoleVHoldup", Value = "1" } });
		public object grdVHoldup_GridData
		{
			get
			{
				return GetValue(grdVHoldup_GridData_Property);
			}
		}
		/// <summary>
		/// One row of the vapor mole grid, reading HOLDUPV and HOLDUPVF under the row's child id.
		/// </summary>
		public class grdVHoldup_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Same path as txtVHoldUp_var, exposed as INTEGER for the stage column.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVStage_var_Property = CxvPropertyDeclaration.Register("txtVStage_var", typeof(grdVHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPV.@y", ExposeAs = CxvVariableTypeCode.INTEGER });
			public object txtVStage_var
			{
				get
				{
					return GetValue(txtVStage_var_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtVHoldUp_var_Property = CxvPropertyDeclaration.Register("txtVHoldUp_var", typeof(grdVHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPV.@y" });
			public object txtVHoldUp_var
			{
				get
				{
					return GetValue(txtVHoldUp_var_Property);
				}
			}
			/// <summary>
			/// Takes HOLDUPVF under the row's HOLDUPV child id.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVFHoldUp_var_Property = CxvPropertyDeclaration.Register("txtVFHoldUp_var", typeof(grdVHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVF.@y" });
			public object txtVFHoldUp_var
			{
				get
				{
					return GetValue(txtVFHoldUp_var_Property);
				}
			}
		}
		/// <summary>
		/// Liquid mass frame, shown only while "MassLHoldup" is "1". That parameter depends on the
		/// HOLDUPLMAS and HOLDUPLFMAS counts.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrameMassL_state_Property = CxvPropertyDeclaration.Register("MMFrameMassL_state", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Parameter = "MassLHoldup", Value = "1" } });
		public object MMFrameMassL_state
		{
			get
			{
				return GetValue(MMFrameMassL_state_Property);
			}
		}
		/// <summary>
		/// Bound to the whole HOLDUPLMAS node, with no visibility condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLMasHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtLMasHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLMAS" });
		public object txtLMasHoldUp_unit
		{
			get
			{
				return GetValue(txtLMasHoldUp_unit_Property);
			}
		}
		/// <summary>
		/// Bound to the whole HOLDUPLFMAS node.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLMasFHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtLMasFHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLFMAS" });
		public object txtLMasFHoldUp_unit
		{
			get
			{
				return GetValue(txtLMasFHoldUp_unit_Property);
			}
		}
		/// <summary>
		/// One row per HOLDUPLMAS child. HOLDUPLFMAS is read per row but does not set the row
		/// count.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdLMasHoldup_GridData_Property = CxvPropertyDeclaration.Register("grdLMasHoldup_GridData", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVectorProperty { ItemType = typeof(grdLMasHoldup_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.HOLDUPLMAS", Name = "y", UseChildId = true }, IsVisibleCondition = new CxvLogicalTest { Parameter = "MassLHoldup", Value = "1" } });
		public object grdLMasHoldup_GridData
		{
			get
			{
				return GetValue(grdLMasHoldup_GridData_Property);
			}
		}
		/// <summary>
		/// One row of the liquid mass grid, pairing HOLDUPLMAS with HOLDUPLFMAS under the same
		/// child id.
		/// </summary>
		public class grdLMasHoldup_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Same path as txtLMasHoldUp_var, exposed as INTEGER.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLMasStage_var_Property = CxvPropertyDeclaration.Register("txtLMasStage_var", typeof(grdLMasHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLMAS.@y", ExposeAs = CxvVariableTypeCode.INTEGER });
			public object txtLMasStage_var
			{
				get
				{
					return GetValue(txtLMasStage_var_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtLMasHoldUp_var_Property = CxvPropertyDeclaration.Register("txtLMasHoldUp_var", typeof(grdLMasHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLMAS.@y" });
			public object txtLMasHoldUp_var
			{
				get
				{
					return GetValue(txtLMasHoldUp_var_Property);
				}
			}
			/// <summary>
			/// Reads HOLDUPLFMAS under the child id taken from HOLDUPLMAS.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLMasFHoldUp_var_Property = CxvPropertyDeclaration.Register("txtLMasFHoldUp_var", typeof(grdLMasHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLFMAS.@y" });
			public object txtLMasFHoldUp_var
			{
				get
				{
					return GetValue(txtLMasFHoldUp_var_Property);
				}
			}
		}
		/// <summary>
		/// Vapor mass frame, gated by "MassVHoldup", which depends on the HOLDUPVMAS and
		/// HOLDUPVFMAS counts.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrameMassV_state_Property = CxvPropertyDeclaration.Register("MMFrameMassV_state", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Parameter = "MassVHoldup", Value = "1" } });
		public object MMFrameMassV_state
		{
			get
			{
				return GetValue(MMFrameMassV_state_Property);
			}
		}
		/// <summary>
		/// Bound to the whole HOLDUPVMAS node, with no visibility condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtVMasHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtVMasHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVMAS" });
		public object txtVMasHoldUp_unit
		{
			get
			{
				return GetValue(txtVMasHoldUp_unit_Property);
			}
		}
		/// <summary>
		/// Bound to the whole HOLDUPVFMAS node.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtVFMasHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtVFMasHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVFMAS" });
		public object txtVFMasHoldUp_unit
		{
			get
			{
				return GetValue(txtVFMasHoldUp_unit_Property);
			}
		}
		/// <summary>
		/// One row per HOLDUPVMAS child, hidden along with its frame when "MassVHoldup" is not "1".
		/// </summary>
		public static readonly CxvPropertyDeclaration grdVMasHoldup_GridData_Property = CxvPropertyDeclaration.Register("grdVMasHoldup_GridData", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVectorProperty { ItemType = typeof(grdVMasHoldup_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.HOLDUPVMAS", Name = "y", UseChildId = true }, IsVisibleCondition = new CxvLogicalTest { Parameter = "MassVHoldup", Value = "1" } });
		public object grdVMasHoldup_GridData
		{
			get
			{
				return GetValue(grdVMasHoldup_GridData_Property);
			}
		}
		/// <summary>
		/// One row of the vapor mass grid, pairing HOLDUPVMAS with HOLDUPVFMAS by child id.
		/// </summary>
		public class grdVMasHoldup_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Same path as txtVMasHoldUp_var, exposed as INTEGER.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVMasStage_var_Property = CxvPropertyDeclaration.Register("txtVMasStage_var", typeof(grdVMasHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVMAS.@y", ExposeAs = CxvVariableTypeCode.INTEGER });
			public object txtVMasStage_var
			{
				get
				{
					return GetValue(txtVMasStage_var_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtVMasHoldUp_var_Property = CxvPropertyDeclaration.Register("txtVMasHoldUp_var", typeof(grdVMasHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVMAS.@y" });
			public object txtVMasHoldUp_var
			{
				get
				{
					return GetValue(txtVMasHoldUp_var_Property);
				}
			}
			/// <summary>
			/// Reads HOLDUPVFMAS under the child id taken from HOLDUPVMAS.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVFMasHoldUp_var_Property = CxvPropertyDeclaration.Register("txtVFMasHoldUp_var", typeof(grdVMasHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVFMAS.@y" });
			public object txtVFMasHoldUp_var
			{
				get
				{
					return GetValue(txtVFMasHoldUp_var_Property);
				}
			}
		}
		/// <summary>
		/// Liquid volume frame, gated by "VolLHoldup", which depends on the HOLDUPLVOL and
		/// HOLDUPLFVOL counts.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrameVolL_state_Property = CxvPropertyDeclaration.Register("MMFrameVolL_state", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Parameter = "VolLHoldup", Value = "1" } });
		public object MMFrameVolL_state
		{
			get
			{
				return GetValue(MMFrameVolL_state_Property);
			}
		}
		/// <summary>
		/// Bound to the whole HOLDUPLVOL node, with no visibility condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLVolHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtLVolHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLVOL" });
		public object txtLVolHoldUp_unit
		{
			get
			{
				return GetValue(txtLVolHoldUp_unit_Property);
			}
		}
		/// <summary>
		/// Bound to the whole HOLDUPLFVOL node.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLVolFHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtLVolFHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLFVOL" });
		public object txtLVolFHoldUp_unit
		{
			get
			{
				return GetValue(txtLVolFHoldUp_unit_Property);
			}
		}
		/// <summary>
		/// One row per HOLDUPLVOL child, shown under the same "VolLHoldup" test as its frame.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdLVolHoldup_GridData_Property = CxvPropertyDeclaration.Register("grdLVolHoldup_GridData", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVectorProperty { ItemType = typeof(grdLVolHoldup_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.HOLDUPLVOL", Name = "y", UseChildId = true }, IsVisibleCondition = new CxvLogicalTest { Parameter = "VolLHoldup", Value = "1" } });
		public object grdLVolHoldup_GridData
		{
			get
			{
				return GetValue(grdLVolHoldup_GridData_Property);
			}
		}
		/// <summary>
		/// One row of the liquid volume grid, pairing HOLDUPLVOL with HOLDUPLFVOL by child id.
		/// </summary>
		public class grdLVolHoldup_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Same path as txtLVolHoldUp_var, exposed as INTEGER.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLVolStage_var_Property = CxvPropertyDeclaration.Register("txtLVolStage_var", typeof(grdLVolHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLVOL.@y", ExposeAs = CxvVariableTypeCode.INTEGER });
			public object txtLVolStage_var
			{
				get
				{
					return GetValue(txtLVolStage_var_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtLVolHoldUp_var_Property = CxvPropertyDeclaration.Register("txtLVolHoldUp_var", typeof(grdLVolHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLVOL.@y" });
			public object txtLVolHoldUp_var
			{
				get
				{
					return GetValue(txtLVolHoldUp_var_Property);
				}
			}
			/// <summary>
			/// Reads HOLDUPLFVOL under the child id taken from HOLDUPLVOL.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLVolFHoldUp_var_Property = CxvPropertyDeclaration.Register("txtLVolFHoldUp_var", typeof(grdLVolHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPLFVOL.@y" });
			public object txtLVolFHoldUp_var
			{
				get
				{
					return GetValue(txtLVolFHoldUp_var_Property);
				}
			}
		}
		/// <summary>
		/// Vapor volume frame, gated by "VolVHoldup", which depends on the HOLDUPVVOL and
		/// HOLDUPVFVOL counts.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrameVolV_state_Property = CxvPropertyDeclaration.Register("MMFrameVolV_state", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Parameter = "VolVHoldup", Value = "1" } });
		public object MMFrameVolV_state
		{
			get
			{
				return GetValue(MMFrameVolV_state_Property);
			}
		}
		/// <summary>
		/// Bound to the whole HOLDUPVVOL node, with no visibility condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtVVolHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtVVolHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVVOL" });
		public object txtVVolHoldUp_unit
		{
			get
			{
				return GetValue(txtVVolHoldUp_unit_Property);
			}
		}
		/// <summary>
		/// Bound to the whole HOLDUPVFVOL node.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtVVolFHoldUp_unit_Property = CxvPropertyDeclaration.Register("txtVVolFHoldUp_unit", typeof(MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVFVOL" });
		public object txtVVolFHoldUp_unit
		{
			get
			{
				return GetValue(txtVVolFHoldUp_unit_Property);
			}
		}
		/// <summary>
		/// One row per HOLDUPVVOL child, shown under the same "VolVHoldup" test as its frame.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdVVolHoldup_GridData_Property = CxvPropertyDeclaration.Register("grdVVolHoldup_GridData", typeof (MMRadfrac_IntPrf_Holdup_ViewModel), new CxvVectorProperty { ItemType = typeof(grdVVolHoldup_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.HOLDUPVVOL", Name = "y", UseChildId = true }, IsVisibleCondition = new CxvLogicalTest { Parameter = "VolVHoldup", Value = "1" } });
		public object grdVVolHoldup_GridData
		{
			get
			{
				return GetValue(grdVVolHoldup_GridData_Property);
			}
		}
		/// <summary>
		/// One row of the vapor volume grid, pairing HOLDUPVVOL with HOLDUPVFVOL by child id.
		/// </summary>
		public class grdVVolHoldup_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Same path as txtVVolHoldUp_var, exposed as INTEGER.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVVolStage_var_Property = CxvPropertyDeclaration.Register("txtVVolStage_var", typeof(grdVVolHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVVOL.@y", ExposeAs = CxvVariableTypeCode.INTEGER });
			public object txtVVolStage_var
			{
				get
				{
					return GetValue(txtVVolStage_var_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtVVolHoldUp_var_Property = CxvPropertyDeclaration.Register("txtVVolHoldUp_var", typeof(grdVVolHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVVOL.@y" });
			public object txtVVolHoldUp_var
			{
				get
				{
					return GetValue(txtVVolHoldUp_var_Property);
				}
			}
			/// <summary>
			/// Reads HOLDUPVFVOL under the child id taken from HOLDUPVVOL.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVVolFHoldUp_var_Property = CxvPropertyDeclaration.Register("txtVVolFHoldUp_var", typeof(grdVVolHoldup_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOLDUPVFVOL.@y" });
			public object txtVVolFHoldUp_var
			{
				get
				{
					return GetValue(txtVVolFHoldUp_var_Property);
				}
			}
		}
		/// <summary>
		/// Sets the six visibility parameters tested by the IsVisibleCondition declarations above.
		/// Each group goes through the same steps: reset the parameter to "0", read the child_count
		/// of its two nodes, and set it to "1" if either count is above zero. Two fallback checks
		/// then run after all six groups.
		/// </summary>
		protected override void OnUpdateData()
		{
			// The base update runs first, before any parameter is resolved here.
			base.OnUpdateData();
			// The reset comes before the counts are checked, so a "1" left from an earlier update
			// cannot keep the frame visible once both nodes are empty.
			ResolveUpdateParameter("MoleLHoldup", "0");
			// Reads the child_count attribute of the node and converts it with CxsConverter. The
			// counts are kept in locals because the fallback checks at the end reuse them.
			var countL = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPL", "child_count")).Value;
			var countLF = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPLF", "child_count")).Value;
			// Either node is enough. For example, HOLDUPL with 0 children and HOLDUPLF with 3
			// gives MoleLHoldup "1", even though the grid takes its rows from HOLDUPL alone.
			if (countL > 0 || countLF > 0) ResolveUpdateParameter("MoleLHoldup", "1");
			ResolveUpdateParameter("MoleVHoldup", "0");
			var countV = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPV", "child_count")).Value;
			var countVF = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPVF", "child_count")).Value;
			if (countV > 0 || countVF > 0) ResolveUpdateParameter("MoleVHoldup", "1");
			// The mass parameters follow the same reset-then-test steps, using the MAS nodes.
			ResolveUpdateParameter("MassLHoldup", "0");
			var countLL = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPLMAS", "child_count")).Value;
			var countLF2 = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPLFMAS", "child_count")).Value;
			if (countLL > 0 || countLF2 > 0) ResolveUpdateParameter("MassLHoldup", "1");
			ResolveUpdateParameter("MassVHoldup", "0");
			var countVL = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPVMAS", "child_count")).Value;
			var countVF2 = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPVFMAS", "child_count")).Value;
			if (countVL > 0 || countVF2 > 0) ResolveUpdateParameter("MassVHoldup", "1");
			// The volume parameters follow the same steps, using the VOL nodes.
			ResolveUpdateParameter("VolLHoldup", "0");
			var countVoll = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPLVOL", "child_count")).Value;
			var countVolLF = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPLFVOL", "child_count")).Value;
			if (countVoll > 0 || countVolLF > 0) ResolveUpdateParameter("VolLHoldup", "1");
			ResolveUpdateParameter("VolVHoldup", "0");
			var countVolv = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPVVOL", "child_count")).Value;
			var countVolVF = BelneLia.CydaRa.CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.HOLDUPVFVOL", "child_count")).Value;
			if (countVolv > 0 || countVolVF > 0) ResolveUpdateParameter("VolVHoldup", "1");
			// The nested tests amount to one AND over all six liquid counts: mole, mass and
			// volume, plain and F. When every one is zero, MoleLHoldup is forced back to "1" while
			// MassLHoldup and VolLHoldup stay "0", so the liquid mole frame still shows with no
			// data. This must run after the resets above, or they would overwrite it.
			if (countL == 0) { if (countLF == 0) { if (countLL == 0) { if (countLF2 == 0) { if (countVoll == 0) { if (countVolLF == 0) { ResolveUpdateParameter("MoleLHoldup", "1"); } } } } } }
			// Same fallback for vapor: if HOLDUPV, HOLDUPVF, HOLDUPVMAS, HOLDUPVFMAS, HOLDUPVVOL
			// and HOLDUPVFVOL all have zero children, MoleVHoldup becomes "1" and only the vapor
			// mole frame shows.
			if (countV == 0) { if (countVF == 0) { if (countVL == 0) { if (countVF2 == 0) { if (countVolv == 0) { if (countVolVF == 0) { ResolveUpdateParameter("MoleVHoldup", "1"); } } } } } }
		}
	}
}
