/*
 * Declares the view model and tab page for a sheet whose only bound value is a three-choice
 * selector for the discretization method. The view model's static constructor builds a multi-map
 * that ties the variable cboDiscrMeth_DISCR_METH to @main.Input.DISCR_METH and lists three
 * options. It then registers that map under the name cboDiscrMeth_MultiMap, and the instance
 * property reads it back through GetValue. The tab page only names the view model type and loads
 * its XAML content.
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
	// Class MMPipe_Dynam_Advanc_ViewModel
	// Define the properties in Pipe/Dynamics/Advanced sheet
	public class MMPipe_Dynam_Advanc_ViewModel : MMTabPageViewModel
	{
		#region Static Property Declarations

		/// <summary>
		/// Assigned once, in the static constructor below; the runtime runs that constructor before
		/// any instance exists, so the getter never reads this field unset.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDiscrMeth_MultiMap_Property;

		#endregion

		public object cboDiscrMeth_MultiMap
		{
			get { return GetValue( MMPipe_Dynam_Advanc_ViewModel.cboDiscrMeth_MultiMap_Property ); }
		}

		#region Constructor
		public MMPipe_Dynam_Advanc_ViewModel()
		{
		}
		#endregion

		#region Static Constructor

		static MMPipe_Dynam_Advanc_ViewModel()
		{
			// cboDiscrMeth
			var cboDiscrMethDiscrModeMapProperty = new CxvMultiMapProperty();
			// This Name is repeated as a plain string in every option's Values entry below, so a
			// rename must change all four places together.
			cboDiscrMethDiscrModeMapProperty.Variables.Add( new CxvMultiMapVariable { Name = "cboDiscrMeth_DISCR_METH", DataPath = "@main.Input.DISCR_METH" } );
			// Each option pairs a display text and a distinct Value identifier with one variable
			// setting; this first one, shown as BFD1 and identified as
			// cboDiscrMeth_MultiMapOption_1, pairs cboDiscrMeth_DISCR_METH with the string BFD1.
			cboDiscrMethDiscrModeMapProperty.Options.Add( new CxvMultiMapOption { Display = "BFD1", DisplayResourceKey = "MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Display_BFD1", Value = "cboDiscrMeth_MultiMapOption_1", Prompt = "First order backward finite differencing", PromptResourceKey = "MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Prompt_First_order_backward_finite_differencing", Values = { new CxvMultiMapValue { Variable = "cboDiscrMeth_DISCR_METH", Value = "BFD1" } } } );
			cboDiscrMethDiscrModeMapProperty.Options.Add( new CxvMultiMapOption { Display = "BFD2", DisplayResourceKey = "MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Display_BFD2", Value = "cboDiscrMeth_MultiMapOption_2", Prompt = "Second order backward finite differencing", PromptResourceKey = "MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Prompt_Second_order_backward_finite_differencing", Values = { new CxvMultiMapValue { Variable = "cboDiscrMeth_DISCR_METH", Value = "BFD2" } } } );
			cboDiscrMethDiscrModeMapProperty.Options.Add( new CxvMultiMapOption { Display = "UBFD4", DisplayResourceKey = "MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Display_UBFD4", Value = "cboDiscrMeth_MultiMapOption_3", Prompt = "Fourth order upwind finite differencing", PromptResourceKey = "MMPipe_Dynam_Advanc_ViewModel__CxvMultiMapOption_Prompt_Fourth_order_upwind_finite_differencing", Values = { new CxvMultiMapValue { Variable = "cboDiscrMeth_DISCR_METH", Value = "UBFD4" } } } );
			// The registered name matches the public property above, whose getter reads through
			// this declaration.
			cboDiscrMeth_MultiMap_Property = CxvPropertyDeclaration.Register( "cboDiscrMeth_MultiMap", typeof( MMPipe_Dynam_Advanc_ViewModel ), cboDiscrMethDiscrModeMapProperty );
		}

		#endregion
	}

	// Pipe/Dynamics/Advanced sheet
	[ProgId( "MMPipe.MMPipe_Dynam_Advanc" )]
	public partial class MMPipe_Dynam_Advanc : MMTabPage
	{
		#region Constructor

		public MMPipe_Dynam_Advanc()
		{
			// Set before InitializeComponent, so the view model type is already assigned when the
			// XAML content is built.
			ViewModelType = typeof ( MMPipe_Dynam_Advanc_ViewModel );
			InitializeComponent();
		}
		#endregion
	}
}
