using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  /// <summary>
  /// Interaction logic for MMPetrofrac_STrSiz.xaml
  /// </summary>
  [ProgId("MMPetrofrac.MMPetrofrac_STrSiz")]
  public partial class MMPetrofrac_STrSiz : MMTabTemplate
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public MMPetrofrac_STrSiz()
    {
      // The tab0 to tab3 items in the XAML match by name the tab0_var to tab3_var properties of
      // this view model.
      ViewModelType = typeof(MMPetrofrac_STrSiz_ViewModel);
      InitializeComponent();
    }

  } // class MMPetrofrac_STrSiz

} // namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
