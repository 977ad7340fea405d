using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
[ProgId("MMMultifrac.MMMultifrac_FRatio")]
public partial class MMMultifrac_FRatio : MMTabTemplate
{
  /// <summary>
  /// ViewModelType is assigned before InitializeComponent, so it is already set while the XAML
  /// content is built.
  /// </summary>
  public MMMultifrac_FRatio()
  {
     /// Setting the corresponding view model type of this RunType.
     this.ViewModelType = typeof(MMMultifrac_FRatio_ViewModel);
     this.InitializeComponent();
  }
}

}
