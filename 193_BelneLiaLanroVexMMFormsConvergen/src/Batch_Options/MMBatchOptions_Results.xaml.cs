/*
 * Code-behind for the results tab template; unlike the other constructors shown, it sets
 * ViewModelType to MMBatchOptions_Results_ViewModel before InitializeComponent loads the XAML
 * rather than after.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options
{
  /// <summary>
  /// Interaction logic for MMBatchOptions_Results.xaml
  /// </summary>
  [ProgId("MMBatchOptions.MMBatchOptions_Results")]
  public partial class MMBatchOptions_Results : MMTabTemplate
  {
    public MMBatchOptions_Results()
    {
      this.ViewModelType = typeof(MMBatchOptions_Results_ViewModel);
      InitializeComponent();
    }
  }
}
