/*
 * Declares the view models and code-behind classes for three heat-exchanger tab pages: dynamic
 * equipment heat settings, an enthalpy-curve tab set, and an additional-properties page. Each view
 * model registers static CxvPropertyDeclaration entries that bind a UI element to a path in the
 * "@main" data tree, and some are enabled by a logical test on a "CC Nodes" path. Instance
 * properties only read those declarations back through GetValue. Each page class assigns its
 * ViewModelType before calling InitializeComponent, so the type is already set while the markup
 * loads. The additional page opens a generic table-specification form through a lazily created
 * command.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
	public class MMMHeatx_Dynam_Eqht_ViewModel : MMTabPageViewModel
	{
		public class grdFeedProducts_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Per-row value under MASSEQP, enabled or disabled by the logical test on the SHT0O3
			/// node; the VEQP field below follows the same pattern with SHT0O2.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.MASSEQP.@y",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT0O3"
				}
			});

			public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.VEQP.@y",
				IsEnabledCondition = new CxvLogicalTest
				{
					DataPath = "@main.CC Nodes.SHT0O2"
				}
			});

			/// <summary>
			/// Row label taken from the OUT entry itself, exposed with type code Id and given no
			/// enable condition, so it is not switched off like the two editable cells.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdFeedProducts_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Id,
				DataPath = "@main.Input.OUT.@y"
			});

			public object MMLBUText3_var1 => GetValue(MMLBUText3_var1_Property);

			public object MMLBUText2_var1 => GetValue(MMLBUText2_var1_Property);

			public object MMTextBox2_var1 => GetValue(MMTextBox2_var1_Property);
		}

		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMMHeatx_Dynam_Eqht_ViewModel), new CxvMultiMapProperty
		{
			Variables = 
			{
				new CxvMultiMapVariable
				{
					// This name is the key each option's Values entry uses to say which variable
					// it sets; renaming it here means renaming it in both options.
					Name = "MMComboBox1_hxtype",
					DataPath = "@main.Input.HXTYPE"
				}
			},
			Options = 
			{
				new CxvMultiMapOption
				{
					// Display and Prompt are literal text, each paired with a resource key.
					Display = "Instantaneous",
					DisplayResourceKey = "MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Display_Instantaneous",
					Value = "MMComboBox1_MultiMapOption_1",
					Prompt = "Instantaneous heat exchanger. No dynamic effects will be modelled.",
					PromptResourceKey = "MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Prompt_Instantaneous_heat_exchanger__No_dynamic_eff",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_hxtype",
							Value = "INSTANTANEOUS"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Dynamic",
					DisplayResourceKey = "MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Display_Dynamic",
					Value = "MMComboBox1_MultiMapOption_2",
					Prompt = "Dynamic heat exchanger. The shell and tube effects will be modelled.",
					PromptResourceKey = "MMMHeatx_Dynam_Eqht_ViewModel__CxvMultiMapOption_Prompt_Dynamic_heat_exchanger__The_shell_and_tube_e",
					Values = 
					{
						new CxvMultiMapValue
						{
							Variable = "MMComboBox1_hxtype",
							Value = "DYNAMIC"
						}
					}
				}
			}
		});

		/// <summary>
		/// Frame state carries no data path, only an enable test on the SHT0F1 node, so the group
		/// box's enabled state follows that node.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMMHeatx_Dynam_Eqht_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.SHT0F1"
			}
		});

		/// <summary>
		/// Checkbox stores the strings "YES" and "NO" in EQPHCP rather than a boolean.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_EQPHCP_Property = CxvPropertyDeclaration.Register("MMCheckBox1_EQPHCP", typeof(MMMHeatx_Dynam_Eqht_ViewModel), new CxvBooleanProperty
		{
			DataPath = "@main.Input.EQPHCP",
			TrueValue = "YES",
			FalseValue = "NO"
		});

		/// <summary>
		/// Equipment heat-capacity field, enabled by the SHT0O1 node test.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_cpeqp_Property = CxvPropertyDeclaration.Register("MMLBUText1_cpeqp", typeof(MMMHeatx_Dynam_Eqht_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.CPEQP",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.SHT0O1"
			}
		});

		public static readonly CxvPropertyDeclaration grdFeedProducts_GridData_Property = CxvPropertyDeclaration.Register("grdFeedProducts_GridData", typeof(MMMHeatx_Dynam_Eqht_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdFeedProducts_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@main.Input.OUT",
				UseChildId = true
			}
		});

		public object MMComboBox1_MultiMap => GetValue(MMComboBox1_MultiMap_Property);

		public object MMFrame1_state => GetValue(MMFrame1_state_Property);

		public object MMCheckBox1_EQPHCP => GetValue(MMCheckBox1_EQPHCP_Property);

		public object MMLBUText1_cpeqp => GetValue(MMLBUText1_cpeqp_Property);

		public object grdFeedProducts_GridData => GetValue(grdFeedProducts_GridData_Property);
	}
	[ProgId("MMMheatx.MMMHeatx_Dynam_Eqht")]
	public partial class MMMHeatx_Dynam_Eqht : MMTabPage
	{
		/// <summary>
		/// ViewModelType is assigned first so it is in place when InitializeComponent loads the
		/// page markup.
		/// </summary>
		public MMMHeatx_Dynam_Eqht()
		{
			base.ViewModelType = typeof(MMMHeatx_Dynam_Eqht_ViewModel);
			InitializeComponent();
		}
	}
	/// <summary>
	/// View model for the enthalpy-curve tab set: the "_123" and dummy entries pass named
	/// parameters straight through, and the remaining variables read node ids that drive the tab
	/// states.
	/// </summary>
	public class MMMHeatx_Hcurve_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register("dummy1", typeof(MMMHeatx_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "dummy1"
		});

		public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register("_123Res1", typeof(MMMHeatx_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Res1"
		});

		public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register("_123Res2", typeof(MMMHeatx_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Res2"
		});

		public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register("_123Res3", typeof(MMMHeatx_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123Res3"
		});

		public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register("_123POUT", typeof(MMMHeatx_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123POUT"
		});

		public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register("_123CCIC", typeof(MMMHeatx_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123CCIC"
		});

		public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register("_123CCNP", typeof(MMMHeatx_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123CCNP"
		});

		public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register("_123CCLS", typeof(MMMHeatx_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "_123CCLS"
		});

		public static readonly CxvPropertyDeclaration dummy2_Property = CxvPropertyDeclaration.Register("dummy2", typeof(MMMHeatx_Hcurve_ViewModel), new CxvParameterProperty
		{
			Parameter = "dummy2"
		});

		public static readonly CxvPropertyDeclaration ENTHCSET_Property = CxvPropertyDeclaration.Register("ENTHCSET", typeof(MMMHeatx_Hcurve_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTHCSET.@id"
		});

		public static readonly CxvPropertyDeclaration ENTHCADD_Property = CxvPropertyDeclaration.Register("ENTHCADD", typeof(MMMHeatx_Hcurve_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTHCADD.@id"
		});

		public static readonly CxvPropertyDeclaration result_Property = CxvPropertyDeclaration.Register("result", typeof(MMMHeatx_Hcurve_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.Prop Data.HCURVE.@id"
		});

		public static readonly CxvPropertyDeclaration HCV_Property = CxvPropertyDeclaration.Register("HCV", typeof(MMMHeatx_Hcurve_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.HCV.@id"
		});

		/// <summary>
		/// First tab: its entered state is tied to the ENTHCSET property and its complete state to
		/// the HCV property, both named with an "@" prefix.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMHeatx_Hcurve_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@HCV"
			},
			EnteredDataPaths = 
			{
				"@ENTHCSET"
			}
		});

		/// <summary>
		/// Second tab lists only an entered path, ENTHCADD, and no complete path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMHeatx_Hcurve_ViewModel), new CxvTabItemProperty
		{
			EnteredDataPaths = 
			{
				"@ENTHCADD"
			}
		});

		/// <summary>
		/// Results tab lists only an accessible path tied to the result property, which reads
		/// Output.Prop Data.HCURVE.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMHeatx_Hcurve_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = 
			{
				"@result"
			}
		});

		public object dummy1 => GetValue(dummy1_Property);

		public object _123Res1 => GetValue(_123Res1_Property);

		public object _123Res2 => GetValue(_123Res2_Property);

		public object _123Res3 => GetValue(_123Res3_Property);

		public object _123POUT => GetValue(_123POUT_Property);

		public object _123CCIC => GetValue(_123CCIC_Property);

		public object _123CCNP => GetValue(_123CCNP_Property);

		public object _123CCLS => GetValue(_123CCLS_Property);

		public object dummy2 => GetValue(dummy2_Property);

		public object ENTHCSET => GetValue(ENTHCSET_Property);

		public object ENTHCADD => GetValue(ENTHCADD_Property);

		public object result => GetValue(result_Property);

		public object HCV => GetValue(HCV_Property);

		public object tab0_var => GetValue(tab0_var_Property);

		public object tab1_var => GetValue(tab1_var_Property);

		public object tab2_var => GetValue(tab2_var_Property);
	}
	[ProgId("MMMheatx.MMMHeatx_Hcurve")]
	public partial class MMMHeatx_Hcurve : MMTabTemplate
	{
		/// <summary>
		/// Same order as the other pages, but this class derives from MMTabTemplate instead of
		/// MMTabPage.
		/// </summary>
		public MMMHeatx_Hcurve()
		{
			base.ViewModelType = typeof(MMMHeatx_Hcurve_ViewModel);
			InitializeComponent();
		}
	}
	public class MMMHeatx_Hcurve_Additi_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration.Register("lstpPropSet_var1", typeof(MMMHeatx_Hcurve_Additi_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.StringArray,
			DataPath = "@main.Input.PROPERTIES.@id"
		});

		/// <summary>
		/// Backing field for the lazily created command; it stays null until the getter first runs.
		/// </summary>
		private System.Windows.Input.ICommand _cmdTableSpecifications_Command;

		public object lstpPropSet_var1 => GetValue(lstpPropSet_var1_Property);

		/// <summary>
		/// Created on first access and then reused, so every later read returns the same command
		/// instance.
		/// </summary>
		public System.Windows.Input.ICommand cmdTableSpecifications_Command
		{
			get
			{
				if (_cmdTableSpecifications_Command == null)
				{
					_cmdTableSpecifications_Command = new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);
				}
				return _cmdTableSpecifications_Command;
			}
		}

		/// <summary>
		/// The command parameter is ignored; each run raises the same DisplayForm request.
		/// </summary>
		private void cmdTableSpecifications_CommandExecute(object parameter)
		{
			// Opens the generic table-specification form named by its ProgId, showing prompts with
			// help id 128 in COMMON.HLP; the Parameters list pairs each "_123"-prefixed name with
			// a plain key, for example "_123HIGHPREC" with "HIGH_PREC".
			DisplayForm(new DisplayFormEventArgs
			{
				FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
				LegacyFlags = 0,
				HelpId = 128,
				HelpFile = "COMMON.HLP",
				ShowPrompts = true,
				ShortName = Localization.Properties.Resources.MMDecanter_Hcurve_Additi_ViewModel_SpecsForTableInReport,
				Parameters = 
				{
					{
						"_123LINES",
						"LINES"
					},
					{
						"_123HEADING",
						"HEADING"
					},
					{
						"_123WIDE",
						"WIDE"
					},
					{
						"_123HIGHPREC",
						"HIGH_PREC"
					}
				}
			});
		}
	}
	[ProgId("MMMheatx.MMMHeatx_Hcurve_Additi")]
	public partial class MMMHeatx_Hcurve_Additi : MMTabPage
	{
		/// <summary>
		/// Sets the view model type before loading the markup, as the other two pages do.
		/// </summary>
		public MMMHeatx_Hcurve_Additi()
		{
			base.ViewModelType = typeof(MMMHeatx_Hcurve_Additi_ViewModel);
			InitializeComponent();
		}
	}
}
