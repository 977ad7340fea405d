/*
 * Wires a tab page to its view model: the constructor names MMRadfrac_TraRat_Profil_ViewModel as
 * the page's view model type before building the XAML content.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;




namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
   [ProgId("MMRadfrac.MMRadfrac_TraRat_Profil")]
   public partial class MMRadfrac_TraRat_Profil:MMTabPage
   {
    	public MMRadfrac_TraRat_Profil()
    	{
            // ViewModelType is set before InitializeComponent, so the type is already in place
            // when the markup is loaded.
            ViewModelType = typeof(MMRadfrac_TraRat_Profil_ViewModel);
    		this.InitializeComponent();
       }
   }
}
