/*
 * Code-behind for a tab page that sets MMCryst_Setup_Solubi_ViewModel as its ViewModelType and
 * then builds the XAML-defined layout through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
	/// <summary>
	/// Interaction logic for MMCryst_Setup_Solubi.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMCryst.MMCryst_Setup_Solubi")]
	public partial class MMCryst_Setup_Solubi : MMTabPage
	{
		public MMCryst_Setup_Solubi()
		{
			this.ViewModelType                   = typeof(MMCryst_Setup_Solubi_ViewModel);
			this.InitializeComponent();
		}
	}
}
