/*
 * Tab page for starting a new reaction entry; its constructor assigns
 * MMReactdist_Input_New_ViewModel as the view model type, then runs InitializeComponent to build
 * the markup-defined content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
  [ProgId("MMReactdist.MMReactdist_Input_New")]
  public partial class MMReactdist_Input_New : MMTabPage
  {
    public MMReactdist_Input_New()
    {
      this.ViewModelType = typeof (MMReactdist_Input_New_ViewModel);
      this.InitializeComponent();
    }
  }
}
