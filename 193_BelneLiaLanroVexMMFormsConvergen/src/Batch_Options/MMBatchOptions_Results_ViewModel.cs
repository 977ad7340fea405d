/*
 * Declares an empty results view model, so all it exposes comes from
 * MMBatchProcessTabPageViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options
{
  public class MMBatchOptions_Results_ViewModel : MMBatchProcessTabPageViewModel
  {
  }
}
