/*
 * Code-behind for a tab page that sets MMSequence_Input_Specif_ViewModel as its view model type
 * before InitializeComponent loads the XAML layout.
 */
using BelneLia.LanroVex.MMControls;

using System.Windows;

namespace BelneLia.LanroVex.MMForms.Convergence.Sequence
{
  [System.Runtime.InteropServices.ProgId("MMSequence.MMSequence_Input_Specif")]
  public partial class MMSequence_Input_Specif : MMTabPage
  {
    public MMSequence_Input_Specif()
    {
      ViewModelType = typeof(MMSequence_Input_Specif_ViewModel);
      InitializeComponent();
    }

    protected override void OnInitialized(System.EventArgs e)
    {
      base.OnInitialized(e);
    }
  }
}
