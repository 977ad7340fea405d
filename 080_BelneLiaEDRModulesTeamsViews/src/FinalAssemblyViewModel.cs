/*
 * Tab view model for the Final Assembly tab that only sets its default caption; its InitViewModel
 * override binds no controls and ignores the application object.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class FinalAssemblyViewModel : FormTabViewModelBase
    {
      #region Constructor

      public FinalAssemblyViewModel(IUnityContainer unityContainer) : base(unityContainer)
      {
         TabCaptionDefault = "Final Assembly";
      }

      #endregion Constructor

      public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
      {
      }

    }
}
