/*
 * View model for a filtration setup tab page, built on the same pattern: each static registration
 * ties a name to a data path under @main.Input, and a read-only getter returns its value through
 * base.GetValue. Besides plain variables, it declares an identifier-typed view of one path and a
 * two-option multi-map that gives one variable the value NO or YES. It also declares three
 * variables whose enable test reads @main.CC Nodes.FUNC.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	public class MMBatchOp_Setup_Filtration_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Four inputs with no enable condition: the porosity, aspect, cake-resistance and
		/// medium-resistance paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPorosity_var_Property = CxvPropertyDeclaration.Register("lbtuPorosity_var", typeof(MMBatchOp_Setup_Filtration_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.POROSITY"
		});
		public static readonly CxvPropertyDeclaration lbtuRatio_var_Property = CxvPropertyDeclaration.Register("lbtuRatio_var", typeof(MMBatchOp_Setup_Filtration_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.ASPECT"
		});
		public static readonly CxvPropertyDeclaration lbtuCakeResistance_var_Property = CxvPropertyDeclaration.Register("lbtuCakeResistance_var", typeof(MMBatchOp_Setup_Filtration_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.CAKE_RES"
		});
		public static readonly CxvPropertyDeclaration lbtuResistance_var_Property = CxvPropertyDeclaration.Register("lbtuResistance_var", typeof(MMBatchOp_Setup_Filtration_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.MEDIUM_RES"
		});
		/// <summary>
		/// Exposes the value as an identifier and shows it in upper case. lbtuPres_var below reads
		/// the same PDROP.#0 path as a plain variable, without these settings.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboStream_var_Property = CxvPropertyDeclaration.Register("cboStream_var", typeof(MMBatchOp_Setup_Filtration_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.Identifier,
			DataPath = "@main.Input.PDROP.#0",
			DisplayedCase = CxsDisplayedCase.Upper
		});
		public static readonly CxvPropertyDeclaration lbtuPres_var_Property = CxvPropertyDeclaration.Register("lbtuPres_var", typeof(MMBatchOp_Setup_Filtration_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.PDROP.#0"
		});
		public static readonly CxvPropertyDeclaration lbtuArea_var_Property = CxvPropertyDeclaration.Register("lbtuArea_var", typeof(MMBatchOp_Setup_Filtration_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.FILTAREA.#0"
		});
		/// <summary>
		/// A multi-map links a choice list to variables. Variables declares ogrClassify on
		/// FCLASSIFY.#0, and each option lists the value that variable takes under it.
		/// </summary>
		public static readonly CxvPropertyDeclaration option_MultiMap_Property = CxvPropertyDeclaration.Register("option_MultiMap", typeof(MMBatchOp_Setup_Filtration_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					Name = "ogrClassify",
					DataPath = "@main.Input.FCLASSIFY.#0"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// Display holds literal text and DisplayResourceKey a localization key for the
					// same option. Value is the option's own identifier string.
					Display = "Ideal classification (all particles left in pot)",
					DisplayResourceKey = TormedorResources.MMRBatchOp_Setup_Stream_ParticleOption1,
					Value = "Option_MultiMapOption_1",
					Values = 
					{
						new CxvMultiMapValue
						{
							// Refers by name to the ogrClassify entry declared above, so option 1
							// pairs with ogrClassify = NO.
							Variable = "ogrClassify",
							Value = "NO"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Use classification function",
					DisplayResourceKey = TormedorResources.MMBatchOp_Setup_Filtration_UseFunction,
					Value = "Option_MultiMapOption_2",
					Values = 
					{
						new CxvMultiMapValue
						{
							// Option 2 pairs with YES. For example, FCLASSIFY.#0 holding YES
							// matches option 2, and NO matches option 1.
							Variable = "ogrClassify",
							Value = "YES"
						}
					}
				}
			}
		});
		/// <summary>
		/// Cut size, sharpness and offset share one enable test on FUNC. The test is written out in
		/// each declaration, so changing the condition means editing all three.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuCutSize_var_Property = CxvPropertyDeclaration.Register("lbtuCutSize_var", typeof(MMBatchOp_Setup_Filtration_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.FCUT_SIZE.#0",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.FUNC"
			}
		});
		public static readonly CxvPropertyDeclaration lbtuSharpness_var_Property = CxvPropertyDeclaration.Register("lbtuSharpness_var", typeof(MMBatchOp_Setup_Filtration_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.FSHARPNESS.#0",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.FUNC"
			}
		});
		public static readonly CxvPropertyDeclaration lbtuOffset_var_Property = CxvPropertyDeclaration.Register("lbtuOffset_var", typeof(MMBatchOp_Setup_Filtration_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.FFINE_OFFSET.#0",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.FUNC"
			}
		});
		/// <summary>
		/// One getter per declaration, each passing its own static declaration to GetValue.
		/// </summary>
		public object lbtuPorosity_var
		{
			get
			{
				return base.GetValue(lbtuPorosity_var_Property);
			}
		}
		public object lbtuRatio_var
		{
			get
			{
				return base.GetValue(lbtuRatio_var_Property);
			}
		}
		public object lbtuCakeResistance_var
		{
			get
			{
				return base.GetValue(lbtuCakeResistance_var_Property);
			}
		}
		public object lbtuResistance_var
		{
			get
			{
				return base.GetValue(lbtuResistance_var_Property);
			}
		}
		public object cboStream_var
		{
			get
			{
				return base.GetValue(cboStream_var_Property);
			}
		}
		public object lbtuPres_var
		{
			get
			{
				return base.GetValue(lbtuPres_var_Property);
			}
		}
		public object lbtuArea_var
		{
			get
			{
				return base.GetValue(lbtuArea_var_Property);
			}
		}
		/// <summary>
		/// The multi-map's value comes through the same GetValue call as the plain variables and is
		/// returned as object.
		/// </summary>
		public object option_MultiMap
		{
			get
			{
				return base.GetValue(option_MultiMap_Property);
			}
		}
		/// <summary>
		/// Reads FCUT_SIZE.#0. This declaration, unlike the four at the top, carries the FUNC
		/// enable test.
		/// </summary>
		public object lbtuCutSize_var
		{
			get
			{
				return base.GetValue(lbtuCutSize_var_Property);
			}
		}
		public object lbtuSharpness_var
		{
			get
			{
				return base.GetValue(lbtuSharpness_var_Property);
			}
		}
		public object lbtuOffset_var
		{
			get
			{
				return base.GetValue(lbtuOffset_var_Property);
			}
		}
	}
}
