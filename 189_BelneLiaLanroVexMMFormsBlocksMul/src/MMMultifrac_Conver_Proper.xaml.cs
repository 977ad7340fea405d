/*
 * Code-behind for a tab page: the constructor sets ViewModelType to the Conver_Proper view model,
 * then InitializeComponent loads the markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	[ProgId("MMMultifrac.MMMultifrac_Conver_Proper")]
	public partial class MMMultifrac_Conver_Proper : MMTabPage
	{
		public MMMultifrac_Conver_Proper()
		{
			base.ViewModelType = typeof(MMMultifrac_Conver_Proper_ViewModel);
			InitializeComponent();
		}
	}
}
