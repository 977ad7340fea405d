/*
 * Defines the equipment heat transfer sheet as a view model with six registered properties and a
 * tab page that names it. Three properties read the input variables WALLHTC, CPEQP and MPLEQP, and
 * one maps a checkbox to EQPHCP as YES or NO. The other two are group-box properties that take
 * their enabled state from logical tests on node data. All six declarations are built in the
 * static constructor, and each public getter hands its declaration to GetValue.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows.Data;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using IValueConverter = System.Windows.Data.IValueConverter;
using CheckState = System.Windows.Forms.CheckState;
using Binding = System.Windows.Data.Binding;
using ComboBox = System.Windows.Controls.ComboBox;
using Application = System.Windows.Application;
using ListBox = System.Windows.Controls.ListBox;
using UserControl = System.Windows.Controls.UserControl;
using TextBox = System.Windows.Controls.TextBox;
using Clipboard = System.Windows.Clipboard;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
	// Class MMPipe_Dynam_Eqht_ViewModel
	// Define the properties in Pipe/Dynamics/Equipment Heat Transfer sheet
	public class MMPipe_Dynam_Eqht_ViewModel : MMTabPageViewModel
	{
		#region Static Property Declarations

		public static readonly CxvPropertyDeclaration MMFrame2_state_Property;
		public static readonly CxvPropertyDeclaration MMLBUText1_wallhtc_Property;
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
		public static readonly CxvPropertyDeclaration LbtuDynEqpHCCp_cpeqp_Property;
		public static readonly CxvPropertyDeclaration lbtuDynEqpHCM_mpleqp_Property;
		public static readonly CxvPropertyDeclaration ChkDynEqHT1_eqphcp_Property;

		#endregion

		/// <summary>
		/// Each getter returns an untyped object straight from GetValue, so a binding gets whatever
		/// the declaration's property kind supplies.
		/// </summary>
		public object MMFrame2_state
		{
			get { return GetValue( MMPipe_Dynam_Eqht_ViewModel.MMFrame2_state_Property ); }
		}
		public object MMLBUText1_wallhtc
		{
			get { return GetValue( MMPipe_Dynam_Eqht_ViewModel.MMLBUText1_wallhtc_Property ); }
		}
		public object MMFrame1_state
		{
			get { return GetValue( MMPipe_Dynam_Eqht_ViewModel.MMFrame1_state_Property ); }
		}
		public object LbtuDynEqpHCCp_cpeqp
		{
			get { return GetValue( MMPipe_Dynam_Eqht_ViewModel.LbtuDynEqpHCCp_cpeqp_Property ); }
		}
		public object lbtuDynEqpHCM_mpleqp
		{
			get { return GetValue( MMPipe_Dynam_Eqht_ViewModel.lbtuDynEqpHCM_mpleqp_Property ); }
		}
		public object ChkDynEqHT1_eqphcp
		{
			get { return GetValue( MMPipe_Dynam_Eqht_ViewModel.ChkDynEqHT1_eqphcp_Property ); }
		}

		#region Constructor
		public MMPipe_Dynam_Eqht_ViewModel()
		{
		}
		#endregion

		#region Static Constructor

		/// <summary>
		/// All six readonly fields are assigned here rather than at their declarations;
		/// registration order differs from declaration order, and each field is set once before any
		/// instance or static member is used.
		/// </summary>
		static MMPipe_Dynam_Eqht_ViewModel()
		{
			// MMFrame2
			MMFrame2_state_Property = CxvPropertyDeclaration.Register( "MMFrame2_state", typeof( MMPipe_Dynam_Eqht_ViewModel ), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHT0F3" } } );

			// MMLBUText1
			MMLBUText1_wallhtc_Property = CxvPropertyDeclaration.Register( "MMLBUText1_wallhtc", typeof( MMPipe_Dynam_Eqht_ViewModel ), new CxvVariableProperty { DataPath = "@main.Input.WALLHTC" } );

			// MMFrame1
			MMFrame1_state_Property = CxvPropertyDeclaration.Register( "MMFrame1_state", typeof( MMPipe_Dynam_Eqht_ViewModel ), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHT0F2" } } );

			// LbtuDynEqpHCCp
			LbtuDynEqpHCCp_cpeqp_Property = CxvPropertyDeclaration.Register( "LbtuDynEqpHCCp_cpeqp", typeof( MMPipe_Dynam_Eqht_ViewModel ), new CxvVariableProperty { DataPath = "@main.Input.CPEQP" } );

			// lbtuDynEqpHCM
			lbtuDynEqpHCM_mpleqp_Property = CxvPropertyDeclaration.Register( "lbtuDynEqpHCM_mpleqp", typeof( MMPipe_Dynam_Eqht_ViewModel ), new CxvVariableProperty { DataPath = "@main.Input.MPLEQP" } );

			// ChkDynEqHT1
			ChkDynEqHT1_eqphcp_Property = CxvPropertyDeclaration.Register( "ChkDynEqHT1_eqphcp", typeof( MMPipe_Dynam_Eqht_ViewModel ), new CxvBooleanProperty { DataPath = "@main.Input.EQPHCP", TrueValue = "YES", FalseValue = "NO", DefaultValue = false } );
		}

		#endregion
	}

	// Pipe/Dynamics/Equipment Heat Transfer sheet
	[ProgId( "MMPipe.MMPipe_Dynam_Eqht" )]
	public partial class MMPipe_Dynam_Eqht : MMTabPage
	{
		#region Constructor

		public MMPipe_Dynam_Eqht()
		{
			// Ties this page to its view model type before InitializeComponent loads the XAML
			// content.
			ViewModelType = typeof ( MMPipe_Dynam_Eqht_ViewModel );
			InitializeComponent();
		}
		#endregion
	}
}
