using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// The configuration tab of the landing page: the energy streams and their utilities (Landing_Configuration_vm),
    /// created once the page has its container.
    /// </summary>
    public class Landing_Configuration : MMTabPage
    {
        public Landing_Configuration()
        {
        }

        public Landing_Configuration(IUnityContainer container)
            : base(container)
        {
        }

        protected override void OnUnityContainerChanged(IUnityContainer oldContainer, IUnityContainer newContainer)
        {
            base.OnUnityContainerChanged(oldContainer, newContainer);
            ViewModel = newContainer == null ? null : new Landing_Configuration_vm(newContainer);
        }

        /// <summary>Lets go of the page's view model when the landing page closes.</summary>
        public void UnRegisterEvents()
        {
            ViewModel = null;
        }
    }
}
