/*
 * Supplies the flows tab's data and actions to its view. One command opens the
 * MMRadfrac_Estima_Genera form with only the FLOW option switched on. Read-only properties read
 * input values through GetValue, using static declarations that tie each name to a data path. A
 * vector property builds the grid rows from @main.Input.V_MOLE_FLOW, wrapping each row in
 * grdFlows_GridData_ItemTemplate, whose properties read the @y entry of V_MOLE_FLOW, L_MOLE_FLOW
 * and VL.
 */
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

using System.Windows.Input;
using BelneLia.LanroVex.Localization.Properties;
using MM = BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
	public class MMRadfrac_Estima_Flows_ViewModel : MMTabPageViewModel {
		/// <summary>
		/// Command Methods
		/// </summary>
		#region Commands

		private ICommand _cmdGenerate_Command;
		public ICommand cmdGenerate_Command {
			get {
				// The command is created on first read and cached, so the view always gets the
				// same instance.
				if (_cmdGenerate_Command == null) {
					_cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute);
				}

				return _cmdGenerate_Command;
			}
		}

		private void cmdGenerate_CommandExecute(object parameter) {
			// Every call builds a new args object, so the parameter keys added below never clash
			// with earlier calls.
			DisplayFormEventArgs cmdGenerate_CommandEventArgs = new DisplayFormEventArgs() { FormType = typeof(MMRadfrac_Estima_Genera), LegacyFlags = 0, HelpId = 1263, HelpFile = "Radfrac.hlp" , ShowPrompts = false, ShortName = Resources.MMExtract_Estima_Compos_ViewModel_GenerateCommandHeader };
			// Of the TEMP, FRAC, FLOW and DIGITS switches, only FLOW is YES, and UPDATE is CUSTOM.
			cmdGenerate_CommandEventArgs.Parameters.Add("TEMP", "NO");
			cmdGenerate_CommandEventArgs.Parameters.Add("FRAC", "NO");
			cmdGenerate_CommandEventArgs.Parameters.Add("FLOW", "YES");
			cmdGenerate_CommandEventArgs.Parameters.Add("DIGITS", "NO");
			cmdGenerate_CommandEventArgs.Parameters.Add("UPDATE", "CUSTOM");

			// Opening the form is left to the base class's DisplayForm, which receives the args
			// built above.
			DisplayForm(cmdGenerate_CommandEventArgs);
		}

		#endregion Commands

		/// <summary>
		/// Element Declarations
		/// </summary>
		#region Elements

		public class grdFlows_GridData_ItemTemplate : MMControls.MMViewModel {
			public object spnMOLE_FLOW_var1 {
				get {
					return GetValue(spnMOLE_FLOW_var1_Property);
				}
			}
			/// <summary>
			/// Unlike txtV_MOLE_FLOW_var1, which reads the same path, this one is exposed as a
			/// scalar.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnMOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register("spnMOLE_FLOW_var1", typeof (grdFlows_GridData_ItemTemplate), new CxvVariableProperty() {
				ExposeAs = CxvVariableTypeCode.Scalar, 
				DataPath = "@main.Input.V_MOLE_FLOW.@y"
			});
			public object txtV_MOLE_FLOW_var1 {
				get {
					return GetValue(txtV_MOLE_FLOW_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtV_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register("txtV_MOLE_FLOW_var1", typeof (grdFlows_GridData_ItemTemplate), new CxvVariableProperty() {
				DataPath = "@main.Input.V_MOLE_FLOW.@y"
			});
			public object txtL_MOLE_FLOW_var1 {
				get {
					return GetValue(txtL_MOLE_FLOW_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtL_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register("txtL_MOLE_FLOW_var1", typeof (grdFlows_GridData_ItemTemplate), new CxvVariableProperty() {
				DataPath = "@main.Input.L_MOLE_FLOW.@y"
			});
			public object txtVL_var1 {
				get {
					return GetValue(txtVL_var1_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtVL_var1_Property = CxvPropertyDeclaration.Register("txtVL_var1", typeof (grdFlows_GridData_ItemTemplate), new CxvVariableProperty() {
				DataPath = "@main.Input.VL.@y"
			});
		}

		public object tctV_MOLE_FLOW_var1 {
			get {
				return GetValue(tctV_MOLE_FLOW_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration tctV_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register("tctV_MOLE_FLOW_var1", typeof (MMRadfrac_Estima_Flows_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.V_MOLE_FLOW"
		});
		public object lbtuFlow_var1 {
			get {
				return GetValue(lbtuFlow_var1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration lbtuFlow_var1_Property = CxvPropertyDeclaration.Register("lbtuFlow_var1", typeof (MMRadfrac_Estima_Flows_ViewModel), new CxvVariableProperty() {
			DataPath = "@main.Input.L_MOLE_FLOW"
		});
		public object grdFlows_GridData {
			get {
				return GetValue(grdFlows_GridData_Property);
			}
		}
		public static readonly CxvPropertyDeclaration grdFlows_GridData_Property = CxvPropertyDeclaration.Register("grdFlows_GridData", typeof (MMRadfrac_Estima_Flows_ViewModel), new CxvVectorProperty() {
			ItemType = typeof(grdFlows_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis() {
				DataPath = "@main.Input.V_MOLE_FLOW", 
				Name = "y", UseChildId = true
			}
		});


		#endregion Elements
	}
}
