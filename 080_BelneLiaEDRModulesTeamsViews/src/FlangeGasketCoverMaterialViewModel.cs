/*
 * Tab view model for the Flange Gasket/Cover Material tab that only sets its default caption; its
 * InitViewModel override is empty, so no controls are created or bound.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class FlangeGasketCoverMaterialViewModel : FormTabViewModelBase
    {

      #region Constructor

      public FlangeGasketCoverMaterialViewModel(IUnityContainer unityContainer) : base(unityContainer)
      {
         TabCaptionDefault = "Flange Gasket/Cover Material";
      }

      #endregion Constructor



      public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
      {
      }

    }
}
