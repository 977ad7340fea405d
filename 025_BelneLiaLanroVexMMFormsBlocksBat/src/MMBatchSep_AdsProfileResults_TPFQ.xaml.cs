using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
  /// <summary>
  /// BATCHSEP Profiles-Results-TPFQ form
  /// </summary>
  [ProgId("MMBatchSep.MMBatchSep_AdsProfileResults_TPFQ")]
  public partial class MMBatchSep_AdsProfileResults_TPFQ : MMTabPage
  {
    /// <summary>
    /// The stage field sets dependency property
    /// </summary>
    public static readonly DependencyProperty StageFieldSetsProperty = DependencyProperty.Register(
      "StageFieldSets", typeof (string), typeof (MMBatchSep_AdsProfileResults_TPFQ),
      new FrameworkPropertyMetadata(OnStageFieldSetsPropertyChanged));

    /// <summary>
    /// The loaded flag, true if the control is loaded
    /// </summary>
    private bool _loaded;

    /// <summary>
    /// Initializes a new instance of the <see cref="MMBatchSep_AdsProfileResults_TPFQ" /> class.
    /// </summary>
    public MMBatchSep_AdsProfileResults_TPFQ()
    {
      InitializeComponent();
      ViewModelType = typeof (MMBatchSep_AdsProfileResults_TPFQ_ViewModel);
      Loaded += MMBatchSep_AdsProfileResults_TPFQ_Loaded;
    }

    /// <summary>
    /// Gets or sets the comma separated list of visible stage field keys
    /// </summary>
    public string StageFieldSets
    {
      get { return (string)GetValue(StageFieldSetsProperty); }
      set { SetValue(StageFieldSetsProperty, value); }
    }

    /// <summary>
    /// Performs the data binding of the stage field sets
    /// </summary>
    /// <param name="e"></param>
    protected override void OnInitialized ( System.EventArgs e )
    {
      // Binds to the data context's StageFieldSets one way; each new value calls the change
      // handler, which refilters the grid.
      this.SetBinding(MMBatchSep_AdsProfileResults_TPFQ.StageFieldSetsProperty, new System.Windows.Data.Binding("StageFieldSets") { Mode = System.Windows.Data.BindingMode.OneWay });
      base.OnInitialized(e);
    }

    /// <summary>
    /// The loaded event's delegate
    /// Update the ads fields
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Event arguments</param>
    private void MMBatchSep_AdsProfileResults_TPFQ_Loaded(object sender, RoutedEventArgs e)
    {
      if (_loaded)
      {
        return;
      }
      // Set before updating so a second Loaded, such as after the tab is re-parented, does not
      // refilter again.
      _loaded = true;
      UpdateStageAdsDataGridFields();
    }

    /// <summary>
    /// Update the display of ads datagrid fields according to the field set
    /// </summary>
    public void UpdateStageAdsDataGridFields()
    {
      // A null or empty field set changes nothing, so columns collapsed by an earlier set stay
      // collapsed.
      if (string.IsNullOrEmpty(this.StageFieldSets))
      {
        return;
      }
      // Keys are compared exactly as split, so a space after a comma or a case difference leaves
      // that column collapsed; duplicate keys are harmless.
      var list = new List<string> ( this.StageFieldSets.Split(','));
      // Only the first option filters columns; with the second option, or none checked, visibility
      // is left as the last update set it.
      if (this.ProfilesResultTPFQ_opt1.IsChecked == true)
      {
        foreach (AdsField field in this.grdStageTPFQ.Fields)
        {
          // Fields with no key are never hidden or shown here, so unkeyed columns keep their own
          // visibility.
          if (!string.IsNullOrEmpty(field.Key))
          {
            if (!list.Contains(field.Key))
            {
              field.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
              field.Visibility = System.Windows.Visibility.Visible;
            }
          }
        }
      }
    }

    /// <summary>
    /// Property change notification delegate.
    /// </summary>
    /// <param name="d">The dependency object change currently</param>
    /// <param name="e">The event argument</param>
    private static void OnStageFieldSetsPropertyChanged(
      DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      (d as MMBatchSep_AdsProfileResults_TPFQ).UpdateStageAdsDataGridFields();
    }
  }
}
