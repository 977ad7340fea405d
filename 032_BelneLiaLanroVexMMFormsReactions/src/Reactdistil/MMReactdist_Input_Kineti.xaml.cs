/*
 * Tab page whose constructor assigns MMReactdist_Input_Kineti_ViewModel as its view model type and
 * then runs InitializeComponent to build its markup-defined content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
  [ProgId("MMReactdist.MMReactdist_Input_Kineti")]
  public partial class MMReactdist_Input_Kineti : MMTabPage
  {
    public MMReactdist_Input_Kineti()
    {
      this.ViewModelType = typeof (MMReactdist_Input_Kineti_ViewModel);
      this.InitializeComponent();
    }
  }
}
