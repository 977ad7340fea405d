/*
 * Declares the COM-visible tab page for binary analysis, which sets
 * MMAnalysis_BiAnalysis_DB_ViewModel as its view model type before it loads its markup.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
  [ProgId("MMAnalysis_Bi.MMAnalysis_BiAnalysis_DB")]
  public partial class MMAnalysis_BiAnalysis_DB : MMTabPage
  {

    public MMAnalysis_BiAnalysis_DB()
    {
      ViewModelType = typeof(MMAnalysis_BiAnalysis_DB_ViewModel);
      InitializeComponent();

    }
  }
}
