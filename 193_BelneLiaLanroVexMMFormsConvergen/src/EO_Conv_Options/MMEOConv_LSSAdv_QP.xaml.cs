/*
 * Builds two tab pages, each paired with a view model that maps its controls onto entries under
 * @main.Input. In each view model, a parameter property named mode and an advanced combo over
 * MAXITER_L share a value: the combo's selected item is bound to MMAdvCombo1_var2.Value. Every
 * other data path ends in @mode, so those fields read and write the entry under the chosen mode. A
 * lazily built reset command passes null to the Value of each edit field in turn, leaving the mode
 * selection itself untouched. Each page's constructor names its view model type before the page's
 * markup is initialized.
 */
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	/// <summary>
	/// View model for the QP page: four mode-dependent fields plus the mode selector, all
	/// registered as static declarations and read through GetValue.
	/// </summary>
	public class MMEOConv_LSSAdv_QP_ViewModel : MMTabPageViewModel
	{
		#region Field

		/// <summary>
		/// Backing field for CmdReset_Command; stays null until the property is first read.
		/// </summary>
		ICommand _CmdReset_Command;
		#endregion Field

		#region cxtransform Properties

		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_LSSAdv_QP_ViewModel), new CxvParameterProperty() { Parameter = "mode" });

		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_LSSAdv_QP_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Input.MAXITER_L", SelectedItemBinding = "MMAdvCombo1_var2.Value", EnteredPaths = { "ENTLSQ8" } });

		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMEOConv_LSSAdv_QP_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.GNPMAX.@mode" });

		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMEOConv_LSSAdv_QP_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.BNDADJ.@mode" });

		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMEOConv_LSSAdv_QP_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.QPINFE.@mode" });

		/// <summary>
		/// Maps combo options onto LEWBAS for the current mode. For example, picking the option
		/// with value MMComboBox1_MultiMapOption_2 writes COORDINATE to MMComboBox1_var1, which is
		/// LEWBAS at the selected mode. Each option also carries a resource key for its display
		/// text.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOConv_LSSAdv_QP_ViewModel), new CxvMultiMapProperty()
		{
			Variables =
			{
				new CxvMultiMapVariable() { Name = "MMComboBox1_var1", DataPath = "@main.Input.LEWBAS.@mode" },
			},
			Options =
			{
				new CxvMultiMapOption() { Display = "Orthogonal",
				DisplayResourceKey = "MMEOConv_LSSAdv_QP_ViewModel__CxvMultiMapOption_Display_Orthogonal",Value = "MMComboBox1_MultiMapOption_1",
				Values =
				{
					new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "ORTHOGONAL" },
				},
				},
				new CxvMultiMapOption() { Display = "Coordinate",
				DisplayResourceKey = "MMEOConv_LSSAdv_QP_ViewModel__CxvMultiMapOption_Display_Coordinate",Value = "MMComboBox1_MultiMapOption_2",
				Values =
				{
					new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "COORDINATE" },
				},
				},
			},
		});
		#endregion cxtransform Properties
		#region Commands
		/// <summary>
		/// Built on first access and cached, so every later read returns the same command instance.
		/// </summary>
		public ICommand CmdReset_Command
		{
			get
			{
				// The null check makes sure only one command is created for bindings that read the
				// property more than once.
				if (_CmdReset_Command == null)
				{
					_CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
				}

				return _CmdReset_Command;
			}
		}

		#endregion Commands
		/// <summary>
		/// Read-only wrapper over the registered value. Writes go through the framework by property
		/// path, as the reset method does.
		/// </summary>
		public object MMAdvCombo1_var2
		{
			get
			{
				return GetValue(MMAdvCombo1_var2_Property);
			}
		}

		public object MMAdvCombo1_var1
		{
			get
			{
				return GetValue(MMAdvCombo1_var1_Property);
			}
		}

		public object MMLBUText4_var1 //Input.GNPMAX.MODE
		{
			get
			{
				return GetValue(MMLBUText4_var1_Property);
			}
		}

		public object MMLBUText3_var1 //Input.BNDADJ.MODE
		{
			get
			{
				return GetValue(MMLBUText3_var1_Property);
			}
		}

		public object MMLBUText5_var1 //Input.QPINFE.MODE
		{
			get
			{
				return GetValue(MMLBUText5_var1_Property);
			}
		}

		public object MMComboBox1_MultiMap //Input.LEWBAS.MODE
		{
			get
			{
				return GetValue(MMComboBox1_MultiMap_Property);
			}
		}

		/// <summary>
		/// Resets the combo's mapped value and the three text fields by passing null to each Value
		/// path. The two MMAdvCombo1 properties are not included, so the current mode stays
		/// selected.
		/// </summary>
		void CmdReset_CommandExecute(object parameter)
		{
			// Paths are strings resolved at run time, so they must match the registered names
			// exactly or the call targets nothing declared here.
			ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
			ResolveUpdateViewPropertyPath("MMLBUText3_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMLBUText4_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMLBUText5_var1.Value", null);
		}

	}
	[ProgId("MMEOConv.MMEOConv_LSSAdv_QP")]
	public partial class MMEOConv_LSSAdv_QP : MMTabPage
	{
		#region Constructor
		/// <summary>
		/// ViewModelType is assigned before InitializeComponent, so the page already knows its view
		/// model class when its markup is loaded.
		/// </summary>
		public MMEOConv_LSSAdv_QP()
		{
			ViewModelType = typeof(MMEOConv_LSSAdv_QP_ViewModel);
			this.InitializeComponent();
		}
		#endregion Constructor
	}

	/// <summary>
	/// View model for the search page. It has the same mode-selector pattern as the QP view model,
	/// with six mode-dependent fields and its own reset command.
	/// </summary>
	public class MMEOConv_LSSAdv_Searc1_ViewModel : MMTabPageViewModel
	{
		#region Field

		ICommand _CmdReset_Command;
		#endregion Field

		#region cxtransform Properties

		public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_LSSAdv_Searc1_ViewModel), new CxvParameterProperty() { Parameter = "mode" });

		/// <summary>
		/// Same MAXITER_L collection and mode binding as the QP page, but with ENTLSQ6 as the
		/// entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_LSSAdv_Searc1_ViewModel), new CxvAdvCollectionProperty() { DataPath = "@main.Input.MAXITER_L", SelectedItemBinding = "MMAdvCombo1_var2.Value", EnteredPaths = { "ENTLSQ6" } });

		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOConv_LSSAdv_Searc1_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ALFALS.@mode" });

		public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1", typeof(MMEOConv_LSSAdv_Searc1_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.MAXLSC.@mode" });

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMEOConv_LSSAdv_Searc1_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.DELTLS.@mode" });

		/// <summary>
		/// Four options map one to one onto IXSCS values. For example, the option with value
		/// MMComboBox2_MultiMapOption_3 writes the string "4". These options carry no resource key,
		/// so only the literal Display text is given for them.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOConv_LSSAdv_Searc1_ViewModel), new CxvMultiMapProperty()
		{
			Variables =
			{
				new CxvMultiMapVariable() { Name = "MMComboBox2_var1", DataPath = "@main.Input.IXSCS.@mode" },
			},
			Options =
			{
				new CxvMultiMapOption() { Display = "0",Value = "MMComboBox2_MultiMapOption_1",
				Values =
				{
					new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "0" },
				},
				},
				new CxvMultiMapOption() { Display = "3",Value = "MMComboBox2_MultiMapOption_2",
				Values =
				{
					new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "3" },
				},
				},
				new CxvMultiMapOption() { Display = "4",Value = "MMComboBox2_MultiMapOption_3",
				Values =
				{
					new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "4" },
				},
				},
				new CxvMultiMapOption() { Display = "5",Value = "MMComboBox2_MultiMapOption_4",
				Values =
				{
					new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "5" },
				},
				},
			},
		});

		/// <summary>
		/// BIGSCL and SMLSCL are declared after the multi-map but are handled like the other
		/// single-path fields.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMEOConv_LSSAdv_Searc1_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.BIGSCL.@mode" });

		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMEOConv_LSSAdv_Searc1_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.SMLSCL.@mode" });
		#endregion cxtransform Properties
		#region Commands
		/// <summary>
		/// Same lazy, cached creation as the QP command. Each view model instance holds its own
		/// command.
		/// </summary>
		public ICommand CmdReset_Command
		{
			get
			{
				if (_CmdReset_Command == null)
				{
					_CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
				}

				return _CmdReset_Command;
			}
		}

		#endregion Commands
		public object MMAdvCombo1_var2
		{
			get
			{
				return GetValue(MMAdvCombo1_var2_Property);
			}
		}

		public object MMAdvCombo1_var1
		{
			get
			{
				return GetValue(MMAdvCombo1_var1_Property);
			}
		}

		public object MMLBUText1_var1 //Input.ALFALS.MODE
		{
			get
			{
				return GetValue(MMLBUText1_var1_Property);
			}
		}

		public object MMSpinBox4_var1 //Input.MAXLSC.MODE
		{
			get
			{
				return GetValue(MMSpinBox4_var1_Property);
			}
		}

		public object MMLBUText2_var1 //Input.DELTLS.MODE
		{
			get
			{
				return GetValue(MMLBUText2_var1_Property);
			}
		}

		public object MMComboBox2_MultiMap //Input.IXSCS.MODE
		{
			get
			{
				return GetValue(MMComboBox2_MultiMap_Property);
			}
		}

		public object MMLBUText4_var1 //Input.BIGSCL.MODE
		{
			get
			{
				return GetValue(MMLBUText4_var1_Property);
			}
		}

		public object MMLBUText3_var1 //Input.SMLSCL.MODE
		{
			get
			{
				return GetValue(MMLBUText3_var1_Property);
			}
		}
		/// <summary>
		/// Passes null to all six edit fields in turn, including the spin box and the IXSCS
		/// mapping. As on the QP page, the mode selector is left unchanged.
		/// </summary>
		void CmdReset_CommandExecute(object parameter)
		{
			ResolveUpdateViewPropertyPath("MMLBUText2_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMSpinBox4_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value", null);
			ResolveUpdateViewPropertyPath("MMLBUText4_var1.Value", null);
			ResolveUpdateViewPropertyPath("MMLBUText3_var1.Value", null);
		}

	}
	[ProgId("MMEOConv.MMEOConv_LSSAdv_Searc1")]
	public partial class MMEOConv_LSSAdv_Searc1 : MMTabPage
	{
		#region Constructor
		/// <summary>
		/// Mirrors the QP page: the view model type is set first, and then the markup is
		/// initialized.
		/// </summary>
		public MMEOConv_LSSAdv_Searc1()
		{
			ViewModelType = typeof(MMEOConv_LSSAdv_Searc1_ViewModel);
			this.InitializeComponent();
		}
		#endregion Constructor
	}
}
