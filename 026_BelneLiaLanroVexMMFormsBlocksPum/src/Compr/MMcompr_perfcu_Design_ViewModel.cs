/*
 * Declares a tab page view model whose twelve read-only properties each bind a control to data
 * under "@main", with the binding described by a declaration object rather than by code. The
 * static constructor builds every declaration, hands it to CxvPropertyDeclaration.Register
 * together with a name and this type, and stores the result in a static field. Each instance
 * getter passes that field to GetValue, so every instance reads through the same twelve keys. The
 * declarations are of four kinds: five multi-maps that pair a displayed option with a stored
 * value, two group boxes that carry only enabled or visible tests, three plain variable bindings,
 * and two YES/NO booleans. Conditions read paths under "@main.CC Nodes", and input values live
 * under "@main.Input".
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	/// <summary>
	/// Holds no per-instance state of its own. All binding data sits in the static declarations,
	/// and values are fetched through the inherited GetValue.
	/// </summary>
	public class MMcompr_perfcu_Design_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Static readonly keys. The language lets them be assigned only here or in the static
		/// constructor, and the static constructor sets each one exactly once. The runtime runs the
		/// static constructor before the first use of the type, so the getters never see an
		/// unassigned key.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMComboBox2_0_MultiMap_Property;
		public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
		public static readonly CxvPropertyDeclaration MMComboBox2_2_var1_Property;
		public static readonly CxvPropertyDeclaration MMComboBox2_1_var1_Property;
		public static readonly CxvPropertyDeclaration MMComboBox2_6_var1_Property;
		public static readonly CxvPropertyDeclaration Options_state_Property;
		public static readonly CxvPropertyDeclaration InterpolationMethod_MultiMap_Property;
		public static readonly CxvPropertyDeclaration Regression_MultiMap_Property;
		public static readonly CxvPropertyDeclaration ExtrapolateVariable_Property;
		public static readonly CxvPropertyDeclaration UseMachNumberVariable_Property;
		public static readonly CxvPropertyDeclaration ExtrapolationMethod_MultiMap_Property;
		/// <summary>
		/// Every getter follows the same pattern: it passes its matching static key to GetValue and
		/// returns the result as object. None of them has a setter, so any writes must go through
		/// the base class and its declarations.
		/// </summary>
		public object MMOptionGroup1_MultiMap
		{
			get
			{
				return this.GetValue(MMOptionGroup1_MultiMap_Property);
			} 
		}
		public object MMComboBox2_0_MultiMap
		{
			get
			{
				return this.GetValue(MMComboBox2_0_MultiMap_Property);
			} 
		}
		public object MMFrame2_state
		{
			get
			{
				return this.GetValue(MMFrame2_state_Property);
			} 
		}
		public object MMComboBox2_2_var1
		{
			get
			{
				return this.GetValue(MMComboBox2_2_var1_Property);
			} 
		}
		public object MMComboBox2_1_var1
		{
			get
			{
				return this.GetValue(MMComboBox2_1_var1_Property);
			} 
		}
		public object MMComboBox2_6_var1
		{
			get
			{
				return this.GetValue(MMComboBox2_6_var1_Property);
			} 
		}
		public object Options_state
		{
			get
			{
				return this.GetValue(Options_state_Property);
			} 
		}
		public object InterpolationMethod_MultiMap
		{
			get
			{
				return this.GetValue(InterpolationMethod_MultiMap_Property);
			} 
		}
		public object Regression_MultiMap
		{
			get
			{
				return this.GetValue(Regression_MultiMap_Property);
			} 
		}
		public object ExtrapolateVariable
		{
			get
			{
				return this.GetValue(ExtrapolateVariable_Property);
			} 
		}
		public object UseMachNumberVariable
		{
			get
			{
				return this.GetValue(UseMachNumberVariable_Property);
			} 
		}
		public object ExtrapolationMethod_MultiMap
		{
			get
			{
				return this.GetValue(ExtrapolationMethod_MultiMap_Property);
			} 
		}
		/// <summary>
		/// Empty. The implicit call to the MMTabPageViewModel constructor does all the instance
		/// setup.
		/// </summary>
		public MMcompr_perfcu_Design_ViewModel()
		{
		}
		/// <summary>
		/// Builds the twelve declarations in order, registering each one straight after it is
		/// built. The name string given to Register matches the getter that reads the key, for
		/// example "Regression_MultiMap" for Regression_MultiMap.
		/// </summary>
		static MMcompr_perfcu_Design_ViewModel()
		{
			// Multi-map over one variable, OPT_DESIGN. Each option has a Value that identifies it,
			// a Display text with a resource key, and one CxvMultiMapValue giving the stored
			// string. For example, the option with value MMOptionGroup1_MultiMapOption_2 is paired
			// with OPT_DESIGN = "CORR-FLOW". The whole group is gated by a logical test on CC
			// Nodes.DESLOC.
			var cxvPropertyDeclaration0 = new CxvMultiMapProperty
			{
				
				Variables = 
				{
					
					new CxvMultiMapVariable()
					{
						
						// The Name here is what each option's CxvMultiMapValue.Variable refers to,
						// so renaming it means renaming it in all three options as well.
						Name = "MMOptionGroup1_var1",
						DataPath = "@main.Input.OPT_DESIGN"
					}
				},
            	Options = 
            	{
            		new CxvMultiMapOption{Display = "No adjustment", DisplayResourceKey="MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_No_adjustment", Value = "MMOptionGroup1_MultiMapOption_1",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "MMOptionGroup1_var1", Value = "NONE"}, 
            			}
            		},
            		new CxvMultiMapOption{Display = "Use corrected flow for performance curves based on inlet T and P", DisplayResourceKey="MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Use_corrected_flow_for_performance_curves", Value = "MMOptionGroup1_MultiMapOption_2",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "MMOptionGroup1_var1", Value = "CORR-FLOW"}, 
            			}
            		},
            		new CxvMultiMapOption{Display = "Use dimensionless performance curves:", DisplayResourceKey="MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Use_dimensionless_performance_curves_", Value = "MMOptionGroup1_MultiMapOption_3",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "MMOptionGroup1_var1", Value = "DIMENSIONLES"}, 
            			}
            		}
            	},
            	
                IsEnabledCondition = new CxvLogicalTest
                {
           			 DataPath = "@main.CC Nodes.DESLOC"
                }
			};
			// Register takes the property name, the owning type and the declaration, and returns
			// the key that the getter then uses.
			MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMOptionGroup1_MultiMap",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration0
			);
			// Two-option multi-map over CURVE_DIM, storing "QUASI" or "R-QUASI". Its enabled state
			// is tested against CC Nodes.CURVEDIM.
			var cxvPropertyDeclaration1 = new CxvMultiMapProperty
			{
				
				Variables = 
				{
					
					new CxvMultiMapVariable()
					{
						
						Name = "MMComboBox2_0_var1",
						DataPath = "@main.Input.CURVE_DIM"
					}
				},
            	Options = 
            	{
            		new CxvMultiMapOption{Display = "Quasi-dimensionless", DisplayResourceKey="MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Quasi_dimensionless", Value = "MMComboBox2_0_MultiMapOption_1",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "MMComboBox2_0_var1", Value = "QUASI"}, 
            			}
            		},
            		new CxvMultiMapOption{Display = "Quasi-dimensionless with R", DisplayResourceKey="MMcompr_perfcu_Design_ViewModel__CxvMultiMapOption_Display_Quasi_dimensionless_with_R", Value = "MMComboBox2_0_MultiMapOption_2",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "MMComboBox2_0_var1", Value = "R-QUASI"}, 
            			}
            		}
            	},
            	
                IsEnabledCondition = new CxvLogicalTest
                {
           			 DataPath = "@main.CC Nodes.CURVEDIM"
                }
			};
			// Stores the key that the MMComboBox2_0_MultiMap getter reads.
			MMComboBox2_0_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox2_0_MultiMap",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration1
			);
			// Group box declaration with no data path of its own. Both its enabled test and its
			// visible test read the same node, CC Nodes.UNITSLOC.
			var cxvPropertyDeclaration2 = new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
                {
           			 DataPath = "@main.CC Nodes.UNITSLOC"
                },
				IsVisibleCondition = new CxvLogicalTest
                {
           			 DataPath = "@main.CC Nodes.UNITSLOC"
                }
			};
			// Stores the key that the MMFrame2_state getter reads.
			MMFrame2_state_Property = CxvPropertyDeclaration.Register(
				"MMFrame2_state",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration2
			);
			// Plain variable binding to PIN_UNITS, with no condition attached. The next
			// declaration does the same for TIN_UNITS.
			var cxvPropertyDeclaration3 = new CxvVariableProperty
			{
				DataPath = "@main.Input.PIN_UNITS"
			};
			MMComboBox2_2_var1_Property = CxvPropertyDeclaration.Register(
				"MMComboBox2_2_var1",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration3
			);
			// Plain variable binding to TIN_UNITS, with no enabled or visible test.
			var cxvPropertyDeclaration4 = new CxvVariableProperty
			{
				DataPath = "@main.Input.TIN_UNITS"
			};
			MMComboBox2_1_var1_Property = CxvPropertyDeclaration.Register(
				"MMComboBox2_1_var1",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration4
			);
			// Variable binding to GAS_CON_UNIT. Unlike the two bindings before it, it carries an
			// enabled test on CC Nodes.RGAS.
			var cxvPropertyDeclaration5 = new CxvVariableProperty
			{
				
                DataPath = "@main.Input.GAS_CON_UNIT",
				
				IsEnabledCondition = new CxvLogicalTest
                {
           			 DataPath = "@main.CC Nodes.RGAS"
                }
			};
			MMComboBox2_6_var1_Property = CxvPropertyDeclaration.Register(
				"MMComboBox2_6_var1",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration5
			);
			// Group box declaration with only an enabled test, on CC Nodes.CSET, and no visible
			// test.
			var cxvPropertyDeclaration6 = new CxvGroupBoxProperty
			{
				IsEnabledCondition = new CxvLogicalTest
                {
           			 DataPath = "@main.CC Nodes.CSET"
                }
			};
			// Stores the key that the Options_state getter reads.
			Options_state_Property = CxvPropertyDeclaration.Register(
				"Options_state",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration6
			);
			// Three-option multi-map over SPLINE_FIT, storing HERMITE, HARWELL or LINEAR. It is
			// gated by CC Nodes.CCTABDATA. The DisplayResourceKey strings in this and the later
			// multi-maps use a different prefix from the first two, so a lookup by key finds them
			// under that prefix.
			var cxvPropertyDeclaration7 = new CxvMultiMapProperty
			{
				
				Variables = 
				{
					
					new CxvMultiMapVariable()
					{
						
						// The variable name is local to this declaration: only the options below
						// refer to it.
						Name = "_cboSPline_0_SPLINE_FIT",
						DataPath = "@main.Input.SPLINE_FIT"
					}
				},
            	Options = 
            	{
            		new CxvMultiMapOption{Display = "Hermite", DisplayResourceKey="MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Hermite", Value = "InterpolationMethod_MultiMapOption_1",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "_cboSPline_0_SPLINE_FIT", Value = "HERMITE"}, 
            			}
            		},
            		new CxvMultiMapOption{Display = "Harwell", DisplayResourceKey="MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Harwell", Value = "InterpolationMethod_MultiMapOption_2",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "_cboSPline_0_SPLINE_FIT", Value = "HARWELL"}, 
            			}
            		},
            		new CxvMultiMapOption{Display = "Linear", DisplayResourceKey="MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Linear", Value = "InterpolationMethod_MultiMapOption_3",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "_cboSPline_0_SPLINE_FIT", Value = "LINEAR"}, 
            			}
            		}
            	},
            	
                IsEnabledCondition = new CxvLogicalTest
                {
           			 DataPath = "@main.CC Nodes.CCTABDATA"
                }
			};
			// Stores the key that the InterpolationMethod_MultiMap getter reads.
			InterpolationMethod_MultiMap_Property = CxvPropertyDeclaration.Register(
				"InterpolationMethod_MultiMap",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration7
			);
			// Three-option multi-map over CURVE_REG, storing NONE, POLY or EXT-POLY, and gated by
			// CC Nodes.DATAREG. "NONE" is also used by the OPT_DESIGN map, but the two maps store
			// it in different variables.
			var cxvPropertyDeclaration8 = new CxvMultiMapProperty
			{
				
				Variables = 
				{
					
					new CxvMultiMapVariable()
					{
						
						Name = "Regression_var1",
						DataPath = "@main.Input.CURVE_REG"
					}
				},
            	Options = 
            	{
            		new CxvMultiMapOption{Display = "None", DisplayResourceKey="MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_None", Value = "Regression_MultiMapOption_1",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "Regression_var1", Value = "NONE"}, 
            			}
            		},
            		new CxvMultiMapOption{Display = "Polynomial", DisplayResourceKey="MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Polynomial", Value = "Regression_MultiMapOption_2",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "Regression_var1", Value = "POLY"}, 
            			}
            		},
            		new CxvMultiMapOption{Display = "Extended Polynomial", DisplayResourceKey="MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Extended_Polynomial", Value = "Regression_MultiMapOption_3",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "Regression_var1", Value = "EXT-POLY"}, 
            			}
            		}
            	},
            	
                IsEnabledCondition = new CxvLogicalTest
                {
           			 DataPath = "@main.CC Nodes.DATAREG"
                }
			};
			// Stores the key that the Regression_MultiMap getter reads.
			Regression_MultiMap_Property = CxvPropertyDeclaration.Register(
				"Regression_MultiMap",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration8
			);
			// Boolean binding that stores the strings "YES" and "NO" in EXTRAPOLATE. It has no
			// enabled test.
			var cxvPropertyDeclaration9 = new CxvBooleanProperty
			{
				
                DataPath = "@main.Input.EXTRAPOLATE",
				
				TrueValue = "YES",
				FalseValue = "NO"
			};
			// Stores the key that the ExtrapolateVariable getter reads.
			ExtrapolateVariable_Property = CxvPropertyDeclaration.Register(
				"ExtrapolateVariable",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration9
			);
			// Boolean binding to SPEC_MACHNO using the same YES/NO strings, but enabled only
			// according to CC Nodes.MACH.
			var cxvPropertyDeclaration10 = new CxvBooleanProperty
			{
				
                DataPath = "@main.Input.SPEC_MACHNO",
				
				TrueValue = "YES",
				FalseValue = "NO",
				
				IsEnabledCondition = new CxvLogicalTest
                {
           			 DataPath = "@main.CC Nodes.MACH"
                }
			};
			// Stores the key that the UseMachNumberVariable getter reads.
			UseMachNumberVariable_Property = CxvPropertyDeclaration.Register(
				"UseMachNumberVariable",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration10
			);
			// Two-option multi-map over EXTRAP_METH, storing DEFAULT or ENDPOINT and gated by CC
			// Nodes.EXTRAPME. Its state is kept separately from the EXTRAPOLATE boolean above.
			var cxvPropertyDeclaration11 = new CxvMultiMapProperty
			{
				
				Variables = 
				{
					
					new CxvMultiMapVariable()
					{
						
						Name = "_cboSPline_2_EXTRAP_METH",
						DataPath = "@main.Input.EXTRAP_METH"
					}
				},
            	Options = 
            	{
            		new CxvMultiMapOption{Display = "Default", DisplayResourceKey="MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Default", Value = "ExtrapolationMethod_MultiMapOption_1",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "_cboSPline_2_EXTRAP_METH", Value = "DEFAULT"}, 
            			}
            		},
            		new CxvMultiMapOption{Display = "Endpoint", DisplayResourceKey="MMcompr_perfcu_setup_ViewModel__CxvMultiMapOption_Display_Endpoint", Value = "ExtrapolationMethod_MultiMapOption_2",
            			Values = 
            			{ 
            				new CxvMultiMapValue(){ Variable = "_cboSPline_2_EXTRAP_METH", Value = "ENDPOINT"}, 
            			}
            		}
            	},
            	
                IsEnabledCondition = new CxvLogicalTest
                {
           			 DataPath = "@main.CC Nodes.EXTRAPME"
                }
			};
			// The last registration. After it, all twelve static keys are set.
			ExtrapolationMethod_MultiMap_Property = CxvPropertyDeclaration.Register(
				"ExtrapolationMethod_MultiMap",
				typeof(MMcompr_perfcu_Design_ViewModel),
				cxvPropertyDeclaration11
			);
		}
	}
}
