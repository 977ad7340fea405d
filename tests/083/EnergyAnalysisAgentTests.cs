namespace BelneLia.Suite.Tests
{
    using System;
    using BelneLia.ActivationDashboard.Infrastructure.Contracts;
    using Belnelia.EnergyAnalysis.Integration;
    using Belnelia.EnergyAnalysis.Integration.Dashboard;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class EnergyAnalysisAgentTests
    {
        /// <summary>The module's run in a domain of its own: it keeps its analyser in statics that other runs leave set.</summary>
        public class FreshModule : MarshalByRefObject
        {
            public int GenerateStepAfterAnAnalysis()
            {
                // The container as the RensaVex start fills it for the energy analysis module.
                var container = new UnityContainer();
                container.RegisterInstance<IEventAggregator>(new EventAggregator());
                container.RegisterType(typeof(IEnergyAnalysisAgent), Type.GetType("Belnelia.EnergyAnalysis.Integration.ActivationDashboard.EnergyAnalysisAgent, Belnelia.EnergyAnalysis.Integration", true), new ContainerControlledLifetimeManager());
                // The module's injection constructor (its Initialize registers its WPF pages: not here).
                var eac = new StartEnergyAnalysis(container);
                GenerateHelper.nGenerateStep = 3; // a finished design change generation

                eac.StartAnalysis("hysys", null, "Case.hsc", new[] { "Main" }, new[] { "LP Steam" }, new[] { 1.0 }, new[] { 10.0 }, "Project 1");

                return eac.IsEnginAlive ? -1 : container.Resolve<IEnergyAnalysisAgent>().GenerateStep;
            }
        }

        [Fact]
        public void AnalysisWithNoAnalyserLaunched_ResetsTheDashboardsGenerateSteps_AndStops()
        {
            AppDomain domain = AppDomain.CreateDomain("EnergyAnalysis", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var module = (FreshModule)domain.CreateInstanceAndUnwrap(typeof(FreshModule).Assembly.FullName, typeof(FreshModule).FullName);

                Assert.Equal(0, module.GenerateStepAfterAnAnalysis());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
