/*
 * Constructs a results tab page: it names MMResults_BinTDepUni_ViewModel as its view model type,
 * builds the XAML content, and then gives each of its two grids its own read-only data retriever.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_UNIFAC_Group
{
  [ProgId("MMResultsBinUni.MMResults_BinTDepUni")]
  public partial class MMResults_BinTDepUni : MMTabPage
  {
    public MMResults_BinTDepUni()
    {
      this.ViewModelType = typeof (MMResults_BinTDepUni_ViewModel);
      this.InitializeComponent();
      // Must come after InitializeComponent, which assigns the named grid fields; before that call
      // grdStatus and grdParameters are still null.
      this.grdStatus.DataRetriever = (IMMScrollAreaMSDataRetriever) new ReadOnlyViewModelDataRetriever();
      this.grdParameters.DataRetriever = (IMMScrollAreaMSDataRetriever) new ReadOnlyViewModelDataRetriever();
    }
  }
}
