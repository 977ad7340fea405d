/*
 * Declares, through static registrations, how a tab page binds to an input data tree. It has two
 * group boxes shown only when their logical-test paths hold, a stage grid and a component grid
 * whose row counts follow child nodes under @main.Input, a header row whose columns follow the
 * children of L1_CEFF.#0, and two combo boxes that both write @main.Input.EFF. Per-row and
 * per-cell template view-models use the y and x index names of the vector bases to fill the @y and
 * @x placeholders in their paths. Instance wrappers read the registered values through GetValue.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Radfrac;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
  /// <summary>
  /// The declarations below are static and shared by every instance; each instance resolves them
  /// against its own data through GetValue.
  /// </summary>
  public class MMRadfrac_Effici_1stliq_ViewModel : MMTabPageViewModel {


    #region Dynamic Property Definitions

    public static readonly CxvPropertyDeclaration fraL1CmpEff_state_Property;
    public static readonly CxvPropertyDeclaration grdComp_GridData_Property;
    public static readonly CxvPropertyDeclaration fraL1StgEff_state_Property;
    public static readonly CxvPropertyDeclaration grdStage_0_GridData_Property;
    public static readonly CxvPropertyDeclaration cboEFF_0_MultiMap_Property;
    public static readonly CxvPropertyDeclaration cboEFF_2_MultiMap_Property;
    public static readonly CxvPropertyDeclaration grdComp_GridHeader_Property;
    #endregion

    /// <summary>
    /// A static constructor runs once before the type is first used, so every declaration exists
    /// before any wrapper calls GetValue.
    /// </summary>
    static MMRadfrac_Effici_1stliq_ViewModel() {
    // The group box is visible only when the logical test on the SHTLCMPEFF node under CC Nodes
    // holds.
    fraL1CmpEff_state_Property = CxvPropertyDeclaration.Register(
						"fraL1CmpEff_state",
						typeof(MMRadfrac_Effici_1stliq_ViewModel),
						new CxvGroupBoxProperty()
						{
						  IsVisibleCondition = new CxvLogicalTest()
						  {
						    DataPath = "@main.CC Nodes.SHTLCMPEFF"
						  }
						});

    // Gives one row per child of @main.Input.L1_CEFF. The index is named y so row templates can
    // write @y in their paths. UseChildId is set here, whereas the header basis leaves it false.
    grdComp_GridData_Property = CxvPropertyDeclaration.Register(
						"grdComp_GridData",
						typeof(MMRadfrac_Effici_1stliq_ViewModel),
						new CxvVectorProperty()
						{
						  ItemType = typeof(grdComp_GridData_ItemTemplate),
						  IndexBasis = new CxvChildCountIndexBasis()
						  {
						    Name = "y",
							DataPath = "@main.Input.L1_CEFF",
							UseChildId = true
						  }
						});

    // Same visibility pattern as the component frame, tested against SHL12STGEFF instead.
    fraL1StgEff_state_Property = CxvPropertyDeclaration.Register(
						"fraL1StgEff_state",
						typeof(MMRadfrac_Effici_1stliq_ViewModel),
						new CxvGroupBoxProperty()
						{
						  IsVisibleCondition = new CxvLogicalTest()
						  {
						    DataPath = "@main.CC Nodes.SHL12STGEFF"
						  }
						});

    // Stage rows are counted from the children of @main.Input.L1_STAGEFF under the index name y,
    // which grdStage_0_GridData_ItemTemplate uses in @y.
    grdStage_0_GridData_Property = CxvPropertyDeclaration.Register(
						"grdStage_0_GridData",
						typeof(MMRadfrac_Effici_1stliq_ViewModel),
						new CxvVectorProperty()
						{
						  ItemType = typeof(grdStage_0_GridData_ItemTemplate),
						  IndexBasis = new CxvChildCountIndexBasis()
						  {
						    Name = "y",
							DataPath = "@main.Input.L1_STAGEFF",
							UseChildId = true
						  }
						});

    // Maps two display choices onto one variable bound to @main.Input.EFF: picking Murphree writes
    // MURPHREE to that path, and picking Vaporization writes VAPOR.
    cboEFF_0_MultiMap_Property = CxvPropertyDeclaration.Register(
						"cboEFF_0_MultiMap",
						typeof(MMRadfrac_Effici_1stliq_ViewModel),
						new CxvMultiMapProperty()
						{
						  Variables = { new CxvMultiMapVariable() { Name = "cboEFF_0_EFF", DataPath = "@main.Input.EFF" } } ,
						  Options =
						  {
						    new CxvMultiMapOption() 
						    {
						      // The option is identified as Vaporization while the data receives
						      // VAPOR, so Value and the written string must not be confused.
						      Display = "Vaporization",
						      DisplayResourceKey = "MMRadfrac_Effici_1stliq_ViewModel__CxvMultiMapOption_Display_Vaporization",
						      Value = "Vaporization",
						      Values = {new CxvMultiMapValue() { Variable = "cboEFF_0_EFF", Value = "VAPOR" } }
						    },
						    new CxvMultiMapOption() 
						    {
						      Display = "Murphree",
						      DisplayResourceKey = "MMRadfrac_Effici_1stliq_ViewModel__CxvMultiMapOption_Display_Murphree",
						      Value = "Murphree",
						      Values = {new CxvMultiMapValue() { Variable = "cboEFF_0_EFF", Value = "MURPHREE" } }
						    }
						  }
						});

    // A second multimap over the same EFF path with the same two options, so a choice in either
    // combo changes the data both read. Only its variable name and resource keys differ.
    cboEFF_2_MultiMap_Property = CxvPropertyDeclaration.Register(
						"cboEFF_2_MultiMap",
						typeof(MMRadfrac_Effici_1stliq_ViewModel),
						new CxvMultiMapProperty()
						{
						  Variables = { new CxvMultiMapVariable() { Name = "cboEFF_2_EFF", DataPath = "@main.Input.EFF" } } ,
						  Options =
						  {
						    new CxvMultiMapOption() 
						    {
						      Display = "Vaporization",
						      DisplayResourceKey = "MMRadfrac_Effici_1stliq_ViewModel__CxvMultiMapOption_Display_Vaporization_1",
						      Value = "Vaporization",
						      Values = {new CxvMultiMapValue() { Variable = "cboEFF_2_EFF", Value = "VAPOR" } }
						    },
						    new CxvMultiMapOption() 
						    {
						      Display = "Murphree",
						      DisplayResourceKey = "MMRadfrac_Effici_1stliq_ViewModel__CxvMultiMapOption_Display_Murphree_1",
						      Value = "Murphree",
						      Values = {new CxvMultiMapValue() { Variable = "cboEFF_2_EFF", Value = "MURPHREE" } }
						    }
						  }
						});

    // Columns come from the children of the single node L1_CEFF.#0, so every row of the component
    // grid shares that one column count. The index is named x, and UseChildId is false here.
    grdComp_GridHeader_Property = CxvPropertyDeclaration.Register(
						"grdComp_GridHeader",
						typeof(MMRadfrac_Effici_1stliq_ViewModel),
						new CxvVectorProperty()
						{
						  ItemType = typeof(grdComp_HeaderTemplate),
						  IndexBasis = new CxvChildCountIndexBasis()
						  {
						    Name = "x",
							DataPath = "@main.Input.L1_CEFF.#0",
							UseChildId = false
						  }
						});
    }

    #region Read/Write Dynamic Property Wrappers
		/// <summary>
		/// Each wrapper only returns the value stored under its declaration, giving bindings a
		/// plain property name.
		/// </summary>
		public object fraL1CmpEff_state {
		  get { return GetValue(fraL1CmpEff_state_Property); }
		}

		public object grdComp_GridData {
		  get { return GetValue(grdComp_GridData_Property); }
		}

		public object fraL1StgEff_state {
		  get { return GetValue(fraL1StgEff_state_Property); }
		}

		public object grdStage_0_GridData {
		  get { return GetValue(grdStage_0_GridData_Property); }
		}

		public object cboEFF_0_MultiMap {
		  get { return GetValue(cboEFF_0_MultiMap_Property); }
		}

		public object cboEFF_2_MultiMap {
		  get { return GetValue(cboEFF_2_MultiMap_Property); }
		}

		public object grdCom_GridHeader {
		  get { return GetValue(grdComp_GridHeader_Property); }
		}

		/// <summary>
		/// Builds a new read-only, non-calculated wrapper on every read around whatever
		/// cboEFF_0_MultiMap.SelectedItem resolves to, so it holds no state and relies on
		/// OnSubPropertyDataChanged for change notice.
		/// </summary>
		public object cboEFF_0_SelectedItem {
		  get { return new CxvManualVariableData() { Value = this.ResolveViewPropertyPath("cboEFF_0_MultiMap.SelectedItem"), IsReadOnly=true, IsCalculated = false }; }
		}

		public object cboEFF_2_SelectedItem {
		  get { return new CxvManualVariableData() { Value = this.ResolveViewPropertyPath("cboEFF_2_MultiMap.SelectedItem"), IsReadOnly=true, IsCalculated = false }; }
		}

	  /// <summary>
	  /// The SelectedItem wrappers are rebuilt on each read, so this raises PropertyChanged for the
	  /// matching wrapper when a multimap's SelectedItem sub-property changes, then always passes
	  /// the call on to the base handler. Example: choosing Murphree in the second combo changes
	  /// SelectedItem on cboEFF_2_MultiMap, which raises cboEFF_2_SelectedItem.
	  /// </summary>
	  protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName) {
	  if (pd.Name == "cboEFF_0_MultiMap" && subPropertyName == "SelectedItem") {
		OnPropertyChanged("cboEFF_0_SelectedItem");
	  } else if (pd.Name == "cboEFF_1_MultiMap" && subPropertyName == "SelectedItem") {
		OnPropertyChanged("cboEFF_1_SelectedItem");
	  } else if (pd.Name == "cboEFF_2_MultiMap" && subPropertyName == "SelectedItem") {
		OnPropertyChanged("cboEFF_2_SelectedItem");
	  }    base.OnSubPropertyDataChanged(pd, subPropertyName);
	  }
    #endregion



    #region Columns

		/// <summary>
		/// Per-row view-model for the stage grid, with one instance per child counted by
		/// grdStage_0_GridData. Both of its columns bind the same L1_STAGEFF.@y value.
		/// </summary>
		public class grdStage_0_GridData_ItemTemplate : MMViewModel {
		  /// <summary>
		  /// ExposeAs String presents the value as text, while the txt declaration below reads the
		  /// same path without that setting.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration spnSTAGE_EFF_0_var1_Property =                              CxvPropertyDeclaration.Register("spnSTAGE_EFF_0_var1",       typeof(MMRadfrac_Effici_1stliq_ViewModel.grdStage_0_GridData_ItemTemplate), 					  new CxvVariableProperty()
					  {
					    ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.String,
						DataPath = "@main.Input.L1_STAGEFF.@y"
					  });

		  public static readonly CxvPropertyDeclaration txtSTAGE_EFF_0_var1_Property =                              CxvPropertyDeclaration.Register("txtSTAGE_EFF_0_var1",       typeof(MMRadfrac_Effici_1stliq_ViewModel.grdStage_0_GridData_ItemTemplate), 					  new CxvVariableProperty()
					  {
						DataPath = "@main.Input.L1_STAGEFF.@y"
					  });
		#region Read/Write Dynamic Property Wrappers
			public object spnSTAGE_EFF_0_var1 {
			  get { return GetValue(spnSTAGE_EFF_0_var1_Property); }
			}

			public object txtSTAGE_EFF_0_var1 {
			  get { return GetValue(txtSTAGE_EFF_0_var1_Property); }
			}
		#endregion
		}

		/// <summary>
		/// Per-row view-model for the component grid: a value bound to L1_CEFF.@y plus a nested
		/// inner vector that builds one cell per column.
		/// </summary>
		public class grdComp_GridData_ItemTemplate : MMViewModel {
		  public static readonly CxvPropertyDeclaration spnL1_CEFF_var1_Property =                              CxvPropertyDeclaration.Register("spnL1_CEFF_var1",       typeof(MMRadfrac_Effici_1stliq_ViewModel.grdComp_GridData_ItemTemplate), 					  new CxvVariableProperty()
					  {
					    ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.String,
						DataPath = "@main.Input.L1_CEFF.@y"
					  });
			/// <summary>
			/// Uses the same L1_CEFF.#0 column count as the header, so each row has as many cells
			/// as the header has columns. Here UseChildId is true, unlike the header basis.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property =                              CxvPropertyDeclaration.Register("inner",
					typeof(MMRadfrac_Effici_1stliq_ViewModel.grdComp_GridData_ItemTemplate),
					new CxvVectorProperty()
					  {
						ItemType = typeof(grdComp_GridData_ItemTemplate_inner_ItemTemplate),
						IndexBasis = new CxvChildCountIndexBasis()
						  {
						    Name = "x",
							DataPath = "@main.Input.L1_CEFF.#0",
							UseChildId = true
						  }
					  });

		#region Read/Write Dynamic Property Wrappers
			public object spnL1_CEFF_var1 {
			  get { return GetValue(spnL1_CEFF_var1_Property); }
			}

			public object inner {
			  get { return GetValue(inner_Property); }
			}
		#endregion
		}

		/// <summary>
		/// Per-cell view-model. Its paths use y from its row and x from the inner vector, which
		/// together address one entry of L1_CEFF.
		/// </summary>
		public class grdComp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel {
		  /// <summary>
		  /// Returns the current x index value rather than reading a data path.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration cboL1_CEFF_var1_Property =                              CxvPropertyDeclaration.Register("cboL1_CEFF_var1",       typeof(MMRadfrac_Effici_1stliq_ViewModel.grdComp_GridData_ItemTemplate_inner_ItemTemplate), 					  new CxvParameterProperty()
					  {
						Parameter = "x"
					  });

		  public static readonly CxvPropertyDeclaration cboL1_CEFF_var2_Property =                              CxvPropertyDeclaration.Register("cboL1_CEFF_var2",       typeof(MMRadfrac_Effici_1stliq_ViewModel.grdComp_GridData_ItemTemplate_inner_ItemTemplate), 					  new CxvVariableProperty()
					  {
						DataPath = "@main.Input.L1_CEFF.@x"
					  });
		  /// <summary>
		  /// A two-level path: the y chosen by the row and the x chosen by the cell pick one child
		  /// of one child of L1_CEFF.
		  /// </summary>
		  public static readonly CxvPropertyDeclaration txtL1_CEFF_var1_Property =                              CxvPropertyDeclaration.Register("txtL1_CEFF_var1",       typeof(MMRadfrac_Effici_1stliq_ViewModel.grdComp_GridData_ItemTemplate_inner_ItemTemplate), 					  new CxvVariableProperty()
					  {
						DataPath = "@main.Input.L1_CEFF.@y.@x"
					  });
		#region Read/Write Dynamic Property Wrappers
			public object cboL1_CEFF_var1 {
			  get { return GetValue(cboL1_CEFF_var1_Property); }
			}

			public object cboL1_CEFF_var2 {
			  get { return GetValue(cboL1_CEFF_var2_Property); }
			}

			public object txtL1_CEFF_var1 {
			  get { return GetValue(txtL1_CEFF_var1_Property); }
			}
		#endregion
		}

		/// <summary>
		/// Header-cell view-model, with one instance per x counted from L1_CEFF.#0. Its var1 reads
		/// child x of that same node as text, so header labels come from the node that sets the
		/// column count.
		/// </summary>
		public class grdComp_HeaderTemplate : MMViewModel {
		  public static readonly CxvPropertyDeclaration var1_Property =                              CxvPropertyDeclaration.Register("var1",       typeof(MMRadfrac_Effici_1stliq_ViewModel.grdComp_HeaderTemplate), 					  new CxvVariableProperty()
					  {
					    ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.String,
						DataPath = "@main.Input.L1_CEFF.#0.@x"
					  });
		#region Read/Write Dynamic Property Wrappers
			public object var1 {
			  get { return GetValue(var1_Property); }
			}
		#endregion
		}
    #endregion
  }
}
