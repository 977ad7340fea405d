namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.Localization.Properties;
	using BelneLia.LanroVex.MMControls;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// View model for MMRBatch_Setup_Operat.
	/// </summary>
	public class MMRBatch_Setup_Operat_ViewModel : MMTabPageViewModel
	{
		#region MMSpinBox Variable Model

		/// <summary>
		/// Maximum number of profile points; it sits with maximum time and print interval under the
		/// profile result time frame.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnMaxNpoint_maxpoint_Property = CxvPropertyDeclaration.Register(nameof(spnMaxNpoint_maxpoint), typeof(MMRBatch_Setup_Operat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.MAX_NPOINT"
		});

		#endregion

		#region MMVariableEdit Units Variable Model - Time Display only

		public static readonly CxvPropertyDeclaration lbtuPrintTime_printtime_Property = CxvPropertyDeclaration.Register(nameof(lbtuPrintTime_printtime), typeof(MMRBatch_Setup_Operat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.PRINT_TIME"
		});

		#endregion

		#region MMVariableEdit Units Variable Model - Time Display only

		public static readonly CxvPropertyDeclaration lbtuMaxTime_maxtime_Property = CxvPropertyDeclaration.Register(nameof(lbtuMaxTime_maxtime), typeof(MMRBatch_Setup_Operat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.MAX_TIME"
		});

		#endregion

		#region MMOptionGroup MultiMap Variable Model - Radio Button

		/// <summary>
		/// The radio group writes one string into OPT_TIME: the first option stores "TOT-CYCLE",
		/// the second "BAT-FEED". The XAML option buttons appear in the same order, so reordering
		/// either list changes which button writes which value.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrTime_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(ogrTime_MultiMap), typeof(MMRBatch_Setup_Operat_ViewModel), new CxvMultiMapProperty
		{
			Variables =
			{
				new CxvMultiMapVariable
				{
					// This name is only a key that each option's Values entry refers to; it must
					// match the Variable strings below exactly.
					Name = "ogrTime_cyctim",
					DataPath = "@main.Input.OPT_TIME"
				}
			},
			Options =
			{
				new CxvMultiMapOption
				{
					Display = "Total cycle time:",
					DisplayResourceKey = "MMRBatch_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Total_cycle_time_",
					Value = "ogrTime_MultiMapOption_1",

					Values =
					{
						new CxvMultiMapValue
						{
							// Must equal the Name declared in Variables above, or this option maps
							// to no variable.
							Variable = "ogrTime_cyctim",
							Value = "TOT-CYCLE"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Batch feed time:",
					DisplayResourceKey = "MMRBatch_Setup_Operat_ViewModel__CxvMultiMapOption_Display_Batch_feed_time_",
					Value = "ogrTime_MultiMapOption_2",

					Values =
					{
						new CxvMultiMapValue
						{
							Variable = "ogrTime_cyctim",
							Value = "BAT-FEED"
						}
					}
				}
			}
		});

		#endregion

		#region MMVariableEdit Units Variable Model Time Additional Data from CC Nodes

		/// <summary>
		/// Down time and feed time share the BATTIM enable test, so both fields switch on and off
		/// together.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtudown_down_Property = CxvPropertyDeclaration.Register(nameof(lbtudown_down), typeof(MMRBatch_Setup_Operat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.DOWN_TIME",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.BATTIM"
			}
		});

		#endregion

		#region MMVariableEdit Units Variable Model Time Additional Data from CC Nodes

		public static readonly CxvPropertyDeclaration lbtufeed_feed_Property = CxvPropertyDeclaration.Register(nameof(lbtufeed_feed), typeof(MMRBatch_Setup_Operat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.FEED_TIME",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.BATTIM"
			}
		});

		#endregion

		#region MMVariableEdit Units Variable Model Time Additional Data from CC Nodes

		/// <summary>
		/// Cycle time is enabled by CYCTIM, a different node from the feed and down time fields, so
		/// the two time modes can be enabled independently.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuCycTime_cycle_Property = CxvPropertyDeclaration.Register(nameof(lbtuCycTime_cycle), typeof(MMRBatch_Setup_Operat_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.CYCLE_TIME",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CYCTIM"
			}
		});

		#endregion

		/// <summary>
		/// The view model data object assigned to the MMSpinBox bound to Input:MAX_NPOINT
		/// </summary>
		/// <value>The bound view model data object.</value>
		public object spnMaxNpoint_maxpoint
		{
			get
			{
				return this.GetValue(spnMaxNpoint_maxpoint_Property);
			}
		}

		/// <summary>
		/// The view model data object assigned to the MMVariableEdit bound to Input:PRINT_TIME
		/// </summary>
		/// <value>The bound view model data object.</value>
		public object lbtuPrintTime_printtime
		{
			get
			{
				return this.GetValue(lbtuPrintTime_printtime_Property);
			}
		}

		/// <summary>
		/// The view model data object assigned to the MMVariableEdit bound to Input:MAX_TIME
		/// </summary>
		/// <value>The bound view model data object.</value>
		public object lbtuMaxTime_maxtime
		{
			get
			{
				return this.GetValue(lbtuMaxTime_maxtime_Property);
			}
		}

		/// <summary>
		/// The view model data object assigned to the MMOptionGroup bound to MultiMap: opt_time
		/// </summary>
		/// <value>The bound view model data object.</value>
		public object ogrTime_MultiMap
		{
			get
			{
				return this.GetValue(ogrTime_MultiMap_Property);
			}
		}

		/// <summary>
		/// The view model data object assigned to the MMVariableEdit bound to Input:DOWN_TIME
		/// </summary>
		/// <value>The bound view model data object.</value>
		public object lbtudown_down
		{
			get
			{
				return this.GetValue(lbtudown_down_Property);
			}
		}

		/// <summary>
		/// The view model data object assigned to the MMVariableEdit bound to Input:FEED_TIME
		/// </summary>
		/// <value>The bound view model data object.</value>
		public object lbtufeed_feed
		{
			get
			{
				return this.GetValue(lbtufeed_feed_Property);
			}
		}

		/// <summary>
		/// The view model data object assigned to the MMVariableEdit bound to Input:CYCLE_TIME
		/// </summary>
		/// <value>The bound view model data object.</value>
		public object lbtuCycTime_cycle
		{
			get
			{
				return this.GetValue(lbtuCycTime_cycle_Property);
			}
		}
	}

	/// <summary>
	/// MMRBatch_Setup_Operat is a <see cref="MMTabPage"/> control which is bound to a <see cref="MMRBatch_Setup_Operat_ViewModel"/>.
	/// </summary>
	[ProgId("MMRbatch.MMRBatch_Setup_Operat")]
	public partial class MMRBatch_Setup_Operat : MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MMRBatch_Setup_Operat"/> class.
		/// </summary>
		public MMRBatch_Setup_Operat()
		{
			// ViewModelType is set before InitializeComponent so the bindings created while
			// loading the XAML resolve against this view model type.
			this.ViewModelType = typeof(MMRBatch_Setup_Operat_ViewModel);

			InitializeComponent();
		}
	}
}
