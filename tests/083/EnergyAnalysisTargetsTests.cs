namespace BelneLia.Suite.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Belnelia.EnergyAnalysis.ClassLibrary;
    using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
    using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
    using Xunit;

    public class EnergyAnalysisTargetsTests
    {
        private class NotSerializable
        {
        }

        [Fact]
        public void UtilityView_GivesTheTargetsOfTheStreamUtilities_AndSendsANewGlobalDeltaTMin()
        {
            // What the integration part does after an analysis: the utilities read from the analyser become the
            // project's utility view, stored under its moniker for the pages.
            var converter = UnitValueFactory.Create(ValueUnitEnum.KW);
            var utilities = new[]
            {
                new UtilityInformation { Name = "LP Steam", Current = 500, Target = 300, GHGEmissionCoefficient = 0.2, UtilityType = UtilityType.Hot, ValueUnitConvert = converter },
                new UtilityInformation { Name = "Cooling Water", Current = 400, Target = 250, GHGEmissionCoefficient = 0, UtilityType = UtilityType.Cold, ValueUnitConvert = converter }
            };
            var sent = new List<double>();
            var view = new UtilityView(utilities, value => { sent.Add(value); return true; }, null, 8000, 10)
            {
                ProcessPinchTemperature = new Temperature(120, 110)
            };
            var resolver = new DataResolver();
            resolver.Write(DataMoniker.BuildMoniker(DataMonikerType.UtilityView, "Project 1"), view);

            var stored = resolver.ResolveData<UtilityView>("UtilityView.Project 1");
            Assert.Equal(new[] { 300.0, 250.0 }, stored.UtilityItems.Select(item => item.dblTarget));
            Assert.Equal(60.0.ToString("G4"), stored.UtilityItems[0].GHGTarget);
            Assert.Equal(stored.ProcessPinchTemperature.Inlet, stored.PPTempInternalUnits.Inlet);

            stored.GlobalMinDeltaTemperature = 15;
            Assert.Equal(new[] { 15.0 }, sent);
        }

        [Fact]
        public void DataResolver_ResolvesAMonikerWithTheValuesUnderIt_AndClearsAProject()
        {
            var resolver = new DataResolver();
            resolver.Write("PacketSummary.Project 1.1", 1.5);
            resolver.Write("PacketSummary.Project 1.1.2", 2.5);
            resolver.Write("PacketSummary.Project 1.10", 3.5);
            resolver.Write("PacketSummary.Project 2.1", 4.5);

            Dictionary<string, object> found = resolver.ResolveData("PacketSummary.Project 1.1");
            Assert.Equal(new[] { "PacketSummary.Project 1.1", "PacketSummary.Project 1.1.2" }, found.Keys.OrderBy(key => key));
            Assert.Equal(0, resolver.ResolveData<int>("PacketSummary.Project 1.1"));

            resolver.ClearProjectKeys("Project 1");
            Assert.Equal(new[] { "PacketSummary.Project 2.1" }, ((Dictionary<string, object>)resolver.ResolveData("PacketSummary")).Keys);
        }

        [Fact]
        public void DataResolver_SavesAndLoadsItsSerializableValues()
        {
            var resolver = new DataResolver();
            resolver.Write(DataMoniker.BuildMoniker(DataMonikerType.PaybackSummary, "Project 1", null, "Scenario(1)"), 2.75);
            resolver.Write("Engine", new NotSerializable());

            var loaded = new DataResolver();
            loaded.Load(resolver.Save());

            Assert.Equal(2.75, loaded.ResolveData<double>("PaybackSummary.Project 1.Scenario(1)"));
            Assert.Null(loaded.ResolveData<NotSerializable>("Engine"));
        }

        [Fact]
        public void MatchTable_CloneIsEditedWithoutChangingTheStoredTable()
        {
            var stored = new ProcessStreamCollection
            {
                HotStreams = new List<string> { "H1" },
                ColdStreams = new List<string> { "C1" },
                MatchesIndexer = new double[,] { { -1 } },
                IsInitializeed = true
            };

            var clone = stored.Clone();
            clone.MatchesIndexer[0, 0] = 2;

            Assert.Equal(-1, stored.MatchesIndexer[0, 0]);
            Assert.True(clone.IsInitializeed);
        }

        [Fact]
        public void ScenarioComparison_UsesTheSelectedDesign_AndItsSavingAgainstTheBase()
        {
            var converter = UnitValueFactory.Create(ValueUnitEnum.KW);
            var baseRow = new SummaryUtilityInformationView { Hot = "150", Cold = "50", ValueUnitConverter = converter };
            var rows = new[]
            {
                new SummaryUtilityInformationView { DesignIndex = 1, Hot = "140", Cold = "45", ValueUnitConverter = converter },
                new SummaryUtilityInformationView { DesignIndex = 2, Hot = "100", Cold = "30", ValueUnitConverter = converter }
            };

            var view = new ScenarioComparationView(rows, 2, baseRow);

            Assert.Single(view.NameFlex);
            Assert.Equal(rows[1].Hot, view.HotUtiliiesSummary);
            Assert.Equal(70.0.ToString("G4"), view.TotalEnergySavingSummary);
        }
    }
}
