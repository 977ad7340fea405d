/*
 * Builds a WPF tab page from its XAML markup and, through the inherited ViewModelType property,
 * names the view model class behind it; the ProgId attribute registers a COM name.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.Infrastructure.ViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
  /// <summary>
  /// Interaction logic for MMBatchSepAdsorbentSlab.xaml
  /// </summary>
  [ProgId("MMBatchSep_AdsorbentSlab_Properties")]
  public partial class MMBatchSepAdsorbentSlab : MMTabPage
  {
    #region constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public MMBatchSepAdsorbentSlab()
    {
      // Loads the XAML-defined controls for this page.
      InitializeComponent();
      // Stores the view model's type, not an instance of it.
      ViewModelType = typeof(MMBatchSepAdsorbentSlab_ViewModel);
    }
    #endregion
  }
}
