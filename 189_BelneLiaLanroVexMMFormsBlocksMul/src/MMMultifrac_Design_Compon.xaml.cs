/*
 * Code-behind for the component tab page; the constructor sets ViewModelType to
 * MMMultifrac_Design_Compon_ViewModel before InitializeComponent loads its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	[ProgId("MMMultifrac.MMMultifrac_Design_Compon")]
	public partial class MMMultifrac_Design_Compon : MMTabPage
	{
		public MMMultifrac_Design_Compon()
		{
			base.ViewModelType = typeof(MMMultifrac_Design_Compon_ViewModel);
			InitializeComponent();
		}
	}
}
