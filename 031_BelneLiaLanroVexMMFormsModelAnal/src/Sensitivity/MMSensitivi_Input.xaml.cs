/*
 * Sensitivity input tab page: the constructor names MMSensitivi_Input_ViewModel as its view-model
 * type, then loads the XAML layout through InitializeComponent.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
  /// <summary>
  /// Interaction logic for MMSensitivi_Input.xaml
  /// </summary>
  [ProgId("MMSensitivity.MMSensitivi_Input")]
  public partial class MMSensitivi_Input : MMTabTemplate
  {
    public MMSensitivi_Input()
    {
      this.ViewModelType = typeof(MMSensitivi_Input_ViewModel);

      InitializeComponent();
    }
  }
}
