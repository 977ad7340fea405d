/*
 * Tab page registered under a COM ProgId; its constructor names MMCryst_Setup_Flash_ViewModel as
 * its view model, then loads the XAML layout.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
	[System.Runtime.InteropServices.ProgId("MMCryst.MMCryst_Setup_Flash")]
	public partial class MMCryst_Setup_Flash : MMTabPage
	{

		public MMCryst_Setup_Flash()
		{
			ViewModelType = typeof(MMCryst_Setup_Flash_ViewModel);
			InitializeComponent();
		}


	}
}
