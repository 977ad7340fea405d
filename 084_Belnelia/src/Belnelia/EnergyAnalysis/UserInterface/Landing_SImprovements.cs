using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// The "suggest improvements" tab of the landing page. The summary tab's button runs the generation of
    /// improvement suggestions here through the energy analysis agent.
    /// </summary>
    public class Landing_SImprovements : MMTabPage
    {
        public Landing_SImprovements()
        {
        }

        public Landing_SImprovements(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>Starts generating suggestions when the agent can (an analysis result exists and it is not busy).</summary>
        public void RunSIFromSummary()
        {
            var agent = UnityContainer == null ? null : UnityContainer.TryResolve<IEnergyAnalysisAgent>();
            if (agent != null && agent.CanDoGeneration())
                agent.DoGeneration();
        }

        /// <summary>Lets go of the page's view model when the landing page closes.</summary>
        public void UnRegisterEvents()
        {
            ViewModel = null;
        }
    }
}
