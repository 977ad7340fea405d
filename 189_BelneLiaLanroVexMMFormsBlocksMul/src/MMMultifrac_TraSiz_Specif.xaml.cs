/*
 * A tab page exposed to COM under a ProgId. Its constructor names the view-model type to pair with
 * the page and then builds the page's XAML-defined layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Grid;
using BelneLia.LanroVex.MMControls.UI;
using BelneLia.LanroVex.ViewModel;


using BelneLia.CydaRa.CxsViewModel;
      
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	[ProgId("MMMultifrac.MMMultifrac_TraSiz_Specif")]
	public partial class MMMultifrac_TraSiz_Specif : MMTabPage
	{
		public MMMultifrac_TraSiz_Specif()
			: base()
		{
			this.ViewModelType = typeof(MMMultifrac_TraSiz_Specif_ViewModel);
			this.InitializeComponent();
		}
	}
}
