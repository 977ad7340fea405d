/*
 * Code-behind for the sequential modular integrator tab page. The constructor loads the XAML
 * layout and then sets ViewModelType to MMBatchOptions_SequentialModular_Integrator_ViewModel,
 * whose declarations tie the page's fields to integrator settings under @main.Input.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options
{
/// <summary>
/// Interaction logic for MMBatchOptions_SequentialModular_Integrator.xaml
/// </summary>
[ProgId("MMBatchOptions.MMBatchOptions_SequentialModular_Integrator")]
public partial class MMBatchOptions_SequentialModular_Integrator : MMTabPage
{
  public MMBatchOptions_SequentialModular_Integrator()
  {
    this.InitializeComponent();

    this.ViewModelType =  typeof(MMBatchOptions_SequentialModular_Integrator_ViewModel);
  }
}
}
