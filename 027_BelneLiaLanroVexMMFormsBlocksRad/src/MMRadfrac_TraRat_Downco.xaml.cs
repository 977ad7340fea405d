/*
 * Code-behind for a tab page that, before building its XAML content, names
 * MMRadfrac_TraRat_Downco_ViewModel as the view model type for the MMTabPage base to use; the
 * class adds no other behaviour.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_TraRat_Downco.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_TraRat_Downco")]
    public partial class MMRadfrac_TraRat_Downco : MMTabPage
    {
      public MMRadfrac_TraRat_Downco()
      {
        ViewModelType = typeof(MMRadfrac_TraRat_Downco_ViewModel);
        InitializeComponent();
      }
    }
}
