/*
 * Binds a tab page to MMMultifrac_FRatio_FlwRat_ViewModel by setting ViewModelType, then loads its
 * XAML markup through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
[ProgId("MMMultifrac.MMMultifrac_FRatio_FlwRat")]
public partial class MMMultifrac_FRatio_FlwRat : MMTabPage
{
  public MMMultifrac_FRatio_FlwRat()
  {
     /// Setting the corresponding view model type of this RunType.
     this.ViewModelType = typeof(MMMultifrac_FRatio_FlwRat_ViewModel);
     this.InitializeComponent();
  }
}

}
