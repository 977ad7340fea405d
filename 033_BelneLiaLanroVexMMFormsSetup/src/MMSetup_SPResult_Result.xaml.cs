/*
 * Code-behind for a WPF tab page that names its view model type before loading the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
  [ProgId("MMSetup.MMSetup_SPResult_Result")]
  public partial class MMSetup_SPResult_Result : MMTabPage
  {
    public MMSetup_SPResult_Result()
    {
      base.ViewModelType = typeof(MMSetup_SPResult_Result_ViewModel);
      this.InitializeComponent();
    }
  }
}
