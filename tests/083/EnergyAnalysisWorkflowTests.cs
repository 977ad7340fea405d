namespace BelneLia.Suite.Tests
{
    using System.Collections.Generic;
    using Belnelia.EnergyAnalysis.Integration;
    using Belnelia.EnergyAnalysis.UserInterface;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Xunit;

    public class EnergyAnalysisWorkflowTests
    {
        [Fact]
        public void SavingPotentials_WithoutTheUtilityCoefficients_OnlyTellsThePagesToRefresh()
        {
            var container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            var published = new List<DataSourceTypeEnum>();
            container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Subscribe(args => published.Add(args.SourceType));

            // GHG coefficients, delta T mins, utility names, analyser utility names, transfer flag: no coefficients.
            new DataProcessForSavingPotentials(container, null).WorkflowProcess(
                new object[] { null, new List<double> { 10 }, new List<string> { "LP Steam" }, new List<string> { "LP Steam" }, true });

            Assert.Equal(DataSourceTypeEnum.GenericCase, Assert.Single(published));
        }
    }
}
