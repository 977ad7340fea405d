using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  /// <summary>
  /// Interaction logic for MMPetrofrac_STrRat_TrayLa.xaml
  /// </summary>
  [ProgId("MMPetrofrac.MMPetrofrac_STrRat_Trayla")]
  public partial class MMPetrofrac_STrRat_TrayLa : MMTabPage
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public MMPetrofrac_STrRat_TrayLa()
    {
      // The view model type is assigned before InitializeComponent loads the XAML; keep that
      // order.
      ViewModelType = typeof(MMPetrofrac_STrRat_TrayLa_ViewModel);
      InitializeComponent();
    }

  } // class MMPetrofrac_STrRat_TrayLa

} // namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
