/*
 * A WPF input tab page whose view model exposes named, read-only values, each registered once at
 * class load and tied to a data path in the underlying input tree. Getters read through GetValue
 * with the matching declaration, so the names in XAML bindings must match the registered names.
 * Some values are enabled only while a logical test at a separate path holds. The grid is a vector
 * property with one item-template instance per child of HL_STARTSTG. The item paths end in "@y",
 * the name given to the grid's index basis, so each row reads the entries for its own child.
 */
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	public class MMBatchSep_HeatXfer_HeatLoss_ViewModel : MMTabPageViewModel
	{
		public class grdPress_Prof_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Registered against the nested item type, not the outer view model, so these names
			/// resolve only within a grid row.
			/// </summary>
			public static readonly CxsViewModel.CxvPropertyDeclaration spnSTAGE_Start_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("spnSTAGE_Start_var1", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel.grdPress_Prof_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.HL_STARTSTG.@y"
			});

			public static readonly CxsViewModel.CxvPropertyDeclaration HeatCoeff_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("HeatCoeff_var1", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel.grdPress_Prof_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.HL_LOSSU.@y"
			});

			public static readonly CxsViewModel.CxvPropertyDeclaration spnSTAGE_End_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("spnSTAGE_End_var1", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel.grdPress_Prof_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.HL_ENDSTG.@y"
			});

			public static readonly CxsViewModel.CxvPropertyDeclaration StageArea_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("StageArea_var1", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel.grdPress_Prof_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty
			{
				DataPath = "@main.Input.HL_LOSSA.@y"
			});

			/// <summary>
			/// Read-only by design here: there is no setter, and the value is returned as object
			/// exactly as GetValue supplies it.
			/// </summary>
			public object spnSTAGE_Start_var1
			{
				get
				{
					return GetValue(spnSTAGE_Start_var1_Property);
				}
			}

			public object HeatCoeff_var1
			{
				get
				{
					return GetValue(HeatCoeff_var1_Property);
				}
			}

			public object spnSTAGE_End_var1
			{
				get
				{
					return GetValue(spnSTAGE_End_var1_Property);
				}
			}

			public object StageArea_var1
			{
				get
				{
					return GetValue(StageArea_var1_Property);
				}
			}
		}

		/// <summary>
		/// Ambient temperature and, further down, the pot coefficient carry no IsEnabledCondition.
		/// The drum values do carry one.
		/// </summary>
		public static readonly CxsViewModel.CxvPropertyDeclaration AmbTemp_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("AmbTemp_var", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel), new CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.Input.TAMB"
		});

		/// <summary>
		/// Enabled only while the logical test at the DRUMHXCF node holds. The test is separate
		/// from the value path it controls.
		/// </summary>
		public static readonly CxsViewModel.CxvPropertyDeclaration DrumCoeff_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("DrumCoeff_var", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel), new CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.Input.DRUM_UENV",
			IsEnabledCondition = new CxsViewModel.CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.DRUMHXCF"
			}
		});

		public static readonly CxsViewModel.CxvPropertyDeclaration DrumArea_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("DrumArea_var", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel), new CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.Input.DRUM_AENV",
			IsEnabledCondition = new CxsViewModel.CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.DRUMHXA"
			}
		});

		/// <summary>
		/// Uses the same data path and the same DRUMHXA enable test as DrumArea_var. The two
		/// bindings therefore read the same input and are enabled or disabled together.
		/// </summary>
		public static readonly CxsViewModel.CxvPropertyDeclaration DrumAreaUnits_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("DrumAreaUnits_var", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel), new CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.Input.DRUM_AENV",
			IsEnabledCondition = new CxsViewModel.CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.DRUMHXA"
			}
		});

		public static readonly CxsViewModel.CxvPropertyDeclaration PotCoeff_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("PotCoeff_var", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel), new CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.Input.POT_UENV"
		});

		public static readonly CxsViewModel.CxvPropertyDeclaration HeatCoeffUnits_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("HeatCoeffUnits_var1", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel), new CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.Input.HL_LOSSU"
		});

		public static readonly CxsViewModel.CxvPropertyDeclaration StageAreaUnits_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("StageAreaUnits_var1", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel), new CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.Input.HL_LOSSA"
		});

		/// <summary>
		/// The number of rows follows the child count of HL_STARTSTG, with child ids used as the
		/// "y" index. If that node has no children, the grid has no rows. The whole grid is enabled
		/// only while the NSTGGT2HL test holds.
		/// </summary>
		public static readonly CxsViewModel.CxvPropertyDeclaration grdPress_Prof_GridData_Property = CxsViewModel.CxvPropertyDeclaration.Register("grdPress_Prof_GridData", typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel), new CxsViewModel.CxvVectorProperty
		{
			ItemType = typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel.grdPress_Prof_GridData_ItemTemplate),
			IndexBasis = new CxsViewModel.CxvChildCountIndexBasis
			{
				Name = "y",
				DataPath = "@main.Input.HL_STARTSTG",
				UseChildId = true
			},
			IsEnabledCondition = new CxsViewModel.CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.NSTGGT2HL"
			}
		});

		public object AmbTemp_var
		{
			get
			{
				return GetValue(AmbTemp_var_Property);
			}
		}

		public object DrumCoeff_var
		{
			get
			{
				return GetValue(DrumCoeff_var_Property);
			}
		}

		public object DrumArea_var
		{
			get
			{
				return GetValue(DrumArea_var_Property);
			}
		}

		public object DrumAreaUnits_var
		{
			get
			{
				return GetValue(DrumAreaUnits_var_Property);
			}
		}

		public object PotCoeff_var
		{
			get
			{
				return GetValue(PotCoeff_var_Property);
			}
		}

		public object HeatCoeffUnits_var1
		{
			get
			{
				return GetValue(HeatCoeffUnits_var1_Property);
			}
		}

		public object StageAreaUnits_var1
		{
			get
			{
				return GetValue(StageAreaUnits_var1_Property);
			}
		}

		public object grdPress_Prof_GridData
		{
			get
			{
				return GetValue(grdPress_Prof_GridData_Property);
			}
		}
	}

	[ProgId("MMBatchSep.MMBatchSep_HeatXfer_HeatLoss")]
	public partial class MMBatchSep_HeatXfer_HeatLoss : MMInputTabPage, System.Windows.Markup.IComponentConnector
	{
		/// <summary>
		/// Sets ViewModelType on the base page before InitializeComponent loads the XAML content.
		/// </summary>
		public MMBatchSep_HeatXfer_HeatLoss()
		{
			base.ViewModelType = typeof(MMBatchSep_HeatXfer_HeatLoss_ViewModel);
			InitializeComponent();
		}
	}
}
