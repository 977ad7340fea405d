
/*
 * Exposes a set of read-only values to a tabbed form, each backed by a static
 * CxvPropertyDeclaration and read through GetValue. The declarations come in three kinds:
 * parameter properties carrying a Parameter string, tab-item properties listing path groups, and
 * variable properties binding a DataPath. Every tab-item path is "@" plus the name of a variable
 * property registered in this class. Most variable paths climb from @main through two @parent
 * steps into either Output or CC_Nodes. SubobjectNode binds @main itself. No property has a
 * setter, so C# callers can only read these values.
 */
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;



using Microsoft.Practices.ObjectBuilder2;



using Unity = Microsoft.Practices.Unity;







namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac

{
	/// <summary>
	/// Each public property here pairs with a static "_Property" field, and its getter returns
	/// GetValue on that field.
	/// </summary>
	public class MMRadfrac_DecInp_ObjMan_ViewModel : MMTabPageViewModel

	{

		public object SumComp

		{

			get

			{

				return this.GetValue(SumComp_Property);

			}	

		}



		/// <summary>
		/// The registered name comes from nameof, so renaming the C# property renames the
		/// registration. The Parameter string "SumComp" does not change with it.
		/// </summary>
		public static readonly CxvPropertyDeclaration  SumComp_Property = CxvPropertyDeclaration.Register(

			nameof(SumComp),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvParameterProperty

			{

				Parameter	= "SumComp"

			});



		public object property

		{

			get

			{

				return this.GetValue(property_Property);

			}	

		}



		/// <summary>
		/// Registered the same way as SumComp, with the Parameter string "property".
		/// </summary>
		public static readonly CxvPropertyDeclaration  property_Property = CxvPropertyDeclaration.Register(

			nameof(property),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvParameterProperty

			{

				Parameter	= "property"

			});



		public object tab0_var

		{

			get

			{

				return this.GetValue(tab0_var_Property);

			}	

		}



		public static readonly CxvPropertyDeclaration  tab0_var_Property = CxvPropertyDeclaration.Register(

			nameof(tab0_var),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvTabItemProperty

			{

				CompleteDataPaths	= {"@NDFDDEC", "@NDPADEC", "@NDSPCDEC", "@SubobjectNode", "@TPH5A", "@TPH7"},

				EnteredDataPaths	= {"@UENTDECANT"}

			});



		public object tab1_var

		{

			get

			{

				return this.GetValue(tab1_var_Property);

			}	

		}



		/// <summary>
		/// Lists one complete path and one entered path, CPDECSUM and UNDECSUM, which are both
		/// CC_Nodes variables.
		/// </summary>
		public static readonly CxvPropertyDeclaration  tab1_var_Property = CxvPropertyDeclaration.Register(

			nameof(tab1_var),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvTabItemProperty

			{

				CompleteDataPaths	= {"@CPDECSUM"},

				EnteredDataPaths	= {"@UNDECSUM"}

			});



		public object tab2_var

		{

			get

			{

				return this.GetValue(tab2_var_Property);

			}	

		}



		/// <summary>
		/// This tab declares only accessible paths, with no complete or entered lists. Its paths
		/// point at the two Output variables B_PRES2 and B_TEMP2.
		/// </summary>
		public static readonly CxvPropertyDeclaration  tab2_var_Property = CxvPropertyDeclaration.Register(

			nameof(tab2_var),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvTabItemProperty

			{

				AccessibleDataPaths	= {"@B_PRES2", "@B_TEMP2"}

			});



		public object tab3_var

		{

			get

			{

				return this.GetValue(tab3_var_Property);

			}	

		}



		/// <summary>
		/// Like tab2, this tab uses only accessible paths, here pointing at the Output variables X1
		/// and X3.
		/// </summary>
		public static readonly CxvPropertyDeclaration  tab3_var_Property = CxvPropertyDeclaration.Register(

			nameof(tab3_var),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvTabItemProperty

			{

				AccessibleDataPaths	= {"@X1", "@X3"}

			});



		public object X3

		{

			get

			{

				return this.GetValue(X3_Property);

			}	

		}



		public static readonly CxvPropertyDeclaration  X3_Property = CxvPropertyDeclaration.Register(

			nameof(X3),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.Output.X3"

			});



		public object X1

		{

			get

			{

				return this.GetValue(X1_Property);

			}	

		}



		public static readonly CxvPropertyDeclaration  X1_Property = CxvPropertyDeclaration.Register(

			nameof(X1),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.Output.X1"

			});



		public object B_TEMP2

		{

			get

			{

				return this.GetValue(B_TEMP2_Property);

			}	

		}



		/// <summary>
		/// Uses the same two-level climb into Output as X3 and X1.
		/// </summary>
		public static readonly CxvPropertyDeclaration  B_TEMP2_Property = CxvPropertyDeclaration.Register(

			nameof(B_TEMP2),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.Output.B_TEMP2"

			});



		public object B_PRES2

		{

			get

			{

				return this.GetValue(B_PRES2_Property);

			}	

		}



		public static readonly CxvPropertyDeclaration  B_PRES2_Property = CxvPropertyDeclaration.Register(

			nameof(B_PRES2),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.Output.B_PRES2"

			});



		public object TPH7

		{

			get

			{

				return this.GetValue(TPH7_Property);

			}	

		}



		/// <summary>
		/// Uses the same two-level climb, but reads from CC_Nodes rather than Output. The remaining
		/// tab0 and tab1 variables also come from CC_Nodes.
		/// </summary>
		public static readonly CxvPropertyDeclaration  TPH7_Property = CxvPropertyDeclaration.Register(

			nameof(TPH7),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.CC_Nodes.TPH7"

			});



		public object SubobjectNode

		{

			get

			{

				return this.GetValue(SubobjectNode_Property);

			}	

		}



		public static readonly CxvPropertyDeclaration  SubobjectNode_Property = CxvPropertyDeclaration.Register(

			nameof(SubobjectNode),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main"

			});



		public object UENTDECANT

		{

			get

			{

				return this.GetValue(UENTDECANT_Property);

			}	

		}



		/// <summary>
		/// UENTDECANT is the only path in tab0's entered list.
		/// </summary>
		public static readonly CxvPropertyDeclaration  UENTDECANT_Property = CxvPropertyDeclaration.Register(

			nameof(UENTDECANT),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.CC_Nodes.UENTDECANT"

			});



		public object NDFDDEC

		{

			get

			{

				return this.GetValue(NDFDDEC_Property);

			}	

		}



		public static readonly CxvPropertyDeclaration  NDFDDEC_Property = CxvPropertyDeclaration.Register(

			nameof(NDFDDEC),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.CC_Nodes.NDFDDEC"

			});



		public object NDPADEC

		{

			get

			{

				return this.GetValue(NDPADEC_Property);

			}	

		}



		public static readonly CxvPropertyDeclaration  NDPADEC_Property = CxvPropertyDeclaration.Register(

			nameof(NDPADEC),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.CC_Nodes.NDPADEC"

			});



		public object NDSPCDEC

		{

			get

			{

				return this.GetValue(NDSPCDEC_Property);

			}	

		}



		public static readonly CxvPropertyDeclaration  NDSPCDEC_Property = CxvPropertyDeclaration.Register(

			nameof(NDSPCDEC),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.CC_Nodes.NDSPCDEC"

			});



		public object TPH5A

		{

			get

			{

				return this.GetValue(TPH5A_Property);

			}	

		}



		public static readonly CxvPropertyDeclaration  TPH5A_Property = CxvPropertyDeclaration.Register(

			nameof(TPH5A),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.CC_Nodes.TPH5A"

			});



		public object CPDECSUM

		{

			get

			{

				return this.GetValue(CPDECSUM_Property);

			}	

		}



		/// <summary>
		/// CPDECSUM is tab1's complete path, and UNDECSUM below is its entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration  CPDECSUM_Property = CxvPropertyDeclaration.Register(

			nameof(CPDECSUM),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.CC_Nodes.CPDECSUM"

			});



		public object UNDECSUM

		{

			get

			{

				return this.GetValue(UNDECSUM_Property);

			}	

		}



		public static readonly CxvPropertyDeclaration  UNDECSUM_Property = CxvPropertyDeclaration.Register(

			nameof(UNDECSUM),

			typeof (MMRadfrac_DecInp_ObjMan_ViewModel),

			new CxvVariableProperty

			{

				DataPath	= "@main.@parent.@parent.CC_Nodes.UNDECSUM"

			});



		/// <summary>
		/// The constructor does no work, because every declaration is registered by the static
		/// field initializers.
		/// </summary>
		public MMRadfrac_DecInp_ObjMan_ViewModel()

		{

		}

	}

}
