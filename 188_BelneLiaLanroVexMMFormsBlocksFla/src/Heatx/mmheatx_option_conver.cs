using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Markup;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;

using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
	[ProgId("MMHeatx.MMHeatx_option_conver")]
	/// <summary>
	/// Interaction logic for MMHeatx_option_conver.xaml
	/// <remarks>
	/// Markup ViewModel Type: MMHeatx_option_conver_ViewModel</remarks>
	/// </summary>
	public partial class MMHeatx_option_conver : MMTabPage
	{
		/// <summary>
		/// Code-behind for the convergence options tab page; the view model type is named here, not
		/// in the markup.
		/// </summary>
		public MMHeatx_option_conver()
		{
			// Set before InitializeComponent so the view model type is already known while the
			// XAML elements are created.
			ViewModelType = typeof(MMHeatx_option_conver_ViewModel);
			InitializeComponent();
		}

	} // end of public MMHeatx_option_conver : MMTabPage

} // end of namespace
