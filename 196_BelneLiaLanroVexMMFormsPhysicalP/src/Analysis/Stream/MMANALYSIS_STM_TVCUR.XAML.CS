#region Namespace 
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Windows.Editors;
using Infragistics.Windows.OutlookBar;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite;
#endregion

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream {
  /// Analysis_Stm_Tvcur's input form
  [ProgId("MMAnalysis_Stm.MMAnalysis_Stm_Tvcur")]
  public partial class MMAnalysis_Stm_Tvcur : MMTabPage {
    /// <summary>
    /// Initializes a new instance of <see cref="MMAnalysis_Stm_Tvcur"/>.
    /// </summary>
    public MMAnalysis_Stm_Tvcur() {
	  this.ViewModelType = typeof(MMAnalysis_Stm_Tvcur_ViewModel);
      InitializeComponent();
      this.Loaded += new RoutedEventHandler(MMAnalysis_Stm_Tvcur_Loaded);
    }

    private void MMAnalysis_Stm_Tvcur_Loaded(object sender, RoutedEventArgs e) {
      System.Windows.Controls.Button innerButton = Infragistics.Windows.Utilities.GetDescendantFromName(CmdRunAnalysis, "PART_BUTTON") as System.Windows.Controls.Button;
      if (innerButton != null) {
        innerButton.Background = Brushes.LightGreen;
      }
    }
  }
}
