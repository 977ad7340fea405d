/*
 * Exposes the liquid and vapor mole flow data under @main.Input to the flow-rate form, and offers
 * a command that opens a generate form. Each value is declared once as a static property
 * registration that carries a data path. The instance getters read that value back through
 * GetValue. The grid builds one row template per index y, and the number of rows is counted from
 * the children of the vapor node.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	public class MMPetrofrac_SEstim_FlowRa_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Binds the whole liquid flow node with no row index. The vapor label below is registered
		/// the same way.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuL_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuL_MOLE_FLOW_var1",
			typeof(MMPetrofrac_SEstim_FlowRa_ViewModel), // The class in which the property is being declared
			new CxvVariableProperty { // Metadata
				DataPath = "@main.Input.ST_L_MOLE_FL.@id"
			});

		public static readonly CxvPropertyDeclaration lbtuV_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuV_MOLE_FLOW_var1",
			typeof(MMPetrofrac_SEstim_FlowRa_ViewModel), // The class in which the property is being declared
			new CxvVariableProperty { // Metadata
				DataPath = "@main.Input.ST_V_MOLE_FL.@id"
			});

		public static readonly CxvPropertyDeclaration grdFlows_GridData_Property = CxvPropertyDeclaration.Register(
			"grdFlows_GridData",
			typeof(MMPetrofrac_SEstim_FlowRa_ViewModel), // The class in which the property is being declared
			new CxvVectorProperty { // Metadata
				ItemType = typeof (grdFlows_GridData_ItemTemplate), // The "template" row for items in this vector
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@main.Input.ST_V_MOLE_FL.@id",
					UseChildId = false,
					Name = "y"
				}
			});

		public class grdFlows_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtL_MOLE_FLOW_1_var1_Property = CxvPropertyDeclaration.Register(
				"txtL_MOLE_FLOW_1_var1",
				typeof(grdFlows_GridData_ItemTemplate), // The class in which the property is being declared
				new CxvVariableProperty { // Metadata
					DataPath = "@main.Input.ST_L_MOLE_FL.@id.@y"
				});

			public static readonly CxvPropertyDeclaration txtV_MOLE_FLOW_2_var1_Property = CxvPropertyDeclaration.Register(
				"txtV_MOLE_FLOW_2_var1",
				typeof(grdFlows_GridData_ItemTemplate), // The class in which the property is being declared
				new CxvVariableProperty { // Metadata
					DataPath = "@main.Input.ST_V_MOLE_FL.@id.@y"
				});

			/// <summary>
			/// Uses the same vapor path as txtV_MOLE_FLOW_2_var1 but is exposed as a spinner.
			/// spnMOLE_FLOW_var2 mirrors txtL_MOLE_FLOW_1_var1 in the same way.
			/// </summary>
			public static readonly CxvPropertyDeclaration spnMOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register(
				"spnMOLE_FLOW_var1",
				typeof(grdFlows_GridData_ItemTemplate), // The class in which the property is being declared
				new CxvVariableProperty { // Metadata
					ExposeAs = CxvVariableTypeCode.Spinner,
					DataPath = "@main.Input.ST_V_MOLE_FL.@id.@y"
				});

			public static readonly CxvPropertyDeclaration spnMOLE_FLOW_var2_Property = CxvPropertyDeclaration.Register(
				"spnMOLE_FLOW_var2",
				typeof(grdFlows_GridData_ItemTemplate), // The class in which the property is being declared
				new CxvVariableProperty { // Metadata
					ExposeAs = CxvVariableTypeCode.Spinner,
					DataPath = "@main.Input.ST_L_MOLE_FL.@id.@y"
				});

			public object txtL_MOLE_FLOW_1_var1
			{
				get { return GetValue(txtL_MOLE_FLOW_1_var1_Property); }
			}

			public object txtV_MOLE_FLOW_2_var1
			{
				get { return GetValue(txtV_MOLE_FLOW_2_var1_Property); }
			}

			public object spnMOLE_FLOW_var1
			{
				get { return GetValue(spnMOLE_FLOW_var1_Property); }
			}

			public object spnMOLE_FLOW_var2
			{
				get { return GetValue(spnMOLE_FLOW_var2_Property); }
			}
		}

		private System.Windows.Input.ICommand _cmdGenerate_Command;
		public System.Windows.Input.ICommand cmdGenerate_Command
		{
			get
			{
				// The command is built on first access and then cached, so every binding that
				// reads this property gets the same instance.
				if (_cmdGenerate_Command == null)
				{
					_cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute);
				}
				return _cmdGenerate_Command;
			}
		}

		public object lbtuL_MOLE_FLOW_var1
		{
			get { return GetValue(lbtuL_MOLE_FLOW_var1_Property); }
		}

		public object lbtuV_MOLE_FLOW_var1
		{
			get { return GetValue(lbtuV_MOLE_FLOW_var1_Property); }
		}

		public object grdFlows_GridData
		{
			get { return GetValue(grdFlows_GridData_Property); }
		}

		/// <summary>
		/// Asks the host to open the generate form with its help topic, header and width. It passes
		/// the four key/value pairs as given: FLOW is YES, TEMP and DIGITS are NO, and UPDATE is
		/// PROFILE.
		/// </summary>
		private void cmdGenerate_CommandExecute(object parameter)
		{
			DisplayForm(new DisplayFormEventArgs
			{
				FormProgId = "MMPetrofrac.MMPetrofrac_SEstim_Genera",
				LegacyFlags = 0,
				HelpId = 415,
				HelpFile = "Petrofrc.hlp",
				ShowPrompts = false,
				ShortName = Resources.MMExtract_Estima_Compos_ViewModel_GenerateCommandHeader,
				PreferredWidth = 450,
				Parameters = { { "TEMP", "NO" }, { "FLOW", "YES" }, { "DIGITS", "NO" }, { "UPDATE", "PROFILE" } }
			});
		}
	}
}
