/*
 * Tab view model for the Fitting Locations tab that just sets a default caption; its empty
 * InitViewModel override binds nothing and ignores the application object.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class FittingLocationsViewModel : FormTabViewModelBase
    {

      #region Constructor

      public FittingLocationsViewModel(IUnityContainer unityContainer) : base(unityContainer)
      {
         TabCaptionDefault = "Fitting Locations";
      }
      #endregion Constructor

      public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
      {
      }

    }
}
