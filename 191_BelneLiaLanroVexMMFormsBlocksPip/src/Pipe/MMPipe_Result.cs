/*
 * Defines the results sheet as a view model of output variables grouped into five tabs, plus a
 * page built on MMTabTemplate rather than MMTabPage. Seven properties read paths under
 * @main.Output, and one reads the parameter named select. Five tab-item properties list, as
 * @-prefixed names, which of those properties each tab may reach. Declarations are registered in
 * static field initializers instead of a static constructor, and each public getter passes its
 * declaration to GetValue.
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
	// Class MMPipe_Result_ViewModel
	// Define the properties in Pipe/Results sheet
	public class MMPipe_Result_ViewModel : MMTabPageViewModel
	{
		#region Static Property Declarations

		/// <summary>
		/// Initialized inline, these run in textual order when the type is first used; grdpro2 and
		/// grdpro1 sit apart in this list, and tab5_var names them together.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdpro2_Property = CxvPropertyDeclaration.Register( "grdpro2", typeof( MMPipe_Result_ViewModel ), new CxvVariableProperty { DataPath = "@main.Output.PRES_OUT2" } );
		public static readonly CxvPropertyDeclaration prof1_Property = CxvPropertyDeclaration.Register( "prof1", typeof( MMPipe_Result_ViewModel ), new CxvVariableProperty { DataPath = "@main.Output.LENGTH_OUT" } );
		public static readonly CxvPropertyDeclaration prof2_Property = CxvPropertyDeclaration.Register( "prof2", typeof( MMPipe_Result_ViewModel ), new CxvVariableProperty { DataPath = "@main.Output.PPRES" } );
		public static readonly CxvPropertyDeclaration prof3_Property = CxvPropertyDeclaration.Register( "prof3", typeof( MMPipe_Result_ViewModel ), new CxvVariableProperty { DataPath = "@main.Output.DENS_PPRES" } );
		/// <summary>
		/// Unlike its neighbours, this path goes one level deeper, into the Prop Data node of the
		/// output.
		/// </summary>
		public static readonly CxvPropertyDeclaration proper1_Property = CxvPropertyDeclaration.Register( "proper1", typeof( MMPipe_Result_ViewModel ), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.PROPS" } );
		public static readonly CxvPropertyDeclaration grdpro1_Property = CxvPropertyDeclaration.Register( "grdpro1", typeof( MMPipe_Result_ViewModel ), new CxvVariableProperty { DataPath = "@main.Output.TEMP_OUT2" } );
		/// <summary>
		/// The only declaration not tied to a data path: it reads a named parameter, select, rather
		/// than a model variable.
		/// </summary>
		public static readonly CxvPropertyDeclaration select_Property = CxvPropertyDeclaration.Register( "select", typeof( MMPipe_Result_ViewModel ), new CxvParameterProperty { Parameter = "select" } );
		public static readonly CxvPropertyDeclaration bal1_Property = CxvPropertyDeclaration.Register( "bal1", typeof( MMPipe_Result_ViewModel ), new CxvVariableProperty { DataPath = "@main.Output.BAL_MOLI_TFL" } );
		/// <summary>
		/// The @ strings name properties registered in this class, so renaming one of them means
		/// updating every tab list that mentions it; prof1, for example, appears here and again in
		/// tab3_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register( "tab1_var", typeof( MMPipe_Result_ViewModel ), new CxvTabItemProperty { AccessibleDataPaths = { "@prof1" } } );
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register( "tab2_var", typeof( MMPipe_Result_ViewModel ), new CxvTabItemProperty { AccessibleDataPaths = { "@bal1" } } );
		/// <summary>
		/// Reaches three properties at once: prof1 (LENGTH_OUT), prof2 (PPRES) and prof3
		/// (DENS_PPRES), so this tab covers the whole prof group.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register( "tab3_var", typeof( MMPipe_Result_ViewModel ), new CxvTabItemProperty { AccessibleDataPaths = { "@prof1", "@prof2", "@prof3" } } );
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register( "tab4_var", typeof( MMPipe_Result_ViewModel ), new CxvTabItemProperty { AccessibleDataPaths = { "@proper1" } } );
		/// <summary>
		/// Pairs grdpro1 (TEMP_OUT2) with grdpro2 (PRES_OUT2), the two grdpro outputs declared at
		/// opposite ends of the list.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register( "tab5_var", typeof( MMPipe_Result_ViewModel ), new CxvTabItemProperty { AccessibleDataPaths = { "@grdpro1", "@grdpro2" } } );

		#endregion

		public object grdpro2
		{
			get { return GetValue( MMPipe_Result_ViewModel.grdpro2_Property ); }
		}
		public object prof1
		{
			get { return GetValue( MMPipe_Result_ViewModel.prof1_Property ); }
		}
		public object prof2
		{
			get { return GetValue( MMPipe_Result_ViewModel.prof2_Property ); }
		}
		public object prof3
		{
			get { return GetValue( MMPipe_Result_ViewModel.prof3_Property ); }
		}
		public object proper1
		{
			get { return GetValue( MMPipe_Result_ViewModel.proper1_Property ); }
		}
		public object grdpro1
		{
			get { return GetValue( MMPipe_Result_ViewModel.grdpro1_Property ); }
		}
		public object select
		{
			get { return GetValue( MMPipe_Result_ViewModel.select_Property ); }
		}
		public object bal1
		{
			get { return GetValue( MMPipe_Result_ViewModel.bal1_Property ); }
		}
		public object tab1_var
		{
			get { return GetValue( MMPipe_Result_ViewModel.tab1_var_Property ); }
		}
		public object tab2_var
		{
			get { return GetValue( MMPipe_Result_ViewModel.tab2_var_Property ); }
		}
		public object tab3_var
		{
			get { return GetValue( MMPipe_Result_ViewModel.tab3_var_Property ); }
		}
		public object tab4_var
		{
			get { return GetValue( MMPipe_Result_ViewModel.tab4_var_Property ); }
		}
		public object tab5_var
		{
			get { return GetValue( MMPipe_Result_ViewModel.tab5_var_Property ); }
		}

		#region Constructor
		public MMPipe_Result_ViewModel()
		{
		}
		#endregion
	}

	// Pipe/Results sheet
	[ProgId( "MMPipe.MMPipe_Result" )]
	public partial class MMPipe_Result : MMTabTemplate
	{
		#region Constructor

		public MMPipe_Result()
		{
			// As in the other sheets, the view model type is set before InitializeComponent builds
			// the XAML content.
			ViewModelType = typeof ( MMPipe_Result_ViewModel );
			InitializeComponent();
		}
		#endregion
	}
}
