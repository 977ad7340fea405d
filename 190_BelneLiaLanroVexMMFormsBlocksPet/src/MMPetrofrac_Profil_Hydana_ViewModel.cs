/*
 * Configures the data bindings for one tab: a view selector, a basis selector, three scalar output
 * values, a set of column visibility flags and a grid whose rows read numbered children of output
 * nodes. All behaviour lives in two static constructors, one for the tab and one for the row type,
 * which register each property once with a data path, a fixed item list or a logical test. Every
 * instance getter passes its static declaration to the inherited GetValue, so values come from
 * whatever data the base class resolves and not from instance fields. The grid's row count is
 * driven by the node behind ActVtsMoleUnit. Rows index the VCOL and LCOL output nodes, and the
 * parent's hydvmin and hydvmax values, with the same @y index.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// Instances hold no state of their own. The constructor is empty and every property is
	/// get-only and typed object, so what the tab shows depends only on the registrations below and
	/// on the data GetValue resolves them against. Any conversion to numbers, text or booleans is
	/// left to whatever binds to these properties.
	/// </summary>
	public class MMPetrofrac_Profil_Hydana_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Backs the 'View:' selector's current choice. It is registered as a parameter property on
		/// '_2comp', and advcbo2_AdvCollection points its SelectedItemBinding at this property's
		/// Value, so the chosen item is stored through that parameter.
		/// </summary>
		public readonly static CxvPropertyDeclaration advcbo2_var1_Property;
		/// <summary>
		/// The two-item view list. Its selection is written through the path advcbo2_var1.Value,
		/// not held in this declaration.
		/// </summary>
		public readonly static CxvPropertyDeclaration advcbo2_AdvCollection_Property;
		/// <summary>
		/// The three fixed basis choices. Their selection goes through the binding path
		/// advcboBasis1_var1.Value.
		/// </summary>
		public readonly static CxvPropertyDeclaration advcboBasis1_AdvCollection_Property;
		public readonly static CxvPropertyDeclaration hydvmin_Property;
		public readonly static CxvPropertyDeclaration hydvact_Property;
		public readonly static CxvPropertyDeclaration hydvmax_Property;
		/// <summary>
		/// Row collection for the grid. How many rows it has, and their ids, follows the children
		/// of the node that ActVtsMoleUnit reads.
		/// </summary>
		public readonly static CxvPropertyDeclaration grdHydana_GridData_Property;
		/// <summary>
		/// The twelve Min/Max visibility flags and StdVolVisible are logical tests on an output
		/// node's has_children attribute. Each is registered with the same attribute, value and
		/// operator as the others, so they differ only in which node they test.
		/// </summary>
		public static CxvPropertyDeclaration MaxVtsMoleVisible_Property;
		public static CxvPropertyDeclaration MinVtsMoleVisible_Property;
		public static CxvPropertyDeclaration MaxVtsMassVisible_Property;
		public static CxvPropertyDeclaration MinVtsMassVisible_Property;
		public static CxvPropertyDeclaration MaxVtsStdVolVisible_Property;
		public static CxvPropertyDeclaration MinVtsStdVolVisible_Property;
		public static CxvPropertyDeclaration MaxLfsMoleVisible_Property;
		public static CxvPropertyDeclaration MinLfsMoleVisible_Property;
		public static CxvPropertyDeclaration MaxLfsMassVisible_Property;
		public static CxvPropertyDeclaration MinLfsMassVisible_Property;
		public static CxvPropertyDeclaration MaxLfsStdVolVisible_Property;
		public static CxvPropertyDeclaration MinLfsStdVolVisible_Property;
		/// <summary>
		/// Tests VCOL_ACT_VOL, the node that ActVtsStdVolUnit also reads, rather than any MIN or
		/// MAX node.
		/// </summary>
		public static CxvPropertyDeclaration StdVolVisible_Property;
		/// <summary>
		/// Eighteen node properties, one for each group (VCOL, LCOL), bound (MIN, ACT, MAX) and
		/// basis. The Mole basis uses the bare node name, Mass adds _MS and StdVol adds _VOL. For
		/// example, MaxLfsMassUnit reads LCOL_MAX_MS and MinVtsStdVolUnit reads VCOL_MIN_VOL.
		/// </summary>
		public readonly static CxvPropertyDeclaration MinVtsMoleUnit_Property;
		public readonly static CxvPropertyDeclaration ActVtsMoleUnit_Property;
		public readonly static CxvPropertyDeclaration MaxVtsMoleUnit_Property;
		public readonly static CxvPropertyDeclaration MinVtsMassUnit_Property;
		public readonly static CxvPropertyDeclaration ActVtsMassUnit_Property;
		public readonly static CxvPropertyDeclaration MaxVtsMassUnit_Property;
		public readonly static CxvPropertyDeclaration MinVtsStdVolUnit_Property;
		public readonly static CxvPropertyDeclaration ActVtsStdVolUnit_Property;
		public readonly static CxvPropertyDeclaration MaxVtsStdVolUnit_Property;
		public readonly static CxvPropertyDeclaration MinLfsMoleUnit_Property;
		public readonly static CxvPropertyDeclaration ActLfsMoleUnit_Property;
		public readonly static CxvPropertyDeclaration MaxLfsMoleUnit_Property;
		public readonly static CxvPropertyDeclaration MinLfsMassUnit_Property;
		public readonly static CxvPropertyDeclaration ActLfsMassUnit_Property;
		public readonly static CxvPropertyDeclaration MaxLfsMassUnit_Property;
		public readonly static CxvPropertyDeclaration MinLfsStdVolUnit_Property;
		public readonly static CxvPropertyDeclaration ActLfsStdVolUnit_Property;
		public readonly static CxvPropertyDeclaration MaxLfsStdVolUnit_Property;

		/// <summary>
		/// Every getter in this file has this shape: hand the static declaration to the inherited
		/// GetValue and return the result unchanged. C# runs the static constructor before the
		/// first instance is created or a static member is used, so the declaration is always
		/// assigned by the time a getter can run.
		/// </summary>
		public object advcbo2_var1
		{
			get
			{
				return GetValue(advcbo2_var1_Property);
			}
		}

		public object advcbo2_AdvCollection
		{
			get
			{
				return GetValue(advcbo2_AdvCollection_Property);
			}
		}

		public object advcboBasis1_AdvCollection
		{
			get
			{
				return GetValue(advcboBasis1_AdvCollection_Property);
			}
		}

		public object hydvmin
		{
			get
			{
				return GetValue(hydvmin_Property);
			}
		}

		public object hydvact
		{
			get
			{
				return GetValue(hydvact_Property);
			}
		}

		public object hydvmax
		{
			get
			{
				return GetValue(hydvmax_Property);
			}
		}

		/// <summary>
		/// Returns whatever the vector registration yields. Its ItemType makes each row a
		/// grdHydana_GridData_ItemTemplate.
		/// </summary>
		public object grdHydana_GridData
		{
			get
			{
				return GetValue(grdHydana_GridData_Property);
			}
		}

		/// <summary>
		/// The Mole, Mass and StdVol variants of a given bound and group are registered
		/// identically. For example, MaxVtsMoleVisible, MaxVtsMassVisible and MaxVtsStdVolVisible
		/// all test VCOL_MAX, so they give the same answer for the same data.
		/// </summary>
		public object MaxVtsMoleVisible
		{
			get
			{
				return GetValue(MaxVtsMoleVisible_Property);
			}
		}

		public object MinVtsMoleVisible
		{
			get
			{
				return GetValue(MinVtsMoleVisible_Property);
			}
		}

		public object MaxVtsMassVisible
		{
			get
			{
				return GetValue(MaxVtsMassVisible_Property);
			}
		}

		public object MinVtsMassVisible
		{
			get
			{
				return GetValue(MinVtsMassVisible_Property);
			}
		}

		public object MaxVtsStdVolVisible
		{
			get
			{
				return GetValue(MaxVtsStdVolVisible_Property);
			}
		}

		public object MinVtsStdVolVisible
		{
			get
			{
				return GetValue(MinVtsStdVolVisible_Property);
			}
		}

		/// <summary>
		/// The LCOL flags follow the VCOL pattern. Max variants test LCOL_MAX and Min variants test
		/// LCOL_MIN, whichever basis the name carries.
		/// </summary>
		public object MaxLfsMoleVisible
		{
			get
			{
				return GetValue(MaxLfsMoleVisible_Property);
			}
		}

		public object MinLfsMoleVisible
		{
			get
			{
				return GetValue(MinLfsMoleVisible_Property);
			}
		}

		public object MaxLfsMassVisible
		{
			get
			{
				return GetValue(MaxLfsMassVisible_Property);
			}
		}

		public object MinLfsMassVisible
		{
			get
			{
				return GetValue(MinLfsMassVisible_Property);
			}
		}

		public object MaxLfsStdVolVisible
		{
			get
			{
				return GetValue(MaxLfsStdVolVisible_Property);
			}
		}

		public object MinLfsStdVolVisible
		{
			get
			{
				return GetValue(MinLfsStdVolVisible_Property);
			}
		}

		/// <summary>
		/// Depends only on VCOL_ACT_VOL, so an LCOL standard-volume node with children does not
		/// affect it.
		/// </summary>
		public object StdVolVisible
		{
			get
			{
				return GetValue(StdVolVisible_Property);
			}
		}

		/// <summary>
		/// The node getters below return parent nodes as registered. The row template reads the
		/// same nodes one level deeper with .@y.
		/// </summary>
		public object MinVtsMoleUnit
		{
			get
			{
				return GetValue(MinVtsMoleUnit_Property);
			}
		}

		public object ActVtsMoleUnit
		{
			get
			{
				return GetValue(ActVtsMoleUnit_Property);
			}
		}

		public object MaxVtsMoleUnit
		{
			get
			{
				return GetValue(MaxVtsMoleUnit_Property);
			}
		}

		public object MinVtsMassUnit
		{
			get
			{
				return GetValue(MinVtsMassUnit_Property);
			}
		}

		public object ActVtsMassUnit
		{
			get
			{
				return GetValue(ActVtsMassUnit_Property);
			}
		}

		public object MaxVtsMassUnit
		{
			get
			{
				return GetValue(MaxVtsMassUnit_Property);
			}
		}

		public object MinVtsStdVolUnit
		{
			get
			{
				return GetValue(MinVtsStdVolUnit_Property);
			}
		}

		public object ActVtsStdVolUnit
		{
			get
			{
				return GetValue(ActVtsStdVolUnit_Property);
			}
		}

		public object MaxVtsStdVolUnit
		{
			get
			{
				return GetValue(MaxVtsStdVolUnit_Property);
			}
		}

		/// <summary>
		/// The LCOL node getters mirror the VCOL ones above, node for node, with LCOL in place of
		/// VCOL.
		/// </summary>
		public object MinLfsMoleUnit
		{
			get
			{
				return GetValue(MinLfsMoleUnit_Property);
			}
		}

		public object ActLfsMoleUnit
		{
			get
			{
				return GetValue(ActLfsMoleUnit_Property);
			}
		}

		public object MaxLfsMoleUnit
		{
			get
			{
				return GetValue(MaxLfsMoleUnit_Property);
			}
		}

		public object MinLfsMassUnit
		{
			get
			{
				return GetValue(MinLfsMassUnit_Property);
			}
		}

		public object ActLfsMassUnit
		{
			get
			{
				return GetValue(ActLfsMassUnit_Property);
			}
		}

		public object MaxLfsMassUnit
		{
			get
			{
				return GetValue(MaxLfsMassUnit_Property);
			}
		}

		public object MinLfsStdVolUnit
		{
			get
			{
				return GetValue(MinLfsStdVolUnit_Property);
			}
		}

		public object ActLfsStdVolUnit
		{
			get
			{
				return GetValue(ActLfsStdVolUnit_Property);
			}
		}

		public object MaxLfsStdVolUnit
		{
			get
			{
				return GetValue(MaxLfsStdVolUnit_Property);
			}
		}

		/// <summary>
		/// Nothing is set per instance; all configuration sits in the static registrations.
		/// </summary>
		public MMPetrofrac_Profil_Hydana_ViewModel()
		{
		}

		static MMPetrofrac_Profil_Hydana_ViewModel()
		{
			// Parameter property on '_2comp'. Its Value is the target of the view selector's
			// SelectedItemBinding, so this registration and that binding string must stay in step.
			advcbo2_var1_Property = CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvParameterProperty {
				Parameter = "_2comp"
			});
			// UseItemsCollection with an explicit Items list keeps the choices fixed in code. Each
			// item, and the 'View:' prompt, pairs literal text with a resource key. In the
			// prompt's key the trailing colon of 'View:' appears as a final underscore.
			advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvAdvCollectionProperty {
				UseItemsCollection = true,
				Items = { 
					new CxvAdvCollectionItem {
						// Each key is built from the class name, the declaring type and the
						// literal text with spaces turned into underscores. For example, 'Vapor to
						// stage' gets ..._CxvAdvCollectionItem_Display_Vapor_to_stage. Changing
						// the text therefore also means updating the key to keep the pattern.
						Display = "Vapor to stage",
						DisplayResourceKey = "MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Vapor_to_stage"
					},
					new CxvAdvCollectionItem {
						Display = "Liquid from stage",
						DisplayResourceKey = "MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Liquid_from_stage"
					}
				},
				SelectedItemBinding = "advcbo2_var1.Value",
				CreateNewPrompt = "View:",
				CreateNewPromptResourceKey = "MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_"
			});
			// Three fixed choices, Mole, Mass and StdVol, which line up with the three basis
			// variants of the node, text and visibility properties. The selection is bound through
			// advcboBasis1_var1.Value, and the 'Basis:' prompt key follows the same underscore
			// pattern as the view prompt.
			advcboBasis1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcboBasis1_AdvCollection", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvAdvCollectionProperty {
				UseItemsCollection = true,
				Items = { 
					new CxvAdvCollectionItem {
						// Keys follow the same scheme as the view items, e.g. ..._Display_Mole for
						// 'Mole'.
						Display = "Mole",
						DisplayResourceKey = "MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mole"
					},
					new CxvAdvCollectionItem {
						Display = "Mass",
						DisplayResourceKey = "MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_Mass"
					},
					new CxvAdvCollectionItem {
						Display = "StdVol",
						DisplayResourceKey = "MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionItem_Display_StdVol"
					}
				},
				SelectedItemBinding = "advcboBasis1_var1.Value",
				CreateNewPrompt = "Basis:",
				CreateNewPromptResourceKey = "MMPetrofrac_Profil_Hydana_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_"
			});
			// Plain variable properties that each read one node. The '@' segments are path steps
			// below @main.Output.
			hydvmin_Property = CxvPropertyDeclaration.Register("hydvmin", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.@vmin"
			});
			hydvact_Property = CxvPropertyDeclaration.Register("hydvact", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.@vact"
			});
			hydvmax_Property = CxvPropertyDeclaration.Register("hydvmax", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.@vmax"
			});
			// The index basis is named 'y' and takes its DataPath from the ActVtsMoleUnit
			// property, so the grid follows the children of VCOL_ACT and not those of the LCOL,
			// _MS or _VOL nodes. Every row path ends in @y, matching this Name, so the name and
			// the paths must change together. UseChildId is turned on for this basis.
			grdHydana_GridData_Property = CxvPropertyDeclaration.Register("grdHydana_GridData", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVectorProperty {
				ItemType = typeof(grdHydana_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis {
					Name = "y",
					DataPath = "@ActVtsMoleUnit",
					UseChildId = true
				}
			});
			// Each flag reads the node's has_children attribute and compares it with the string
			// '1' using default(CxvLogicalOperator), which is the enum's zero value. This is the
			// only difference-free template among the flags: only DataPath varies from one flag to
			// the next.
			MaxVtsMoleVisible_Property = CxvPropertyDeclaration.Register("MaxVtsMoleVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.VCOL_MAX",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			MinVtsMoleVisible_Property = CxvPropertyDeclaration.Register("MinVtsMoleVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.VCOL_MIN",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			// Same node as MaxVtsMoleVisible. The Mass basis gets no _MS node of its own here.
			MaxVtsMassVisible_Property = CxvPropertyDeclaration.Register("MaxVtsMassVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.VCOL_MAX",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			MinVtsMassVisible_Property = CxvPropertyDeclaration.Register("MinVtsMassVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.VCOL_MIN",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			// Same node again. The StdVol variant tests VCOL_MAX, not VCOL_MAX_VOL.
			MaxVtsStdVolVisible_Property = CxvPropertyDeclaration.Register("MaxVtsStdVolVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.VCOL_MAX",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			MinVtsStdVolVisible_Property = CxvPropertyDeclaration.Register("MinVtsStdVolVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.VCOL_MIN",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			// LCOL flags start here and use the same attribute, value and operator as the VCOL
			// ones.
			MaxLfsMoleVisible_Property = CxvPropertyDeclaration.Register("MaxLfsMoleVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.LCOL_MAX",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			MinLfsMoleVisible_Property = CxvPropertyDeclaration.Register("MinLfsMoleVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.LCOL_MIN",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			MaxLfsMassVisible_Property = CxvPropertyDeclaration.Register("MaxLfsMassVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.LCOL_MAX",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			MinLfsMassVisible_Property = CxvPropertyDeclaration.Register("MinLfsMassVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.LCOL_MIN",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			MaxLfsStdVolVisible_Property = CxvPropertyDeclaration.Register("MaxLfsStdVolVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.LCOL_MAX",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			MinLfsStdVolVisible_Property = CxvPropertyDeclaration.Register("MinLfsStdVolVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.LCOL_MIN",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			// The only flag whose path carries a basis suffix (_VOL).
			StdVolVisible_Property = CxvPropertyDeclaration.Register("StdVolVisible", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvLogicalProperty {
				DataPath = "@main.Output.VCOL_ACT_VOL",
				DataAttribute = "has_children",
				Value = "1",
				Operator = default(CxvLogicalOperator)
			});
			// These register the parent nodes whose children the row template reads by index. For
			// example, ActVtsMoleUnit reads VCOL_ACT, while each row's ActVtsMoleText reads
			// VCOL_ACT.@y. ActVtsMoleUnit also serves as the grid's row-count source.
			MinVtsMoleUnit_Property = CxvPropertyDeclaration.Register("MinVtsMoleUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.VCOL_MIN"
			});
			ActVtsMoleUnit_Property = CxvPropertyDeclaration.Register("ActVtsMoleUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.VCOL_ACT"
			});
			MaxVtsMoleUnit_Property = CxvPropertyDeclaration.Register("MaxVtsMoleUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.VCOL_MAX"
			});
			// Mass basis: the same three bounds on nodes ending in _MS.
			MinVtsMassUnit_Property = CxvPropertyDeclaration.Register("MinVtsMassUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.VCOL_MIN_MS"
			});
			ActVtsMassUnit_Property = CxvPropertyDeclaration.Register("ActVtsMassUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.VCOL_ACT_MS"
			});
			MaxVtsMassUnit_Property = CxvPropertyDeclaration.Register("MaxVtsMassUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.VCOL_MAX_MS"
			});
			// Standard-volume basis: nodes ending in _VOL. ActVtsStdVolUnit reads the node that
			// StdVolVisible tests.
			MinVtsStdVolUnit_Property = CxvPropertyDeclaration.Register("MinVtsStdVolUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.VCOL_MIN_VOL"
			});
			ActVtsStdVolUnit_Property = CxvPropertyDeclaration.Register("ActVtsStdVolUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.VCOL_ACT_VOL"
			});
			MaxVtsStdVolUnit_Property = CxvPropertyDeclaration.Register("MaxVtsStdVolUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.VCOL_MAX_VOL"
			});
			// The LCOL set, laid out in the same Min/Act/Max by Mole/Mass/StdVol order as the VCOL
			// set above.
			MinLfsMoleUnit_Property = CxvPropertyDeclaration.Register("MinLfsMoleUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.LCOL_MIN"
			});
			ActLfsMoleUnit_Property = CxvPropertyDeclaration.Register("ActLfsMoleUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.LCOL_ACT"
			});
			MaxLfsMoleUnit_Property = CxvPropertyDeclaration.Register("MaxLfsMoleUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.LCOL_MAX"
			});
			MinLfsMassUnit_Property = CxvPropertyDeclaration.Register("MinLfsMassUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.LCOL_MIN_MS"
			});
			ActLfsMassUnit_Property = CxvPropertyDeclaration.Register("ActLfsMassUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.LCOL_ACT_MS"
			});
			MaxLfsMassUnit_Property = CxvPropertyDeclaration.Register("MaxLfsMassUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.LCOL_MAX_MS"
			});
			MinLfsStdVolUnit_Property = CxvPropertyDeclaration.Register("MinLfsStdVolUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.LCOL_MIN_VOL"
			});
			ActLfsStdVolUnit_Property = CxvPropertyDeclaration.Register("ActLfsStdVolUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.LCOL_ACT_VOL"
			});
			MaxLfsStdVolUnit_Property = CxvPropertyDeclaration.Register("MaxLfsStdVolUnit", typeof(MMPetrofrac_Profil_Hydana_ViewModel), new CxvVariableProperty {
				DataPath = "@main.Output.LCOL_MAX_VOL"
			});
		}

		public class grdHydana_GridData_ItemTemplate : MMViewModel
		{
			public readonly static CxvPropertyDeclaration txtENTHALPY_1_var1_Property;
			public readonly static CxvPropertyDeclaration txtB_TEMP4_1_var1_Property;
			public readonly static CxvPropertyDeclaration MaxVtsMoleText_Property;
			public readonly static CxvPropertyDeclaration ActVtsMoleText_Property;
			public readonly static CxvPropertyDeclaration MinVtsMoleText_Property;
			public readonly static CxvPropertyDeclaration MaxVtsMassText_Property;
			public readonly static CxvPropertyDeclaration ActVtsMassText_Property;
			public readonly static CxvPropertyDeclaration MinVtsMassText_Property;
			public readonly static CxvPropertyDeclaration MaxVtsStdVolText_Property;
			public readonly static CxvPropertyDeclaration ActVtsStdVolText_Property;
			public readonly static CxvPropertyDeclaration MinVtsStdVolText_Property;
			public readonly static CxvPropertyDeclaration MaxLfsMoleText_Property;
			public readonly static CxvPropertyDeclaration ActLfsMoleText_Property;
			public readonly static CxvPropertyDeclaration MinLfsMoleText_Property;
			public readonly static CxvPropertyDeclaration MaxLfsMassText_Property;
			public readonly static CxvPropertyDeclaration ActLfsMassText_Property;
			public readonly static CxvPropertyDeclaration MinLfsMassText_Property;
			public readonly static CxvPropertyDeclaration MaxLfsStdVolText_Property;
			public readonly static CxvPropertyDeclaration ActLfsStdVolText_Property;
			public readonly static CxvPropertyDeclaration MinLfsStdVolText_Property;
			/// <summary>
			/// The only property in the row with a non-default ExposeAs.
			/// </summary>
			public readonly static CxvPropertyDeclaration StageText_Property;

			/// <summary>
			/// Same delegation as the outer getters. The declarations come from this nested type's
			/// own static constructor, not the outer one.
			/// </summary>
			public object txtENTHALPY_1_var1
			{
				get
				{
					return GetValue(txtENTHALPY_1_var1_Property);
				}
			}

			public object txtB_TEMP4_1_var1
			{
				get
				{
					return GetValue(txtB_TEMP4_1_var1_Property);
				}
			}

			public object MaxVtsMoleText
			{
				get
				{
					return GetValue(MaxVtsMoleText_Property);
				}
			}

			public object ActVtsMoleText
			{
				get
				{
					return GetValue(ActVtsMoleText_Property);
				}
			}

			public object MinVtsMoleText
			{
				get
				{
					return GetValue(MinVtsMoleText_Property);
				}
			}

			public object MaxVtsMassText
			{
				get
				{
					return GetValue(MaxVtsMassText_Property);
				}
			}

			public object ActVtsMassText
			{
				get
				{
					return GetValue(ActVtsMassText_Property);
				}
			}

			public object MinVtsMassText
			{
				get
				{
					return GetValue(MinVtsMassText_Property);
				}
			}

			public object MaxVtsStdVolText
			{
				get
				{
					return GetValue(MaxVtsStdVolText_Property);
				}
			}

			public object ActVtsStdVolText
			{
				get
				{
					return GetValue(ActVtsStdVolText_Property);
				}
			}

			public object MinVtsStdVolText
			{
				get
				{
					return GetValue(MinVtsStdVolText_Property);
				}
			}

			public object MaxLfsMoleText
			{
				get
				{
					return GetValue(MaxLfsMoleText_Property);
				}
			}

			public object ActLfsMoleText
			{
				get
				{
					return GetValue(ActLfsMoleText_Property);
				}
			}

			public object MinLfsMoleText
			{
				get
				{
					return GetValue(MinLfsMoleText_Property);
				}
			}

			public object MaxLfsMassText
			{
				get
				{
					return GetValue(MaxLfsMassText_Property);
				}
			}

			public object ActLfsMassText
			{
				get
				{
					return GetValue(ActLfsMassText_Property);
				}
			}

			public object MinLfsMassText
			{
				get
				{
					return GetValue(MinLfsMassText_Property);
				}
			}

			public object MaxLfsStdVolText
			{
				get
				{
					return GetValue(MaxLfsStdVolText_Property);
				}
			}

			public object ActLfsStdVolText
			{
				get
				{
					return GetValue(ActLfsStdVolText_Property);
				}
			}

			public object MinLfsStdVolText
			{
				get
				{
					return GetValue(MinLfsStdVolText_Property);
				}
			}

			public object StageText
			{
				get
				{
					return GetValue(StageText_Property);
				}
			}

			/// <summary>
			/// Empty; a row keeps no instance fields.
			/// </summary>
			public grdHydana_GridData_ItemTemplate()
			{
			}

			/// <summary>
			/// Registers declarations against the nested type. The outer grid registration names
			/// this type only through typeof, which does not run this constructor, so these
			/// registrations happen when the row type is first actually used.
			/// </summary>
			static grdHydana_GridData_ItemTemplate()
			{
				// Reads @hydvmax.@y, the y-th child of whatever the parent's hydvmax property
				// resolves, which itself reads the @vmax output.
				txtENTHALPY_1_var1_Property = CxvPropertyDeclaration.Register("txtENTHALPY_1_var1", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@hydvmax.@y"
				});
				// Reads @hydvmin.@y, the y-th child of the parent's hydvmin value, which reads the
				// @vmin output.
				txtB_TEMP4_1_var1_Property = CxvPropertyDeclaration.Register("txtB_TEMP4_1_var1", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@hydvmin.@y"
				});
				// Each text property appends .@y to the node its parent counterpart reads. For
				// example, MaxVtsMoleText reads VCOL_MAX.@y where MaxVtsMoleUnit reads VCOL_MAX,
				// so the node names in each pair must stay identical.
				MaxVtsMoleText_Property = CxvPropertyDeclaration.Register("MaxVtsMoleText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.VCOL_MAX.@y"
				});
				ActVtsMoleText_Property = CxvPropertyDeclaration.Register("ActVtsMoleText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.VCOL_ACT.@y"
				});
				MinVtsMoleText_Property = CxvPropertyDeclaration.Register("MinVtsMoleText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.VCOL_MIN.@y"
				});
				// Mass basis: the _MS nodes at row y.
				MaxVtsMassText_Property = CxvPropertyDeclaration.Register("MaxVtsMassText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.VCOL_MAX_MS.@y"
				});
				ActVtsMassText_Property = CxvPropertyDeclaration.Register("ActVtsMassText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.VCOL_ACT_MS.@y"
				});
				MinVtsMassText_Property = CxvPropertyDeclaration.Register("MinVtsMassText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.VCOL_MIN_MS.@y"
				});
				// Standard-volume basis: the _VOL nodes at row y.
				MaxVtsStdVolText_Property = CxvPropertyDeclaration.Register("MaxVtsStdVolText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.VCOL_MAX_VOL.@y"
				});
				ActVtsStdVolText_Property = CxvPropertyDeclaration.Register("ActVtsStdVolText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.VCOL_ACT_VOL.@y"
				});
				MinVtsStdVolText_Property = CxvPropertyDeclaration.Register("MinVtsStdVolText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.VCOL_MIN_VOL.@y"
				});
				// LCOL rows follow the VCOL layout. Their index still comes from the VCOL_ACT
				// children the grid is counted on.
				MaxLfsMoleText_Property = CxvPropertyDeclaration.Register("MaxLfsMoleText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.LCOL_MAX.@y"
				});
				ActLfsMoleText_Property = CxvPropertyDeclaration.Register("ActLfsMoleText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.LCOL_ACT.@y"
				});
				MinLfsMoleText_Property = CxvPropertyDeclaration.Register("MinLfsMoleText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.LCOL_MIN.@y"
				});
				MaxLfsMassText_Property = CxvPropertyDeclaration.Register("MaxLfsMassText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.LCOL_MAX_MS.@y"
				});
				ActLfsMassText_Property = CxvPropertyDeclaration.Register("ActLfsMassText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.LCOL_ACT_MS.@y"
				});
				MinLfsMassText_Property = CxvPropertyDeclaration.Register("MinLfsMassText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.LCOL_MIN_MS.@y"
				});
				MaxLfsStdVolText_Property = CxvPropertyDeclaration.Register("MaxLfsStdVolText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.LCOL_MAX_VOL.@y"
				});
				ActLfsStdVolText_Property = CxvPropertyDeclaration.Register("ActLfsStdVolText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.LCOL_ACT_VOL.@y"
				});
				MinLfsStdVolText_Property = CxvPropertyDeclaration.Register("MinLfsStdVolText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					DataPath = "@main.Output.LCOL_MIN_VOL.@y"
				});
				// ExposeAs is set to DataPathLastIndexLiteral on the path @ActVtsMoleUnit.@y, the
				// same node the grid draws its rows from. The last index in this path is @y, the
				// row's own index.
				StageText_Property = CxvPropertyDeclaration.Register("StageText", typeof(grdHydana_GridData_ItemTemplate), new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.DataPathLastIndexLiteral,
					DataPath = "@ActVtsMoleUnit.@y"
				});
			}
		}
	}
}
