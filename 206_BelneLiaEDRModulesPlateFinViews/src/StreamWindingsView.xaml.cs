/*
 * Code-behind for the stream windings tab page. It only builds the XAML-defined content and adds
 * no resizing or printing of its own.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PlateFinViews
{
  /// <summary>
  /// Interaction logic for StreamWindingsView.xaml
  /// </summary>
  public partial class StreamWindingsView : EDRTabPage
  {
    #region Construtors/destructors
    public StreamWindingsView()
    {
      InitializeComponent();
    }
    #endregion
  }
}
