/*
 * Builds the view model for a results page of distillate receiver data. It offers a Mole/Mass
 * basis choice, flow tables with one row per receiver, holdup and composition tables with one row
 * per component and one inner item per receiver, and true/false flags read from "@main.CC Nodes"
 * values. Most members are static CxvPropertyDeclaration registrations: their DataPath strings
 * address the Adb data tree, and the parameters y and x index the rows and inner items. The basis
 * value at "advbasis_var1.Value" is shared state: each grid pair has a visibility condition on it,
 * the HoldupUnits getter picks its path from it, and OnSubPropertyDataChanged clears the cached
 * holdup units and raises change notices when it changes. OnUpdateData sets the basis to "Mole" on
 * the first update before raising the grid notices. The plain getters at the end expose each
 * declaration under its registered name, which those notice strings and the bindings rely on.
 */
using BelneLia.LanroVex.MMForms.Blocks.BatchOp.Converters;
using System;
using BelneLia.Adb;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls.Ads.ViewModelProperties;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
/// <summary>
/// Top-level view model. The nested item templates reach back to it through Parent chains, so the
/// names they quote (InletFlowMoleUnits, HoldupUnits and the like) must keep matching the members
/// declared here.
/// </summary>
public class MMBatchSep_AdsResults_DistReceivers_ViewModel : MMViewModel
{
	/// <summary>
	/// True when the basis at advbasis_var1.Value equals "Mole". MassSelected below does the same
	/// for "Mass", so any other basis value leaves both false.
	/// </summary>
	public static readonly CxvPropertyDeclaration MoleSelected_Property = CxvPropertyDeclaration.Register("MoleSelected", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvLogicalProperty
		{
			PropertyPath = "advbasis_var1.Value",
			Value = "Mole"
		});


	public static readonly CxvPropertyDeclaration MassSelected_Property = CxvPropertyDeclaration.Register("MassSelected", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvLogicalProperty
		{
			PropertyPath = "advbasis_var1.Value",
			Value = "Mass"
		});


	/// <summary>
	/// Offers the two basis choices, Mass then Mole, with display text looked up by resource key.
	/// SelectedItemBinding ties the chosen item to advbasis_var1.Value, and that is the change the
	/// Value branch in OnSubPropertyDataChanged reacts to.
	/// </summary>
	public static readonly CxvPropertyDeclaration advBasis_AdvCollection_Property = CxvPropertyDeclaration.Register("advBasis_AdvCollection", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Mass", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mass" }, new CxvAdvCollectionItem { Display = "Mole", DisplayResourceKey = "MMBatchOp_Result_HoldupComposition_View_Mole" } }, SelectedItemBinding = "advbasis_var1.Value", IsCalculated = true });

	/// <summary>
	/// Holds the basis under the parameter "basis_distreceivers". Its Value sub-property is the
	/// path that every visibility test, every selector choice and the HoldupUnits getter read.
	/// </summary>
	public static readonly CxvPropertyDeclaration advbasis_var1_Property = CxvPropertyDeclaration.Register("advbasis_var1", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvParameterProperty { Parameter = "basis_distreceivers" });

	/// <summary>
	/// Runs on each data update. The first-update default is written before the notices, so the
	/// grids evaluate their Mole/Mass visibility against a basis that is already set.
	/// </summary>
	protected override void OnUpdateData()
	{
		// Only the first update forces the basis to "Mole". Later updates keep whatever basis was
		// chosen through the collection.
		if (IsInitialUpdate)
		{
			ResolveUpdateViewPropertyPath("advbasis_var1.Value", "Mole");
		}
		// All six grid names are raised whatever the basis is. Each string must match a name
		// registered below, or the notice reaches no binding.
		OnPropertyChanged("grdFlowMole_GridData");
		OnPropertyChanged("grdFlowMass_GridData");
		OnPropertyChanged("grdHoldupMole_GridData");
		OnPropertyChanged("grdHoldupMass_GridData");
		OnPropertyChanged("grdCompositionMole_GridData");
		OnPropertyChanged("grdCompositionMass_GridData");
		base.OnUpdateData();

	}

	/// <summary>
	/// Reacts to a change inside a registered property. Only the Value of advbasis_var1 is handled
	/// here, and every call, matching or not, still reaches the base class afterwards.
	/// </summary>
	protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
	{
		if (pd.Name == "advbasis_var1" && subPropertyName == "Value")
		{
			// Clearing the cached unit makes the next HoldupUnits read recompute it from the path
			// for the newly chosen basis. Without this, a unit set while one basis was active
			// would stay in force after switching.
			_HoldupUnits = null;
			OnPropertyChanged("HoldupUnits_var");
			OnPropertyChanged("HoldupUnits");
			OnPropertyChanged("grdHoldupMole_GridData");
			OnPropertyChanged("grdHoldupMass_GridData");
			OnPropertyChanged("grdFlowMole_GridData");
			OnPropertyChanged("grdFlowMass_GridData");
		}
		base.OnSubPropertyDataChanged(pd, subPropertyName);
	}




	/// <summary>
	/// The four unit holders point at fixed variables of the #0 receiver. The flow-grid cells take
	/// their units from these through "Parent." paths, so a single unit choice governs a whole
	/// column for every receiver.
	/// </summary>
	public static readonly CxvPropertyDeclaration InletFlowMoleUnits_Property = CxvPropertyDeclaration.Register("InletFlowMoleUnits", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.#0.InletMoleFlow" });

	public static readonly CxvPropertyDeclaration InletFlowMassUnits_Property = CxvPropertyDeclaration.Register("InletFlowMassUnits", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.#0.InletMassFlow" });

	public static readonly CxvPropertyDeclaration TotalHoldupMoleUnits_Property = CxvPropertyDeclaration.Register("TotalHoldupMoleUnits", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.#0.MoleHoldup" });

	public static readonly CxvPropertyDeclaration TotalHoldupMassUnits_Property = CxvPropertyDeclaration.Register("TotalHoldupMassUnits", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.#0.MassHoldup" });

	/// <summary>
	/// One row per child of DistReceivers, with the child id as parameter y, visible only while the
	/// basis is "Mole". With three receivers under that node, the grid holds three rows, and each
	/// cell reads a DistReceivers.@y path for its own receiver.
	/// </summary>
	public static readonly CxvPropertyDeclaration grdFlowMole_GridData_Property = CxvPropertyDeclaration.Register("grdFlowMole_GridData", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), new CxvVectorProperty { IsVisibleCondition = new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Value = "Mole" }, ItemType = typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdFlowMole_GridData_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "y", DataPath = "@main.SharedData.DistReceivers", UseChildId = true } });
	public class grdFlowMole_GridData_ItemTemplate : MMViewModel
	{
		/// <summary>
		/// The receiver id is derived from the row's y parameter through AdsReceiverIdConverter,
		/// not read from a data variable.
		/// </summary>
		public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdFlowMole_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "y", Converter = typeof(AdsReceiverIdConverter), IsCalculated = true });
		/// <summary>
		/// Value for receiver y, shown in the unit held by the parent's InletFlowMoleUnits. The
		/// "Parent." prefix climbs from this row to the top-level view model.
		/// </summary>
		public static readonly CxvPropertyDeclaration InletFlow_var_Property = CxvPropertyDeclaration.Register("InletFlow_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdFlowMole_GridData_ItemTemplate), new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.@y.InletMoleFlow", SelectedUnitPropertyPath = "Parent.InletFlowMoleUnits.Units" });
		public static readonly CxvPropertyDeclaration TotalHoldup_var_Property = CxvPropertyDeclaration.Register("TotalHoldup_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdFlowMole_GridData_ItemTemplate), new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.@y.MoleHoldup", SelectedUnitPropertyPath = "Parent.TotalHoldupMoleUnits.Units" });

		public object ReceiverId_var
		{
			get { return GetValue(ReceiverId_var_Property); }
		}

		public object InletFlow_var
		{
			get { return GetValue(InletFlow_var_Property); }
		}

		public object TotalHoldup_var
		{
			get { return GetValue(TotalHoldup_var_Property); }
		}
	}


	/// <summary>
	/// Mass twin of grdFlowMole_GridData. It has the same receiver rows and y parameter, is visible
	/// only for the "Mass" basis, and its cells are bound to the mass variables and the mass unit
	/// holders.
	/// </summary>
	public static readonly CxvPropertyDeclaration grdFlowMass_GridData_Property = CxvPropertyDeclaration.Register("grdFlowMass_GridData", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), new CxvVectorProperty { IsVisibleCondition = new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Value = "Mass" }, ItemType = typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdFlowMass_GridData_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "y", DataPath = "@main.SharedData.DistReceivers", UseChildId = true } });
	public class grdFlowMass_GridData_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdFlowMass_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "y", Converter = typeof(AdsReceiverIdConverter), IsCalculated = true });
		public static readonly CxvPropertyDeclaration InletFlow_var_Property = CxvPropertyDeclaration.Register("InletFlow_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdFlowMass_GridData_ItemTemplate), new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.@y.InletMassFlow", SelectedUnitPropertyPath = "Parent.InletFlowMassUnits.Units" });
		public static readonly CxvPropertyDeclaration TotalHoldup_var_Property = CxvPropertyDeclaration.Register("TotalHoldup_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdFlowMass_GridData_ItemTemplate), new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.@y.MassHoldup", SelectedUnitPropertyPath = "Parent.TotalHoldupMassUnits.Units" });

		public object ReceiverId_var
		{
			get { return GetValue(ReceiverId_var_Property); }
		}

		public object InletFlow_var
		{
			get { return GetValue(InletFlow_var_Property); }
		}

		public object TotalHoldup_var
		{
			get { return GetValue(TotalHoldup_var_Property); }
		}
	}





	/// <summary>
	/// Chooses between the #0 receiver's ComponentMoleHoldup and ComponentMassHoldup by the basis
	/// value, taking the unit from the ads_display_unit attribute. These are the same two paths the
	/// HoldupUnits getter switches between.
	/// </summary>
	public static readonly CxvPropertyDeclaration HoldupUnits_var_Property = CxvPropertyDeclaration.Register("HoldupUnits_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvPropertySelector
		{
			Choices = { 
							new CxvPropertyChoice { PropertyPath = "advbasis_var1.Value", Value = "Mole", Property = new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.#0.ComponentMoleHoldup", UnitAttribute = "ads_display_unit" } }, 
							new CxvPropertyChoice { PropertyPath = "advbasis_var1.Value", Value = "Mass", Property = new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.#0.ComponentMassHoldup", UnitAttribute = "ads_display_unit" } } 
						 }
		});

	/// <summary>
	/// Unit string assigned through the HoldupUnits setter. Null or empty means nothing is pinned,
	/// and OnSubPropertyDataChanged resets it to null on every basis change.
	/// </summary>
	private string _HoldupUnits;
	/// <summary>
	/// Unit read by every holdup grid cell through "Parent.Parent.HoldupUnits".
	/// </summary>
	public string HoldupUnits
	{
		get
		{
			// A computed unit is returned but never stored in the field. While nothing has been
			// assigned, each read repeats the lookup.
			if (string.IsNullOrEmpty(_HoldupUnits))
			{
				string strCurrentBasis = ResolveParameter("advbasis_var1") as string;
				string path = "";
				// A basis other than "Mole" or "Mass" leaves path as the empty string, including
				// null when the parameter does not resolve to a string. The result then rests on
				// what AdbGetElement returns for that path.
				switch (strCurrentBasis)
				{
					case "Mole": 
						path = "@main.SharedData.DistReceivers.#0.ComponentMoleHoldup";
						break;
					case "Mass": 
						path = "@main.SharedData.DistReceivers.#0.ComponentMassHoldup";
						break;

				}
				BelneLia.Adb.AdsAccessor.AccessorElement unitsElement = this.AdbGetElement(path, this.AdbTopProvider);
				string retUnits = null;
				// A missing element, or a unitrow of zero or less, yields null, meaning no unit.
				// Only a positive unit row reaches the default display unit lookup: for example, a
				// Mole basis whose element has unitrow 5 returns GetDefaultDisplayUnits(5).
				if (unitsElement != null && unitsElement.unitrow > 0)
				{
					retUnits = AdbUnitsProvider.GetDefaultDisplayUnits(unitsElement.unitrow);
				}
				return retUnits;
			}
			return _HoldupUnits;
		}
		// Assigning a non-empty value pins the unit until the next basis change clears it, and
		// assigning null or empty falls back to the computed default. The holdup grids are
		// re-raised so their cells read the new unit.
		set
		{
			_HoldupUnits = value;
			OnPropertyChanged("HoldupUnits");
			OnPropertyChanged("grdHoldupMole_GridData");
			OnPropertyChanged("grdHoldupMass_GridData");
		}
	}


	/// <summary>
	/// Two-level grid. Rows are indexed by y over the components under the #0 receiver's
	/// ComponentMoleHoldup, and each row holds an inner vector indexed by x over all receivers. The
	/// component list comes from the #0 receiver alone, so every receiver's cell uses its own x
	/// with that same y. For example, two components and three receivers give two rows of three
	/// inner items.
	/// </summary>
	public static readonly CxvPropertyDeclaration grdHoldupMole_GridData_Property = CxvPropertyDeclaration.Register("grdHoldupMole_GridData", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), new CxvVectorProperty { IsVisibleCondition = new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Value = "Mole" }, ItemType = typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMole_GridData_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "y", DataPath = "@main.SharedData.DistReceivers.#0.ComponentMoleHoldup", UseChildId = true } });
	public class grdHoldupMole_GridData_ItemTemplate : MMViewModel
	{
		/// <summary>
		/// The component id is the raw y parameter with no converter, unlike the receiver ids,
		/// which pass through AdsReceiverIdConverter.
		/// </summary>
		public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMole_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "y", IsCalculated = true });

		/// <summary>
		/// The inner vector runs x over every child of DistReceivers, so x together with this row's
		/// y selects one cell.
		/// </summary>
		public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMole_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMole_GridData_inner_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "x", DataPath = "@main.SharedData.DistReceivers", UseChildId = true } });
		/// <summary>
		/// Raises "inner" before the base update, so the receiver items inside this row are
		/// notified along with the row itself.
		/// </summary>
		protected override void OnUpdateData()
		{
			OnPropertyChanged("inner");
			base.OnUpdateData();

		}

		public object CompId_var
		{
			get { return GetValue(CompId_var_Property); }
		}

		public object inner
		{
			get { return GetValue(inner_Property); }
		}
	}


	/// <summary>
	/// Cell of the mole holdup grid for one receiver x and one component y.
	/// </summary>
	public class grdHoldupMole_GridData_inner_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMole_GridData_inner_ItemTemplate), new CxvParameterProperty { Parameter = "x", Converter = typeof(AdsReceiverIdConverter), IsCalculated = true });
		public static readonly CxvPropertyDeclaration Holdup_var_Property = CxvPropertyDeclaration.Register("Holdup_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMole_GridData_inner_ItemTemplate), new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.@x.ComponentMoleHoldup.@y", SelectedUnitPropertyPath = "Parent.Parent.HoldupUnits" });
		/// <summary>
		/// Expects its Parent to be a grdHoldupMole_GridData_ItemTemplate. Under any other parent
		/// the as-cast gives null, and reading Parent on that null throws a NullReferenceException.
		/// </summary>
		public MMBatchSep_AdsResults_DistReceivers_ViewModel ParentVM
		{
			get
			{
				return (Parent as MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMole_GridData_ItemTemplate).Parent as MMBatchSep_AdsResults_DistReceivers_ViewModel;
			}
		}

		public object ReceiverId_var
		{
			get { return GetValue(ReceiverId_var_Property); }
		}

		public object Holdup_var
		{
			get { return GetValue(Holdup_var_Property); }
		}

		protected override void OnUpdateData()
		{
			base.OnUpdateData();
		}
	}


	/// <summary>
	/// Mass twin of grdHoldupMole_GridData. Components are counted under the #0 receiver's
	/// ComponentMassHoldup, and the grid is visible only for the "Mass" basis, with the same x-by-y
	/// layout and the same shared HoldupUnits.
	/// </summary>
	public static readonly CxvPropertyDeclaration grdHoldupMass_GridData_Property = CxvPropertyDeclaration.Register("grdHoldupMass_GridData", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), new CxvVectorProperty { IsVisibleCondition = new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Value = "Mass" }, ItemType = typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMass_GridData_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "y", DataPath = "@main.SharedData.DistReceivers.#0.ComponentMassHoldup", UseChildId = true } });
	public class grdHoldupMass_GridData_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMass_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "y", IsCalculated = true });

		public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMass_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMass_GridData_inner_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "x", DataPath = "@main.SharedData.DistReceivers", UseChildId = true } });
		protected override void OnUpdateData()
		{
			OnPropertyChanged("inner");
			base.OnUpdateData();

		}

		public object CompId_var
		{
			get { return GetValue(CompId_var_Property); }
		}

		public object inner
		{
			get { return GetValue(inner_Property); }
		}
	}


	public class grdHoldupMass_GridData_inner_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMass_GridData_inner_ItemTemplate), new CxvParameterProperty { Parameter = "x", Converter = typeof(AdsReceiverIdConverter), IsCalculated = true });
		public static readonly CxvPropertyDeclaration Holdup_var_Property = CxvPropertyDeclaration.Register("Holdup_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMass_GridData_inner_ItemTemplate), new AdsVariableProperty { DataPath = "@main.SharedData.DistReceivers.@x.ComponentMassHoldup.@y", SelectedUnitPropertyPath = "Parent.Parent.HoldupUnits" });
		/// <summary>
		/// Same Parent-chain precondition as the mole cell's ParentVM, except that the required
		/// parent is grdHoldupMass_GridData_ItemTemplate.
		/// </summary>
		public MMBatchSep_AdsResults_DistReceivers_ViewModel ParentVM
		{
			get
			{
				return (Parent as MMBatchSep_AdsResults_DistReceivers_ViewModel.grdHoldupMass_GridData_ItemTemplate).Parent as MMBatchSep_AdsResults_DistReceivers_ViewModel;
			}
		}

		public object ReceiverId_var
		{
			get { return GetValue(ReceiverId_var_Property); }
		}

		public object Holdup_var
		{
			get { return GetValue(Holdup_var_Property); }
		}

		protected override void OnUpdateData()
		{
			base.OnUpdateData();
		}
	}


	/// <summary>
	/// Composition grid in the same component-by-receiver layout, with rows counted under the #0
	/// receiver's MoleComposition. Unlike the holdup grids, its cells take their unit from the
	/// ads_display_unit attribute rather than from HoldupUnits.
	/// </summary>
	public static readonly CxvPropertyDeclaration grdCompositionMole_GridData_Property = CxvPropertyDeclaration.Register("grdCompositionMole_GridData", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), new CxvVectorProperty { IsVisibleCondition = new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Value = "Mole" }, ItemType = typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMole_GridData_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "y", DataPath = "@main.SharedData.DistReceivers.#0.MoleComposition", UseChildId = true } });
	public class grdCompositionMole_GridData_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMole_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "y", IsCalculated = true });

		public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMole_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMole_GridData_inner_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "x", DataPath = "@main.SharedData.DistReceivers", UseChildId = true } });
		protected override void OnUpdateData()
		{
			OnPropertyChanged("inner");
			base.OnUpdateData();

		}

		public object CompId_var
		{
			get { return GetValue(CompId_var_Property); }
		}

		public object inner
		{
			get { return GetValue(inner_Property); }
		}
	}


	public class grdCompositionMole_GridData_inner_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMole_GridData_inner_ItemTemplate), new CxvParameterProperty { Parameter = "x", Converter = typeof(AdsReceiverIdConverter), IsCalculated = true });
		/// <summary>
		/// Each composition value passes through SmallValueToZeroConverter before display and
		/// carries its own ads_display_unit unit. As in the holdup cells, x and y address the
		/// receiver and the component.
		/// </summary>
		public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMole_GridData_inner_ItemTemplate), new AdsVariableProperty { Converter = typeof(SmallValueToZeroConverter), DataPath = "@main.SharedData.DistReceivers.@x.MoleComposition.@y", UnitAttribute = "ads_display_unit" });

		public object ReceiverId_var
		{
			get { return GetValue(ReceiverId_var_Property); }
		}

		public object Composition_var
		{
			get { return GetValue(Composition_var_Property); }
		}
	}


	/// <summary>
	/// Mass twin of grdCompositionMole_GridData, with rows counted under the #0 receiver's
	/// MassComposition and visible only for the "Mass" basis.
	/// </summary>
	public static readonly CxvPropertyDeclaration grdCompositionMass_GridData_Property = CxvPropertyDeclaration.Register("grdCompositionMass_GridData", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), new CxvVectorProperty { IsVisibleCondition = new CxvLogicalTest { PropertyPath = "advbasis_var1.Value", Value = "Mass" }, ItemType = typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMass_GridData_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "y", DataPath = "@main.SharedData.DistReceivers.#0.MassComposition", UseChildId = true } });
	public class grdCompositionMass_GridData_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration CompId_var_Property = CxvPropertyDeclaration.Register("CompId_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMass_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "y", IsCalculated = true });

		public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMass_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMass_GridData_inner_ItemTemplate), IndexBasis = new AdsChildCountIndexBasis { Name = "x", DataPath = "@main.SharedData.DistReceivers", UseChildId = true } });
		protected override void OnUpdateData()
		{
			OnPropertyChanged("inner");
			base.OnUpdateData();

		}

		public object CompId_var
		{
			get { return GetValue(CompId_var_Property); }
		}

		public object inner
		{
			get { return GetValue(inner_Property); }
		}
	}


	public class grdCompositionMass_GridData_inner_ItemTemplate : MMViewModel
	{
		public static readonly CxvPropertyDeclaration ReceiverId_var_Property = CxvPropertyDeclaration.Register("ReceiverId_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMass_GridData_inner_ItemTemplate), new CxvParameterProperty { Parameter = "x", Converter = typeof(AdsReceiverIdConverter), IsCalculated = true });
		/// <summary>
		/// Same converter and unit handling as the mole composition cell, applied to
		/// MassComposition.
		/// </summary>
		public static readonly CxvPropertyDeclaration Composition_var_Property = CxvPropertyDeclaration.Register("Composition_var", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel.grdCompositionMass_GridData_inner_ItemTemplate), new AdsVariableProperty { Converter = typeof(SmallValueToZeroConverter), DataPath = "@main.SharedData.DistReceivers.@x.MassComposition.@y", UnitAttribute = "ads_display_unit" });

		public object ReceiverId_var
		{
			get { return GetValue(ReceiverId_var_Property); }
		}

		public object Composition_var
		{
			get { return GetValue(Composition_var_Property); }
		}
	}









	/// <summary>
	/// True when the ONELIQD node equals the number 0. OneLiquid below tests for the number 1, so
	/// any other node value leaves both flags false.
	/// </summary>
	public static readonly CxvPropertyDeclaration NotOneLiquid_Property = CxvPropertyDeclaration.Register("NotOneLiquid", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), 
		new CxvLogicalProperty
        {
            DataPath="@main.CC Nodes.ONELIQD",
            Operator = CxvLogicalOperator.Equals,
            Value = 0
        });

	public static readonly CxvPropertyDeclaration OneLiquid_Property = CxvPropertyDeclaration.Register("OneLiquid", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), 
		new CxvLogicalProperty
        {
            DataPath="@main.CC Nodes.ONELIQD",
            Operator = CxvLogicalOperator.Equals,
            Value = 1
        });
    
	/// <summary>
	/// Has only a DataPath, with no Value or Operator, so its result depends on how
	/// CxvLogicalProperty reads the CTYPE2 node on its own. The condenser-2 flags below all test
	/// its Value against true or false.
	/// </summary>
	public static readonly CxvPropertyDeclaration HasCondenser2_Property = CxvPropertyDeclaration.Register("HasCondenser2", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), 
        new CxvLogicalProperty
        {
            DataPath="@main.CC Nodes.CTYPE2"
        });


	/// <summary>
	/// AND of OneLiquid and HasCondenser2. Condenser2AndNotOneLiquid below is the same test with
	/// NotOneLiquid, so an ONELIQD value outside 0 and 1 leaves both combined flags false.
	/// </summary>
	public static readonly CxvPropertyDeclaration Condenser2AndOneLiquid_Property = CxvPropertyDeclaration.Register("Condenser2AndOneLiquid", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvLogicalProperty
		{
			Tests =
			{
			new CxvLogicalTest { PropertyPath = "OneLiquid.Value", Value = true },
			new CxvLogicalTest { PropertyPath = "HasCondenser2.Value", Value = true },
			},
			Operator = CxvLogicalOperator.AND
		});


	public static readonly CxvPropertyDeclaration Condenser2AndNotOneLiquid_Property = CxvPropertyDeclaration.Register("Condenser2AndNotOneLiquid", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvLogicalProperty
		{
			Tests =
			{
			new CxvLogicalTest { PropertyPath = "NotOneLiquid.Value", Value = true },
			new CxvLogicalTest { PropertyPath = "HasCondenser2.Value", Value = true },
			},
			Operator = CxvLogicalOperator.AND
		});


	/// <summary>
	/// Compares CTYPE1 with the string "0". Unlike IsPartialCondenser, it does not check
	/// HasCondenser2, so it can be true while the condenser-2 flags are also true.
	/// </summary>
	public static readonly CxvPropertyDeclaration IsTotalCondenser_Property = CxvPropertyDeclaration.Register("IsTotalCondenser", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel), 
        new CxvLogicalProperty
        {
            DataPath="@main.CC Nodes.CTYPE1",
            Value = "0",
            Operator = CxvLogicalOperator.Equals
        });


	/// <summary>
	/// True only when CTYPE1 equals the string "1" and HasCondenser2 is false. When HasCondenser2
	/// is true, this flag stays false whatever CTYPE1 holds.
	/// </summary>
	public static readonly CxvPropertyDeclaration IsPartialCondenser_Property = CxvPropertyDeclaration.Register("IsPartialCondenser", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvLogicalProperty
		{
			Tests =
			{
			new CxvLogicalTest { DataPath = "@main.CC Nodes.CTYPE1", Value = "1", Operator = CxvLogicalOperator.Equals },
			new CxvLogicalTest { PropertyPath = "HasCondenser2.Value", Value = false }
			},
			Operator = CxvLogicalOperator.AND
		});


	/// <summary>
	/// AND of IsPartialCondenser and OneLiquid, so it also inherits the requirement that
	/// HasCondenser2 be false.
	/// </summary>
	public static readonly CxvPropertyDeclaration IsPartialCondenserAndOneLiquid_Property = CxvPropertyDeclaration.Register("IsPartialCondenserAndOneLiquid", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvLogicalProperty
		{
			Tests =
			{
			new CxvLogicalTest { PropertyPath = "IsPartialCondenser.Value", Value = true },
			new CxvLogicalTest { PropertyPath = "OneLiquid.Value", Value = true },
			},
			Operator = CxvLogicalOperator.AND
		});




	/// <summary>
	/// The condenser-2 flags read CONFG4 rather than CTYPE1. This one needs CONFG4 to equal the
	/// string "0" and HasCondenser2 to be true; IsPartialCondenser2 below is the same test with
	/// "1".
	/// </summary>
	public static readonly CxvPropertyDeclaration IsTotalCondenser2_Property = CxvPropertyDeclaration.Register("IsTotalCondenser2", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvLogicalProperty
		{
			Tests =
			{
			new CxvLogicalTest { DataPath = "@main.CC Nodes.CONFG4", Value = "0", Operator = CxvLogicalOperator.Equals },
			new CxvLogicalTest { PropertyPath = "HasCondenser2.Value", Value = true }
			},
			Operator = CxvLogicalOperator.AND
		});


	public static readonly CxvPropertyDeclaration IsPartialCondenser2_Property = CxvPropertyDeclaration.Register("IsPartialCondenser2", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvLogicalProperty
		{
			Tests =
			{
			new CxvLogicalTest { DataPath = "@main.CC Nodes.CONFG4", Value = "1", Operator = CxvLogicalOperator.Equals },
			new CxvLogicalTest { PropertyPath = "HasCondenser2.Value", Value = true }
			},
			Operator = CxvLogicalOperator.AND
		});


	/// <summary>
	/// Repeats IsPartialCondenser2's two tests inline and adds OneLiquid. All three must hold:
	/// HasCondenser2 is true, CONFG4 equals "1", and ONELIQD equals 1.
	/// </summary>
	public static readonly CxvPropertyDeclaration IsPartialCondenser2AndOneLiquid_Property = CxvPropertyDeclaration.Register("IsPartialCondenser2AndOneLiquid", typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel),
		new CxvLogicalProperty
		{
			Tests =
			{
			new CxvLogicalTest { PropertyPath = "HasCondenser2.Value", Value = true },
			new CxvLogicalTest { DataPath = "@main.CC Nodes.CONFG4", Value = "1", Operator = CxvLogicalOperator.Equals },
			new CxvLogicalTest { PropertyPath = "OneLiquid.Value", Value = true },
			},
			Operator = CxvLogicalOperator.AND
		});







	#region swapping new CXV properties with old familiar ones

	/// <summary>
	/// Each getter below returns the value of the declaration registered under the same name. Those
	/// names are what the string notices in OnUpdateData and OnSubPropertyDataChanged, and the
	/// "Parent." unit paths, refer to.
	/// </summary>
	public object MoleSelected
	{
		get { return GetValue(MoleSelected_Property); }
	}

	public object MassSelected
	{
		get { return GetValue(MassSelected_Property); }
	}

	public object advBasis_AdvCollection
	{
		get { return GetValue(advBasis_AdvCollection_Property); }
	}

	public object advbasis_var1
	{
		get { return GetValue(advbasis_var1_Property); }
	}

	public object InletFlowMoleUnits
	{
		get { return GetValue(InletFlowMoleUnits_Property); }
	}

	public object InletFlowMassUnits
	{
		get { return GetValue(InletFlowMassUnits_Property); }
	}

	public object TotalHoldupMoleUnits
	{
		get { return GetValue(TotalHoldupMoleUnits_Property); }
	}

	public object TotalHoldupMassUnits
	{
		get { return GetValue(TotalHoldupMassUnits_Property); }
	}

	public object grdFlowMole_GridData
	{
		get { return GetValue(grdFlowMole_GridData_Property); }
	}

	public object grdFlowMass_GridData
	{
		get { return GetValue(grdFlowMass_GridData_Property); }
	}

	/// <summary>
	/// Wraps the property selector, so its value follows the basis. It is re-raised together with
	/// HoldupUnits on each basis change.
	/// </summary>
	public object HoldupUnits_var
	{
		get { return GetValue(HoldupUnits_var_Property); }
	}


	public object grdHoldupMole_GridData
	{
		get { return GetValue(grdHoldupMole_GridData_Property); }
	}

	public object grdHoldupMass_GridData
	{
		get { return GetValue(grdHoldupMass_GridData_Property); }
	}

	public object grdCompositionMole_GridData
	{
		get { return GetValue(grdCompositionMole_GridData_Property); }
	}

	public object grdCompositionMass_GridData
	{
		get { return GetValue(grdCompositionMass_GridData_Property); }
	}

	public object NotOneLiquid
	{
		get { return GetValue(NotOneLiquid_Property); }
	}

	public object OneLiquid
	{
		get { return GetValue(OneLiquid_Property); }
	}

	public object HasCondenser2
	{
		get { return GetValue(HasCondenser2_Property); }
	}

	public object Condenser2AndOneLiquid
	{
		get { return GetValue(Condenser2AndOneLiquid_Property); }
	}

	public object Condenser2AndNotOneLiquid
	{
		get { return GetValue(Condenser2AndNotOneLiquid_Property); }
	}

	public object IsTotalCondenser
	{
		get { return GetValue(IsTotalCondenser_Property); }
	}

	public object IsPartialCondenser
	{
		get { return GetValue(IsPartialCondenser_Property); }
	}

	public object IsPartialCondenserAndOneLiquid
	{
		get { return GetValue(IsPartialCondenserAndOneLiquid_Property); }
	}

	public object IsTotalCondenser2
	{
		get { return GetValue(IsTotalCondenser2_Property); }
	}

	public object IsPartialCondenser2
	{
		get { return GetValue(IsPartialCondenser2_Property); }
	}

	public object IsPartialCondenser2AndOneLiquid
	{
		get { return GetValue(IsPartialCondenser2AndOneLiquid_Property); }
	}
	#endregion

}
}
