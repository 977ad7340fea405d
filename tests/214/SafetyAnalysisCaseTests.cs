namespace BelneLia.Suite.Tests
{
    using System.Linq;
    using BelneLia.Adb;
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.EquipmentAnalysis.Models;
    using BelneLia.EquipmentAnalysis.Resources;
    using Xunit;

    public class EquipmentAnalysisModelsTests
    {
        [Fact]
        public void SafetyAnalysisCase_HoldsItsScenarios_AndAMissingReliefPressureIsInvalid()
        {
            var top = new AdbTop();
            var analysis = new SafetyAnalysisCase(top, true);
            try
            {
                var scenario = ReliefScenario.CreateNew(top);

                Assert.Same(scenario, analysis.ModelRegistry.GetModelsOfType<ReliefScenario>().Single());
                Assert.False(scenario.ReliefPressure.IsValid);

                scenario.ReliefPressure.Specify(12, Units.bar, PressureReference.Gauge, new UserSpecifier());
                Assert.True(scenario.ReliefPressure.IsValid);
            }
            finally
            {
                analysis.Close();
            }
        }

        [Fact]
        public void ProcessPressure_SpecifiedGauge_ReadsInOtherUnitsAndReference()
        {
            var top = new AdbTop();
            var analysis = new SafetyAnalysisCase(top, true);
            try
            {
                var reliefPressure = ReliefScenario.CreateNew(top).ReliefPressure;
                reliefPressure.Specify(2, Units.bar, PressureReference.Gauge, new UserSpecifier());

                Assert.Equal(2e5 / 6894.757293168, reliefPressure.ValueIn(Units.psi, PressureReference.Gauge), 9);
                Assert.Equal(301325, reliefPressure.ValueIn(Units.Pa, PressureReference.Absolute), 6);
            }
            finally
            {
                analysis.Close();
            }
        }

        [Fact]
        public void SafetyAnalysisCase_ReopenedOnItsDatabase_RecallsTheScenarioAndItsValue()
        {
            var top = new AdbTop();
            var first = new SafetyAnalysisCase(top, true);
            ReliefScenario.CreateNew(top).ReliefPressure.Specify(5, Units.bar, PressureReference.Absolute, new UserSpecifier());
            first.Close();

            var reopened = new SafetyAnalysisCase(top, true);
            try
            {
                var scenario = reopened.ModelRegistry.GetModelsOfType<ReliefScenario>().Single();
                Assert.Equal(5, scenario.ReliefPressure.ValueIn(Units.bar, PressureReference.Absolute), 9);
                Assert.Equal(SpecifierType.User, scenario.ReliefPressure.SpecifierType);
            }
            finally
            {
                reopened.Close();
            }
        }

        [Fact]
        public void ARequirementWithoutDevices_ReopensWithItsCase()
        {
            var top = new AdbTop();
            var first = new SafetyAnalysisCase(top, true);
            PressureProtectionRequirement.CreateNew(top);
            first.Close();

            var reopened = new SafetyAnalysisCase(top, true);
            try
            {
                Assert.Single(reopened.ModelRegistry.GetModelsOfType<PressureProtectionRequirement>());
            }
            finally
            {
                reopened.Close();
            }
        }

        [Fact]
        public void TheDefaultNumberFormat_KeepsTheDigits_AndReopensWithTheCase()
        {
            var top = new AdbTop();
            var first = new SafetyAnalysisCase(top, true);
            var representation = SafetyAnalysisCase.ActiveConfiguration.DefaultDoubleRepresentation;
            representation.NumNumbers = 3;
            representation.NumberFormat = NumberFormat.FixedPoint;
            first.Close();

            var reopened = new SafetyAnalysisCase(top, true);
            try
            {
                var reread = SafetyAnalysisCase.ActiveConfiguration.DefaultDoubleRepresentation;
                Assert.Equal(NumberFormat.FixedPoint, reread.NumberFormat);
                Assert.Equal(3, reread.NumNumbers);
            }
            finally
            {
                reopened.Close();
            }
        }

        [Fact]
        public void CalculationMessageList_TheSameMessageAddedTwice_IsFoundAndRemovedOneAtATime()
        {
            var list = new CalculationMessageList(null);
            var runner = new NamedRunner();
            var message = new CalculationMessage(CalculationMessageType.Warning, "twice");
            list.Add(runner, message);
            list.Add(runner, message);

            Assert.Equal(0, list.IndexOf(message));
            Assert.True(list.Remove(message));
            Assert.Equal(1, list.Count);
        }

        private class NamedRunner : CalculationRunner
        {
            public NamedRunner() : base(null) { }
            public override string Name => "runner";
            public override int CurrentVersion => 0;
            public override void Execute() { }
        }
    }
}
