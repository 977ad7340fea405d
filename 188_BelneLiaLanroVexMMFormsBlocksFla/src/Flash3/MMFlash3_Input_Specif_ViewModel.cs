/*
 * Drives a tab page that edits a block's specification: which two of temperature, pressure, vapor
 * fraction, duty or inlet heat stream are given, and their values. Static declarations bind view
 * properties to `@main.Input` data paths. A multi-map combo writes one two-letter code (TP, TV,
 * PV, TD, PD, PQ, TQ) into `@main.Input.SPEC_OPT`. Two linked combos, backed by the parameters
 * SpecOpt1 and SpecOpt2, offer the same choice as a pair of names. `UpdateComboboxes` turns the
 * stored code into names, and `OnSubPropertyDataChanged` turns the selected names back into a
 * code. Property watches re-run these steps when ports or the code change, and two boolean flags
 * stop each direction from re-triggering the other.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3 
{
    /// <summary>
    /// View model for the specification tab. All bindings are declared as static
    /// `CxvPropertyDeclaration` fields, and each public property reads its value with `GetValue`.
    /// The combo synchronisation is done by the instance members near the end.
    /// </summary>
    public class MMFlash3_Input_Specif_ViewModel : MMTabPageViewModel
    {
        #region MMTabPageViewModel Members

        /// <summary>
        /// Spec property with four options, each tied to one input data path. `Count` is 2 while
        /// there are four options, and each SPEC_OPT code names two of these quantities.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Property =
            CxvPropertyDeclaration.Register(
				"spcSpec1", typeof(MMFlash3_Input_Specif_ViewModel),
                new CxvSpecProperty() 
                {
                        Options = 
                        {
                            new CxvSpecOption
                            {
                                // Each `DisplayResourceKey` has the same name as a `Resources`
                                // property that `OnSubPropertyDataChanged` compares selections
                                // against, so a key and its resource must be renamed together.
                                Display = "Temperature",
				DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature",
                                DataPath = "@main.Input.TEMP"
                            },
                            new CxvSpecOption
                            {
                                Display = "Pressure",
				DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure",
                                DataPath = "@main.Input.PRES"
                            },
                            new CxvSpecOption
                            {
                                Display = "Vapor fraction",
				DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction",
                                DataPath = "@main.Input.VFRAC"
                                
                            },
                            new CxvSpecOption
                            {
                                Display = "Heat duty",
				DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Heat_duty",
                                DataPath = "@main.Input.DUTY"
                            }
                        },
                        Count = 2
                }
            );	
        /// <summary>
        /// Returns the data of the spec property for binding. It adds no logic of its own.
        /// </summary>
        public object spcSpec1     
        {
            get {  return GetValue(spcSpec1_Property);  }
        }

	/// <summary>
	/// Binds the first of four single-variable properties to the same temperature path used by the
	/// first spec option. Vars 2 to 4 follow the same pattern for pressure, vapor fraction and
	/// duty.
	/// </summary>
	public static readonly CxvPropertyDeclaration spcSpec1_var1_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var1", typeof(MMFlash3_Input_Specif_ViewModel),
                new CxvVariableProperty() 
                { 
                    DataPath = "@main.Input.TEMP" 
                }
            );	
        public object spcSpec1_var1     
        {
            get {  return GetValue(spcSpec1_var1_Property);  }
	}

	public static readonly CxvPropertyDeclaration spcSpec1_var2_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var2", typeof(MMFlash3_Input_Specif_ViewModel),
                new CxvVariableProperty() 
                { 
                    DataPath = "@main.Input.PRES" 
                }
            );	
        public object spcSpec1_var2     
        {
            get {  return GetValue(spcSpec1_var2_Property);  }
	}

	public static readonly CxvPropertyDeclaration spcSpec1_var3_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var3", typeof(MMFlash3_Input_Specif_ViewModel),
                new CxvVariableProperty() 
                { 
                    DataPath = "@main.Input.VFRAC" 
                }
            );	
        public object spcSpec1_var3     
        {
            get {  return GetValue(spcSpec1_var3_Property);  }
	}

	public static readonly CxvPropertyDeclaration spcSpec1_var4_Property =
            CxvPropertyDeclaration.Register("spcSpec1_var4", typeof(MMFlash3_Input_Specif_ViewModel),
                new CxvVariableProperty() 
                { 
                    DataPath = "@main.Input.DUTY" 
                }
            );	
        public object spcSpec1_var4     
        {
            get {  return GetValue(spcSpec1_var4_Property);  }
	}

	public static readonly CxvPropertyDeclaration cboSpecOpt_MultiMap_Property =
            CxvPropertyDeclaration.Register(
				"cboSpecOpt_MultiMap", typeof(MMFlash3_Input_Specif_ViewModel),
                new CxvMultiMapProperty() 
                {
                        Variables = 
                        {
                            new CxvMultiMapVariable 
                            { 
                                // Each `CxvMultiMapValue` below refers back to this `Name` through
                                // its `Variable`, so the two strings must stay identical or the
                                // option writes nothing.
                                Name = "cboSpecOpt_SPEC_OPT", 
                                DataPath ="@main.Input.SPEC_OPT" 
                            }
                        },
                        Options = 
                        {
                            new CxvMultiMapOption 
                            { 
                                // `Value` is an internal option identifier. The code actually
                                // stored is the `Value` of the nested `CxvMultiMapValue`.
                                Display = "Temperature & pressure", 
				DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature & pressure", 
                                Value = "cboSpecOpt_MultiMapOption_1", 
                                Values = 
                                { 
                                    new CxvMultiMapValue 
                                    { 
                                        // "TP" is one of the seven codes that the switch in
                                        // `UpdateComboboxes` and the mapping in
                                        // `OnSubPropertyDataChanged` must both recognise.
                                        Variable = "cboSpecOpt_SPEC_OPT", 
                                        Value = "TP" 
                                    }
                                }
                            },
                            new CxvMultiMapOption 
                            { 
                                Display = "Temperature & vapor fraction", 
				DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature & vapor fraction", 
                                Value = "cboSpecOpt_MultiMapOption_2", 
                                Values = 
                                { 
                                    new CxvMultiMapValue 
                                    { 
                                        Variable = "cboSpecOpt_SPEC_OPT", 
                                        Value = "TV" 
                                    }
                                }
                            },
                            new CxvMultiMapOption 
                            { 
                                Display = "Pressure & vapor fraction", 
				DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure & vapor fraction", 
                                Value = "cboSpecOpt_MultiMapOption_3", 
                                Values = 
                                { 
                                    new CxvMultiMapValue 
                                    { 
                                        Variable = "cboSpecOpt_SPEC_OPT", 
                                        Value = "PV" 
                                    }
                                }
                            },
                            new CxvMultiMapOption 
                            { 
                                Display = "Temperature & duty", 
				DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature & duty", 
                                Value = "cboSpecOpt_MultiMapOption_4", 
                                Values = 
                                { 
                                    new CxvMultiMapValue 
                                    { 
                                        Variable = "cboSpecOpt_SPEC_OPT", 
                                        Value = "TD" 
                                    }
                                }
                            },
                            new CxvMultiMapOption 
                            { 
                                Display = "Pressure & duty", 
				DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure & duty", 
                                Value = "cboSpecOpt_MultiMapOption_5", 
                                Values = 
                                { 
                                    new CxvMultiMapValue 
                                    { 
                                        Variable = "cboSpecOpt_SPEC_OPT", 
                                        Value = "PD" 
                                    }
                                }
                            },
                            new CxvMultiMapOption 
                            { 
                                Display = "Pressure & Inlet heat stream", 
				DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure & Inlet heat stream", 
                                Value = "cboSpecOpt_MultiMapOption_6", 
                                Values = 
                                { 
                                    new CxvMultiMapValue 
                                    { 
                                        // PQ and TQ pair a quantity with the inlet heat stream.
                                        // The second combo offers that item only in its
                                        // `IsOpt2Enabled`-false choice.
                                        Variable = "cboSpecOpt_SPEC_OPT", 
                                        Value = "PQ" 
                                    }
                                }
                            },
                            new CxvMultiMapOption 
                            { 
                                Display = "Temperature & Inlet heat stream", 
				DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvMultiMapOption_Display_Temperature & Inlet heat stream", 
                                Value = "cboSpecOpt_MultiMapOption_7", 
                                Values = 
                                { 
                                    new CxvMultiMapValue 
                                    { 
                                        Variable = "cboSpecOpt_SPEC_OPT", 
                                        Value = "TQ" 
                                    }
                                }
                            }
                        }
                    
                }
            );	
        /// <summary>
        /// Exposes the multi-map data; code writes to SPEC_OPT from elsewhere are picked up through
        /// the watch set in `UpdateComboboxes`.
        /// </summary>
        public object cboSpecOpt_MultiMap     
        {
            get {  return GetValue(cboSpecOpt_MultiMap_Property);  }
        }

      
	/// <summary>
	/// Temperature display bound to the same path as the spec option. Its enabled state follows the
	/// logical test on the `EXISTT` node. The pressure, duty and vapor-fraction displays below
	/// repeat this shape with their own nodes.
	/// </summary>
	public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property =
            CxvPropertyDeclaration.Register("lbtu_Temp_Display", typeof(MMFlash3_Input_Specif_ViewModel),
                new CxvVariableProperty() 
                { 
                    DataPath = "@main.Input.TEMP", 
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXISTT" }
                }
            );	
        public object lbtu_Temp_Display     
        {
            get {  return GetValue(lbtu_Temp_Display_Property);  }
	}        
	
	public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property =
            CxvPropertyDeclaration.Register("lbtu_Pres_Display", typeof(MMFlash3_Input_Specif_ViewModel),
                new CxvVariableProperty() 
                { 
                    DataPath = "@main.Input.PRES", 
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXISTP" }
                }
            );	
        public object lbtu_Pres_Display     
        {
            get {  return GetValue(lbtu_Pres_Display_Property);  }
	}        
	
	public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property =
            CxvPropertyDeclaration.Register("lbtu_Duty_Display", typeof(MMFlash3_Input_Specif_ViewModel),
                new CxvVariableProperty() 
                { 
                    DataPath = "@main.Input.DUTY", 
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXISTD" }
                }
            );	
        public object lbtu_Duty_Display     
        {
            get {  return GetValue(lbtu_Duty_Display_Property);  }
	}        
	
	public static readonly CxvPropertyDeclaration lbtu_VFrac_Display_Property =
            CxvPropertyDeclaration.Register("lbtu_VFrac_Display", typeof(MMFlash3_Input_Specif_ViewModel),
                new CxvVariableProperty() 
                { 
                    DataPath = "@main.Input.VFRAC", 
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.EXISTVF" }
                }
            );	
        public object lbtu_VFrac_Display     
        {
            get {  return GetValue(lbtu_VFrac_Display_Property);  }
	}     

	/// <summary>
	/// Parameter-backed value behind the first linked combo. `cboSpecOpt_AdvCollection1` binds its
	/// selected item to `cboSpecOpt_var1.Value`, and `UpdateComboboxes` writes to it by that path.
	/// </summary>
	public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property =
			CxvPropertyDeclaration.Register("cboSpecOpt_var1", typeof(MMFlash3_Input_Specif_ViewModel),
				new CxvParameterProperty() { Parameter = "SpecOpt1" }
			);
		public object cboSpecOpt_var1     
		{
			get {  return GetValue(cboSpecOpt_var1_Property);  }
	}

	/// <summary>
	/// Parameter-backed value behind the second linked combo. `UpdateComboboxes` reads its current
	/// value through `ResolveParameter("SpecOpt2")` to decide the order in which it writes both
	/// values.
	/// </summary>
	public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property =
			CxvPropertyDeclaration.Register("cboSpecOpt_var2", typeof(MMFlash3_Input_Specif_ViewModel),
				new CxvParameterProperty() { Parameter = "SpecOpt2" }
			);
		public object cboSpecOpt_var2     
		{
			get {  return GetValue(cboSpecOpt_var2_Property);  }
	}

	/// <summary>
	/// Item list of the first combo, chosen from four conditioned choices. When `IsOpt2Enabled` is
	/// false it offers Temperature and Pressure. Otherwise the list depends on the second combo:
	/// Temperature gives Pressure, Duty and Vapor fraction; Pressure gives Temperature, Duty and
	/// Vapor fraction; Duty or Vapor fraction gives Pressure and Temperature.
	/// </summary>
	public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection1_Property =
			CxvPropertyDeclaration.Register(
				"cboSpecOpt_AdvCollection1", typeof(MMFlash3_Input_Specif_ViewModel),
				new CxvPropertySelector 
				{
				    Choices =
				    { 
				        new CxvPropertyChoice 
				        { 
				            // Reads the `Value` of the `CxvManualVariableData` that the
				            // `IsOpt2Enabled` getter builds. That getter returns false while an
				            // inlet heat stream is connected without an outlet one.
				            Conditions = { new CxvLogicalTest { PropertyPath = "IsOpt2Enabled.Value", Value = false } },
				            Operator = CxvLogicalOperator.And,
				            Property = 
							    new CxvAdvCollectionProperty() 
							    {      
								    UseItemsCollection = true,
                                    Items =
                                    {
                                        new CxvAdvCollectionItem
                                        {
                                            Display = "Temperature",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature"
                                        },
                                        new CxvAdvCollectionItem 
                                        { 
                                            Display = "Pressure",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure"
                                        }
                                    },
								    SelectedItemBinding = "cboSpecOpt_var1.Value"
                                }
				        },
				        new CxvPropertyChoice 
				        { 
				            Conditions =
				            { 
				                new CxvLogicalTest { PropertyPath = "cboSpecOpt_var2.Value", Value = "Temperature" }
				            },
				            Operator = CxvLogicalOperator.And,
				            Property = 
							    new CxvAdvCollectionProperty() 
							    {      
								    UseItemsCollection = true,
                                    Items =
                                    {
                                        new CxvAdvCollectionItem
                                        {
                                            // Listing Duty and Vapor fraction here lets the first
                                            // combo hold the non-state quantity while the second
                                            // holds Temperature. The reverse mapping in
                                            // `OnSubPropertyDataChanged` handles that order as
                                            // well.
                                            Display = "Pressure",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure"
                                        },
                                        new CxvAdvCollectionItem 
                                        { 
                                            Display = "Duty",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Duty"
                                        },
                                        new CxvAdvCollectionItem 
                                        { 
                                            Display = "Vapor fraction",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction"
                                        }
                                    },
								    SelectedItemBinding = "cboSpecOpt_var1.Value"
                                }
				        },
				        new CxvPropertyChoice 
				        { 
				            Conditions =
				            { 
				                new CxvLogicalTest { PropertyPath = "cboSpecOpt_var2.Value", Value = "Pressure" }
				            },
				            Operator = CxvLogicalOperator.And,
				            Property = 
							    new CxvAdvCollectionProperty() 
							    {      
								    UseItemsCollection = true,
                                    Items =
                                    {
                                        new CxvAdvCollectionItem
                                        {
                                            Display = "Temperature",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature"
                                        },
                                        new CxvAdvCollectionItem 
                                        { 
                                            Display = "Duty",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Duty"
                                        },
                                        new CxvAdvCollectionItem 
                                        { 
                                            Display = "Vapor fraction",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction"
                                        }
                                    },
								    SelectedItemBinding = "cboSpecOpt_var1.Value"
                                }
				        },
				        new CxvPropertyChoice 
				        { 
				            Conditions =
				            { 
				                new CxvLogicalTest { PropertyPath = "cboSpecOpt_var2.Value", Value = "Duty" },
				                new CxvLogicalTest { PropertyPath = "cboSpecOpt_var2.Value", Value = "Vapor fraction" },
				            },
				            Operator = CxvLogicalOperator.Or,
				            Property = 
							    new CxvAdvCollectionProperty() 
							    {      
								    UseItemsCollection = true,
                                    Items =
                                    {
                                        new CxvAdvCollectionItem
                                        {
                                            Display = "Pressure",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure"
                                        },
                                        new CxvAdvCollectionItem 
                                        { 
                                            Display = "Temperature",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature"
                                        }
                                    },
								    SelectedItemBinding = "cboSpecOpt_var1.Value"
                                }
				        }
				    }
                }
			);
		    

		/// <summary>
		/// Exposes the selected choice's collection data. `OnSubPropertyDataChanged` casts it to
		/// `CxvAdvCollectionPropertyData` to read `SelectedItem`.
		/// </summary>
		public object cboSpecOpt_AdvCollection1     
		{
			get {  return GetValue(cboSpecOpt_AdvCollection1_Property);  }
		}
		
		/// <summary>
		/// Mirror of the first selector for the second combo. Each choice is conditioned on the
		/// first combo's value and binds its selection to `cboSpecOpt_var2.Value`. The
		/// `IsOpt2Enabled`-false choice here offers only "Inlet heat stream", so the pair then
		/// becomes Temperature or Pressure with the heat stream.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboSpecOpt_AdvCollection2_Property =
			CxvPropertyDeclaration.Register(
				"cboSpecOpt_AdvCollection2", typeof(MMFlash3_Input_Specif_ViewModel),
				new CxvPropertySelector 
				{
				    Choices =
				    { 
				        new CxvPropertyChoice 
				        { 
				            Conditions = { new CxvLogicalTest { PropertyPath = "IsOpt2Enabled.Value", Value = false } },
				            Operator = CxvLogicalOperator.And,
				            Property = 
							    new CxvAdvCollectionProperty() 
							    {      
								    UseItemsCollection = true,
                                    Items =
                                    {
                                        new CxvAdvCollectionItem
                                        {
                                            // Uses the `Inlet_heat_stream` resource key, which no
                                            // `CxvSpecOption` above declares; it must exist in
                                            // `Resources` for the TQ/PQ comparisons to match.
                                            Display = "Inlet heat stream",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Inlet_heat_stream"
                                        }
                                    },
								    SelectedItemBinding = "cboSpecOpt_var2.Value"
                                }
				        },
				        new CxvPropertyChoice 
				        { 
				            Conditions =
				            { 
				                new CxvLogicalTest { PropertyPath = "cboSpecOpt_var1.Value", Value = "Temperature" }
				            },
				            Operator = CxvLogicalOperator.And,
				            Property = 
							    new CxvAdvCollectionProperty() 
							    {      
								    UseItemsCollection = true,
                                    Items =
                                    {
                                        new CxvAdvCollectionItem
                                        {
                                            Display = "Pressure",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure"
                                        },
                                        new CxvAdvCollectionItem 
                                        { 
                                            Display = "Duty",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Duty"
                                        },
                                        new CxvAdvCollectionItem 
                                        { 
                                            Display = "Vapor fraction",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction"
                                        }
                                    },
								    SelectedItemBinding = "cboSpecOpt_var2.Value"
                                }
				        },
				        new CxvPropertyChoice 
				        { 
				            Conditions =
				            { 
				                new CxvLogicalTest { PropertyPath = "cboSpecOpt_var1.Value", Value = "Pressure" }
				            },
				            Operator = CxvLogicalOperator.And,
				            Property = 
							    new CxvAdvCollectionProperty() 
							    {      
								    UseItemsCollection = true,
                                    Items =
                                    {
                                        new CxvAdvCollectionItem
                                        {
                                            Display = "Temperature",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature"
                                        },
                                        new CxvAdvCollectionItem 
                                        { 
                                            Display = "Duty",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Duty"
                                        },
                                        new CxvAdvCollectionItem 
                                        { 
                                            Display = "Vapor fraction",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction"
                                        }
                                    },
								    SelectedItemBinding = "cboSpecOpt_var2.Value"
                                }
				        },
				        new CxvPropertyChoice 
				        { 
				            Conditions =
				            { 
				                new CxvLogicalTest { PropertyPath = "cboSpecOpt_var1.Value", Value = "Duty" },
				                new CxvLogicalTest { PropertyPath = "cboSpecOpt_var1.Value", Value = "Vapor fraction" },
				            },
				            Operator = CxvLogicalOperator.Or,
				            Property = 
							    new CxvAdvCollectionProperty() 
							    {      
								    UseItemsCollection = true,
                                    Items =
                                    {
                                        new CxvAdvCollectionItem
                                        {
                                            // Duty and Vapor fraction in the first combo can be
                                            // paired only with Pressure or Temperature, matching
                                            // the PD/TD/PV/TV codes.
                                            Display = "Pressure",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure"
                                        },
                                        new CxvAdvCollectionItem 
                                        { 
                                            Display = "Temperature",
            				                DisplayResourceKey = "MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature"
                                        }
                                    },
								    SelectedItemBinding = "cboSpecOpt_var2.Value"
                                }
				        },    
				    }
                }
			);	
		public object cboSpecOpt_AdvCollection2
		{
			get {  return GetValue(cboSpecOpt_AdvCollection2_Property);  }
		}
		

		 
		/// <summary>
		/// Builds a fresh `CxvManualVariableData` on every read, holding the negation of the port
		/// test. For example, one inlet heat-stream port and no outlet gives `Value` false, which
		/// switches both selectors to their heat-stream choice.
		/// </summary>
		public object IsOpt2Enabled
		{
			get
			{
				var cvm = new CxvManualVariableData();
				// Reading `IsInletStreamConnectedWithoutOutStream` also re-registers the port
				// watch, so each evaluation of this property refreshes that subscription.
				cvm.Value = !IsInletStreamConnectedWithoutOutStream;
				return cvm as object;
			}
		}
		
        /// <summary>
        /// When false, `UpdateComboboxes` is writing the parameters itself.
        /// `OnSubPropertyDataChanged` then skips writing a code back to SPEC_OPT.
        /// </summary>
        private bool _needUpdateVar = true;
        /// <summary>
        /// When false, `OnSubPropertyDataChanged` is writing SPEC_OPT itself. The SPEC_OPT watch
        /// handler then skips calling `UpdateComboboxes` again.
        /// </summary>
        private bool _needUpdateCombos = true;
        
        /// <summary>
        /// Watch over the port child counts, rebuilt on each read of
        /// `IsInletStreamConnectedWithoutOutStream`. The cached handler field keeps one delegate
        /// instance, so the `-=` before each rebuild removes exactly what the previous `+=` added.
        /// </summary>
        private CxvPropertyWatch varHSDependencies;
        private EventHandler _varHSDependencies_PropertyDependencyChangedHandler;

        /// <summary>
        /// Watch over SPEC_OPT, rebuilt on each `UpdateComboboxes` call, with the same
        /// cached-handler arrangement as the port watch.
        /// </summary>
        private CxvPropertyWatch varOptDependencies;
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;

		/// <summary>
		/// True when at least one inlet heat-stream port exists and the outlet count is null or
		/// zero. For example, IN=1 with OUT=null or 0 gives true, IN=1 with OUT=1 gives false, and
		/// IN=null or 0 gives false.
		/// </summary>
		public bool IsInletStreamConnectedWithoutOutStream
		{
			get
			{
				if (varHSDependencies != null)
				{
					// Detaching before the rebuild keeps repeated reads from stacking handlers on
					// the same watch.
					varHSDependencies.PropertyDependencyChanged -= varHSDependencies_PropertyDependencyChangedHandler; 
				}
				if (varHSDependencies != null)
				{
					// An existing watch is cleared and reused rather than replaced, so the same
					// handler can be attached again after the reads.
					varHSDependencies.Clear();
				}
				else
				{
					varHSDependencies = new CxvPropertyWatch();
				}

				// Passing the watch as `dependencies` records both port paths, so later changes to
				// either count raise `PropertyDependencyChanged`.
				var InPorts = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Ports.HS(IN)", "child_count", units: null, dependencies: varHSDependencies));
				var OutPorts = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Ports.HS(OUT)", "child_count", units: null, dependencies: varHSDependencies));
				// An empty watch is dropped to null, so the next read creates a new one instead of
				// clearing it.
				if (!varHSDependencies.IsEmpty)
				{
					varHSDependencies.PropertyDependencyChanged += varHSDependencies_PropertyDependencyChangedHandler; 
				}
				else
				{
					varHSDependencies = null;
				}
				return InPorts != null && InPorts > 0 && (OutPorts == null || OutPorts == 0);
			}
		}
		
		/// <summary>
		/// Lazily creates and caches the port-change handler. It raises change notifications for
		/// `IsOpt2Enabled` and both collection properties, so the selectors re-evaluate their first
		/// choice after a connection changes.
		/// </summary>
		private EventHandler varHSDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                return _varHSDependencies_PropertyDependencyChangedHandler ?? (_varHSDependencies_PropertyDependencyChangedHandler = (e, p) =>
                {
                     // When port connections change, the flag and both combos' lists are
                     // refreshed, because the first choice of each selector depends on IsOpt2Enabled.
                     OnPropertyChanged("IsOpt2Enabled");
                     OnPropertyChanged("cboSpecOpt_AdvCollection1");
                     OnPropertyChanged("cboSpecOpt_AdvCollection2");
                });
            }
        }
        
        /// <summary>
        /// On the first update, loads the combos from the stored SPEC_OPT before the base update
        /// runs; later updates rely on the watches instead.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                // The initial update essentially performs a preload
                UpdateComboboxes();
            }

            base.OnUpdateData();
        }
        
        

        /// <summary>
        /// Lazily creates and caches the SPEC_OPT handler. It re-syncs the combos when the code
        /// changes, unless the change came from `OnSubPropertyDataChanged` with `_needUpdateCombos`
        /// cleared.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
			{
				return _varOptDependencies_PropertyDependencyChangedHandler ?? (_varOptDependencies_PropertyDependencyChangedHandler = (e, p) =>
					{
						if (_needUpdateCombos)
						{
							UpdateComboboxes(); 
						}
					});
			}
        }

        /// <summary>
        /// Translates the stored SPEC_OPT code into names for the two parameters, then re-arms the
        /// SPEC_OPT watch. It runs on the initial update and whenever the watched code changes.
        /// </summary>
        private void UpdateComboboxes()
		{
			if (varOptDependencies != null) 
			{
				// Detaching first stops the handler from firing while the watch is cleared and
				// repopulated below.
				varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
			}
			if (varOptDependencies != null)
			{
				varOptDependencies.Clear();
			}
			else
			{
				varOptDependencies = new CxvPropertyWatch();
			}

			// Reading through `varOptDependencies` registers SPEC_OPT, so a later change to the
			// code re-runs this method.
			var optval = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value", units: null, dependencies: varOptDependencies)); 
			
			// Suppresses the reverse mapping while both parameters are being written, so a
			// half-updated pair is never turned into a code and written back.
			_needUpdateVar = false;
			// The current second value decides the write order in each case below.
			var var2val = CxsConverter.ValueToString(ResolveParameter("SpecOpt2"));
			switch (optval)
			{
				// Write order keeps each value inside the list the selectors offer at that moment.
				// For TP with var2 holding "Temperature", var2 is set to "Pressure" first, which
				// makes the first combo's list Temperature, Duty and Vapor fraction, so
				// "Temperature" is available to var1. Written the other way, var1's list would
				// still be Pressure, Duty and Vapor fraction.
				case "TP":
					if (var2val == "Temperature")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Pressure");
					}
					break;

				case "TV":
					if (var2val == "Temperature")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
					}
					break;

				case "TD":
					if (var2val == "Temperature")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
					}
					break;

				case "TQ":
					if (var2val == "Temperature")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Temperature");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
					}
					break;
					

				// Pressure-based cases apply the same ordering rule, checking whether var2
				// currently holds "Pressure".
				case "PV":
					if (var2val == "Pressure")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Vapor fraction");
					}
					break;

				case "PD":
					if (var2val == "Pressure")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Duty");
					}
					break;

				case "PQ":
					if (var2val == "Pressure")
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
					}
					else
					{
						ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Pressure");
						ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Inlet heat stream");
					}
					break;

			}
            // Raised after the writes, so the selectors re-evaluate their `IsOpt2Enabled`
            // condition against the new pair.
            OnPropertyChanged("IsOpt2Enabled");
			// Re-enables the reverse mapping so the user's later combo edits are written to
			// SPEC_OPT.
			_needUpdateVar = true;
			// Re-attaches the handler only when SPEC_OPT was recorded; otherwise the watch is
			// dropped and recreated on the next call.
			if (!varOptDependencies.IsEmpty)
			{
				varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler; 
			}
			else
			{
				varOptDependencies = null;
			}
        }
        /// <summary>
        /// Turns the pair selected in the two combos back into a SPEC_OPT code when either
        /// parameter's `Value` changes. Either order is accepted: Pressure with Temperature gives
        /// "TP", the same as Temperature with Pressure. A pair with no mapping, such as Duty with
        /// Inlet heat stream, leaves `result` null, and nothing is written.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
           
            if (pd.Name == "cboSpecOpt_var1" || pd.Name == "cboSpecOpt_var2")
            {
				// Skipped while `UpdateComboboxes` is writing the parameters, because the pair may
				// be half-updated at that point.
				if (subPropertyName == "Value" && _needUpdateVar)
				{
					// Reads the selections from the collection data, not the parameters, and
					// compares them with localized `Resources` text rather than the `Display`
					// literals.
					var cbo1 = cboSpecOpt_AdvCollection1 as CxvAdvCollectionPropertyData;
					var cbo2 = cboSpecOpt_AdvCollection2 as CxvAdvCollectionPropertyData;
					string result = null;

					if (cbo1.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature)
					{
						if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure)
						{
							result = "TP";
						}
						else if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Inlet_heat_stream)
						{
							result = "TQ";
						}
						else if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction)
						{
							result = "TV";
						}
						else if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Duty)
						{
							result = "TD";
						}
					}
					else if (cbo1.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure)
					{
						if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature)
						{
							result = "TP";
						}
						else if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Inlet_heat_stream)
						{
							result = "PQ";
						}
						else if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction)
						{
							result = "PV";
						}
						else if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Duty)
						{
							result = "PD";
						}
					}
					else if (cbo1.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Duty)
					{
						// Duty and Vapor fraction in the first combo map only with Temperature or
						// Pressure in the second; any other partner leaves `result` null.
						if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature)
						{
							result = "TD";
						}
						else if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure)
						{
							result = "PD";
						}
						
					}
					else if (cbo1.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Vapor_fraction)
					{
						if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Temperature)
						{
							result = "TV";
						}
						else if (cbo2.SelectedItem == Resources.MMFlash3_Input_Specif_ViewModel__CxvSpecOption_Display_Pressure)
						{
							result = "PV";
						}
					}

					// Reads the current code without a dependency watch, so this comparison does
					// not subscribe to SPEC_OPT.
					var oldValue=CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OPT", "value"));
					// Writes only a non-empty code that differs from the stored one. This avoids
					// redundant sets when, for example, the combos already read Temperature and
					// Pressure and SPEC_OPT is already "TP".
					if (!String.IsNullOrEmpty(result) && oldValue !=result)
					{
						// Clearing the flag around the write stops the SPEC_OPT watch from
						// re-running `UpdateComboboxes` in response to this method's own change.
						_needUpdateCombos = false;
						ExpandDataPathAndSet("@main.Input.SPEC_OPT", "value", result);
						_needUpdateCombos = true;
					}
				}
            }
            // The base handler runs for every property and sub-property, whether or not the
            // mapping above ran.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        
        #endregion

    }
}
