/*
 * Hosts the tab page for MMMultifrac_TraRat_Downco_ViewModel, setting ViewModelType before
 * InitializeComponent loads the XAML.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	/// <summary>
	/// Interaction logic for MMMultifrac_TraRat_Downco.xaml
	/// </summary>
    [ProgId("MMMultifrac.MMMultifrac_TraRat_Downco")]
	public partial class MMMultifrac_TraRat_Downco : MMTabPage
	{
        public MMMultifrac_TraRat_Downco()
		{
            ViewModelType = typeof(MMMultifrac_TraRat_Downco_ViewModel);
            this.InitializeComponent();
		}
    }
}
