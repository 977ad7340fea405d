/*
 * Code-behind for a tab page that names MMHXFlux_Input_Specif_ViewModel as its view model type and
 * then loads its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ContextualHelp;
using BelneLia.LanroVex.MMControls.SpecialCommandActions;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
	/// <summary>
	/// Interaction logic for MMHXFlux_Input_Specif.xaml
	/// </summary>		
	[ProgId("MMHXFlux.MMHXFlux_Input_Specif")]
	public partial class MMHXFlux_Input_Specif : MMTabPage
	{
		public MMHXFlux_Input_Specif()
		{
            // Set before InitializeComponent, so the view model type is already assigned when the
            // XAML content is built.
            this.ViewModelType = typeof(MMHXFlux_Input_Specif_ViewModel);
            InitializeComponent();
		}
	}

}
