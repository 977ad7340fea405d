/*
 * Code-behind for a tab template that sets MMSetup_Stratt_ViewModel as its view model type before
 * loading its XAML.
 */
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
  [ProgId("MMSetup.MMSetup_Stratt")]
  public partial class MMSetup_Stratt : MMTabTemplate
  {
    public MMSetup_Stratt()
    {
      base.ViewModelType = typeof(MMSetup_Stratt_ViewModel);
      this.InitializeComponent();
    }
  }
}
