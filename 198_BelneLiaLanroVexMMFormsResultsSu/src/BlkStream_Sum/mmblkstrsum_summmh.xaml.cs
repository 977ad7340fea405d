/*
 * A tab page for stream summary results that sets its view model type before loading its XAML and
 * reports through that view model whether material results exist. When a Unity container is
 * supplied, it may append a legacy material tab to MMSSTab1.
 */
using System.Windows;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering;
using System.Windows.Controls;
using BelneLia.CydaRa;
using Microsoft.Practices.Composite.Presentation.Regions;

#pragma warning disable 1591
namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
  /// <summary>
  /// Interaction logic for MMBlkStrSum_SummMH.xaml
  /// </summary>
  [ProgId("MMBlkStrSum.MMBlkStrSum_SummMH")]
  public partial class MMBlkStrSum_SummMH : MMTabTemplate, IStreamResultsTabTemplate
  {
    public bool HasMaterialResultsToDisplay
    {
      get
      {
        // If ViewModel is null or not a StreamSummaryViewModel, the cast gives null and the
        // property returns false.
        var ssVM = ViewModel as StreamSummaryViewModel;
        if (ssVM != null)
          return ssVM.HasMaterialResultsToDisplay;
        return false;
      }
    }

    public MMBlkStrSum_SummMH()
    {
      // Assigned before InitializeComponent, so the type is already set while the XAML loads.
      ViewModelType = typeof(MMBlkStrSum_SummMH_ViewModel);
      InitializeComponent();
    }

    protected override void OnUnityContainerChanged(IUnityContainer oldContainer, IUnityContainer newContainer)
    {
      // The tab is added before the base class handles the container change; a null new container
      // adds nothing.
      UpdateTabs(newContainer);
      base.OnUnityContainerChanged(oldContainer, newContainer);
    }

    void UpdateTabs(IUnityContainer container)
    {
      if (container == null)
        return;

      // The legacy tab is added only when this registry check is true for the given container.
      if (!MMControlHelper.IsRegistryOpen(container, "KeepOldStreamSummaryForm"))
        return;

      var tab0 = new MMTabItem
      {
        VariablePath = "tab0_var",
        Header = "Material(old)",
        ContentType = typeof(MMBlkStrSum_Summar_Materi),
      };
      // Every call that gets this far appends another tab.
      MMSSTab1.Items.Add(tab0);
    }
  }
}
#pragma warning restore 1591
