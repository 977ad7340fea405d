/*
 * Code-behind for the tearing options tab page: the constructor loads the XAML layout first and
 * then sets ViewModelType to MMBatchOptions_EOBased_Tear_ViewModel, the class that declares the
 * page's bound properties.
 */
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options
{
/// <summary>
/// Interaction logic for MMBatchOptions_EOBased_Tear.xaml
/// </summary>
[ProgId("MMBatchOptions.MMBatchOptions_EOBased_Tear")]
public partial class MMBatchOptions_EOBased_Tear : MMTabPage
{
  public MMBatchOptions_EOBased_Tear()
  {
    this.InitializeComponent();

    this.ViewModelType =  typeof(MMBatchOptions_EOBased_Tear_ViewModel);
  }
}
}
