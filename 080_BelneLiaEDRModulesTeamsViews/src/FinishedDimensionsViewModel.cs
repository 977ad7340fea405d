/*
 * Tab view model for the Finished Dimensions tab that only sets its default caption; its
 * InitViewModel override creates no controls and leaves the passed application unused.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class FinishedDimensionsViewModel : FormTabViewModelBase
    {

      #region Constructor

      public FinishedDimensionsViewModel(IUnityContainer unityContainer) : base(unityContainer)
      {
         TabCaptionDefault = "Finished Dimensions";
      }
      #endregion Constructor
  
      public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
      {
      }


    }
}
