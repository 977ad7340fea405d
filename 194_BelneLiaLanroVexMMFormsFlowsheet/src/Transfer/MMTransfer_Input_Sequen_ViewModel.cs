/*
 * Defines the view model behind the sequencing tab page as a set of registered property
 * declarations that tie controls to paths under @main. Two multi-map properties translate between
 * combo box choices and the coded strings stored at @main.Input.BLOCK_TYPE and @main.Input.WHEN.
 * Static factory methods build their option lists once, while the type initializes. The two labels
 * carry only enable tests on the BLON and BLOT nodes, and the block ID field adds a string binding
 * to @main.Input.BLK_ID. Each public property reads its declaration through the base GetValue, and
 * a lazily built command opens the diagnostics form.
 */
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Transfer
{
	/// <summary>
	/// All five bound properties are getter-only and return whatever the base GetValue yields for
	/// their declaration; no setters are defined here.
	/// </summary>
	public class MMTransfer_Input_Sequen_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Backing field for the command, null until cmdDiagno_Command is first read.
		/// </summary>
		private ICommand _cmdDiagno_Command;

		public ICommand cmdDiagno_Command
		{
			get
			{
				ICommand result;
				// The command is built on first read and cached, so later reads return the same
				// instance wired to cmdDiagno_CommandExecute.
				if ((result = this._cmdDiagno_Command) == null)
				{
					result = (this._cmdDiagno_Command = new CxvDelegateCommand<object>(new System.Action<object>(this.cmdDiagno_CommandExecute)));
				}
				return result;
			}
		}

		/// <summary>
		/// These static initializers run in declaration order when the type initializes, so each
		/// factory method below runs once for the whole type, not once per instance.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboBlockType_MultiMap_Property = CxvPropertyDeclaration.Register("cboBlockType_MultiMap", typeof(MMTransfer_Input_Sequen_ViewModel), CreateCboBlockTypeMultiMap());

		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMTransfer_Input_Sequen_ViewModel), CreateMMComboBox1MultiMap());

		/// <summary>
		/// The ID label and the ID field cboBlkID_display share the BLON enable test, so they
		/// switch on and off together.
		/// </summary>
		public static readonly CxvPropertyDeclaration lblBlkID_state_Property = CxvPropertyDeclaration.Register("lblBlkID_state", typeof(MMTransfer_Input_Sequen_ViewModel), new CxvLabelProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.BLON"
			}
		});

		/// <summary>
		/// The type label shares its BLOT enable test with the block type combo built in
		/// CreateCboBlockTypeMultiMap.
		/// </summary>
		public static readonly CxvPropertyDeclaration lblBlkType_state_Property = CxvPropertyDeclaration.Register("lblBlkType_state", typeof(MMTransfer_Input_Sequen_ViewModel), new CxvLabelProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.BLOT"
			}
		});

		public static readonly CxvPropertyDeclaration cboBlkID_display_Property = CxvPropertyDeclaration.Register("cboBlkID_display", typeof(MMTransfer_Input_Sequen_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.String,
			DataPath = "@main.Input.BLK_ID",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.BLON"
			}
		});

		private static CxvPropertyBase CreateCboBlockTypeMultiMap()
		{
			CxvMultiMapProperty cxvMultiMapProperty = new CxvMultiMapProperty();
			cxvMultiMapProperty.Variables.Add(new CxvMultiMapVariable
			{
				Name = "cboBlockType_var1",
				DataPath = "@main.Input.BLOCK_TYPE"
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Unit operation",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Unit_operation",
				Value = "cboBlockType_MultiMapOption_1",
				Values = 
				{
					new CxvMultiMapValue
					{
						// This Variable name matches the Name registered for the variable above,
						// which links the option's value to @main.Input.BLOCK_TYPE.
						Variable = "cboBlockType_var1",
						Value = "BLOCK"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Convergence",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Convergence",
				Value = "cboBlockType_MultiMapOption_2",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "cboBlockType_var1",
						Value = "CONVERGENCE"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Equipment",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Equipment",
				Value = "cboBlockType_MultiMapOption_3",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "cboBlockType_var1",
						Value = "EQUIPMENT"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Economic",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Economic",
				Value = "cboBlockType_MultiMapOption_4",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "cboBlockType_var1",
						Value = "ECONOMIC"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Transfer",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Transfer",
				Value = "cboBlockType_MultiMapOption_5",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "cboBlockType_var1",
						Value = "TRANSFER"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Calculator",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Calculator",
				Value = "cboBlockType_MultiMapOption_6",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "cboBlockType_var1",
						Value = "CALCULATOR"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Utility",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Utility",
				Value = "cboBlockType_MultiMapOption_7",
				Values = 
				{
					new CxvMultiMapValue
					{
						// Display text and stored code differ here: Utility pairs with
						// GEN-UTILITY, while the later Costing utility option pairs with UTILITY,
						// so the codes cannot be derived from the labels.
						Variable = "cboBlockType_var1",
						Value = "GEN-UTILITY"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Balance",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Balance",
				Value = "cboBlockType_MultiMapOption_8",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "cboBlockType_var1",
						Value = "BALANCE"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Pressure relief",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Pressure_relief",
				Value = "cboBlockType_MultiMapOption_9",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "cboBlockType_var1",
						Value = "PRES-RELIEF"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Costing utility",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Costing_utility",
				Value = "cboBlockType_MultiMapOption_10",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "cboBlockType_var1",
						Value = "UTILITY"
					}
				}
			});
			// The enable test is attached after the options, giving the combo the same BLOT
			// condition as lblBlkType_state.
			cxvMultiMapProperty.IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.BLOT"
			};
			return cxvMultiMapProperty;
		}

		private static CxvPropertyBase CreateMMComboBox1MultiMap()
		{
			CxvMultiMapProperty cxvMultiMapProperty = new CxvMultiMapProperty();
			cxvMultiMapProperty.Variables.Add(new CxvMultiMapVariable
			{
				Name = "MMComboBox1_display",
				DataPath = "@main.Input.WHEN"
			});
			// Option keys follow list order from 1 to 5, the same numbering scheme used for the
			// block type options.
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Automatically sequenced",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Automatically_sequenced",
				Value = "MMComboBox1_MultiMapOption_1",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "MMComboBox1_display",
						Value = "AUTOMATIC"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "First",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_First",
				Value = "MMComboBox1_MultiMapOption_2",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "MMComboBox1_display",
						Value = "FIRST"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Before",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Before",
				Value = "MMComboBox1_MultiMapOption_3",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "MMComboBox1_display",
						Value = "BEFORE"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "After",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_After",
				Value = "MMComboBox1_MultiMapOption_4",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "MMComboBox1_display",
						Value = "AFTER"
					}
				}
			});
			cxvMultiMapProperty.Options.Add(new CxvMultiMapOption
			{
				Display = "Last",
				DisplayResourceKey = "MMTransfer_Input_Sequen_ViewModel__CxvMultiMapOption_Display_Last",
				Value = "MMComboBox1_MultiMapOption_5",
				Values = 
				{
					new CxvMultiMapValue
					{
						Variable = "MMComboBox1_display",
						Value = "LAST"
					}
				}
			});
			return cxvMultiMapProperty;
		}

		/// <summary>
		/// Typed as object; the concrete value comes from the base GetValue for the matching
		/// declaration.
		/// </summary>
		public object cboBlockType_MultiMap
		{
			get
			{
				return base.GetValue(MMTransfer_Input_Sequen_ViewModel.cboBlockType_MultiMap_Property);
			}
		}

		public object MMComboBox1_MultiMap
		{
			get
			{
				return base.GetValue(MMTransfer_Input_Sequen_ViewModel.MMComboBox1_MultiMap_Property);
			}
		}

		public object lblBlkID_state
		{
			get
			{
				return base.GetValue(MMTransfer_Input_Sequen_ViewModel.lblBlkID_state_Property);
			}
		}

		public object lblBlkType_state
		{
			get
			{
				return base.GetValue(MMTransfer_Input_Sequen_ViewModel.lblBlkType_state_Property);
			}
		}

		public object cboBlkID_display
		{
			get
			{
				return base.GetValue(MMTransfer_Input_Sequen_ViewModel.cboBlkID_display_Property);
			}
		}

		/// <summary>
		/// Ignores its parameter and asks the base class to display the diagnostics form by ProgId,
		/// with help ID 124 in hlpflwop.hlp, prompts shown, no legacy flags, and the localized
		/// short name from Resources.
		/// </summary>
		private void cmdDiagno_CommandExecute(object parameter)
		{
			base.DisplayForm(new DisplayFormEventArgs
			{
				FormProgId = "MMTransfer.MMTransfer_Diagno",
				LegacyFlags = 0,
				HelpId = new int?(124),
				ShortName = Resources.MMTransfer_Input_Sequen_ViewModel__ShortName_Diagnostics,
				HelpFile = "hlpflwop.hlp",
				ShowPrompts = true
			});
		}
	}
}
