/*
 * Same pattern as the adsorbent slab page: the constructor loads the page's XAML controls and then
 * assigns the view model type the MMTabPage base exposes, under its own COM ProgId.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.Infrastructure.ViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
  /// <summary>
  /// Interaction logic for MMBatchSep_AdsProfileResults_Properties.xaml
  /// </summary>
  [ProgId("MMBatchSep_AdsProfileResults_Properties")]
  public partial class MMBatchSep_AdsProfileResults_Properties : MMTabPage
  {
    #region constructors

    public MMBatchSep_AdsProfileResults_Properties()
    {
      // Builds the XAML-declared elements before the view model type is set.
      InitializeComponent();
      // Pairs this page with its results view model.
      ViewModelType = typeof(MMBatchSep_AdsProfileResults_Properties_ViewModel);
    }
    #endregion
  }
}
