/*
 * A tab page, registered under a ProgId, whose constructor sets MMADAset_Analys_Advanc_ViewModel
 * as its view model type and then loads its markup.
 */
using System.Windows;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
  [System.Runtime.InteropServices.ProgId("MMADASet.MMADAset_Analys_Advanc")] 
  public partial class MMADAset_Analys_Advanc : MMTabPage
  {
    public MMADAset_Analys_Advanc()
    {
      ViewModelType = typeof(MMADAset_Analys_Advanc_ViewModel);
      InitializeComponent();
    }
  }
}
