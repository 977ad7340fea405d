namespace BelneLia.Suite.Tests
{
    using System.Linq;
    using Belnelia.EnergyAnalysis.ClassLibrary;
    using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
    using Xunit;

    public class EnergyAnalysisUtilityTests
    {
        [Fact]
        public void UtilityView_SavingPotential_IsExchangerFlowAboveTheTargetFlow()
        {
            var utility = new UtilityInformation
            {
                Name = "LP Steam",
                Current = 500,
                Target = 300,
                TargetFlow = 2,
                ValueUnitConvert = UnitValueFactory.Create(ValueUnitEnum.KW),
                HeatExchangers = new[] { new SurfaceAreanBaseEntity { MassFlow = 3 }, new SurfaceAreanBaseEntity { MassFlow = 1.5 } }
            };

            var view = new UtilityInformationView(utility);

            Assert.Equal(4.5, view.CurrentTotalFlow);
            Assert.Equal(2.5.ToString("G4") + " " + SystemUnit_Label.Instance.MassflowUserUnit, view.SavingPotentialFlow);
            Assert.Equal("200", view.Scope);
        }

        [Fact]
        public void UtilityView_CostPercentage_IsNotAvailableForAUtilityWithNoCurrentDuty()
        {
            var utility = new UtilityInformation { Current = 0, Target = 10, CostIndicesPercentage = 12.345, ValueUnitConvert = UnitValueFactory.Create(ValueUnitEnum.KW) };

            Assert.Equal("N/A", new UtilityInformationView(utility).CostIndicesPercentage);
        }

        [Fact]
        public void Utility_HeatExchangers_CanBeNarrowedToAFilterOfItsOwnExchangers()
        {
            var utility = new UtilityInformation
            {
                HeatExchangers = new[] { new SurfaceAreanBaseEntity { MassFlow = 3 }, new SurfaceAreanBaseEntity { MassFlow = 1.5 } }
            };

            utility.HeatExchangers = utility.HeatExchangers.Where(hx => hx.MassFlow > 2);

            Assert.Equal(new[] { 3.0 }, utility.HeatExchangers.Select(hx => hx.MassFlow).ToArray());
        }

        [Fact]
        public void BackDoorMessage_NewExchangerFlag_IsNotTakenForTheColdOutletTemperature()
        {
            var message = new BackDoorMessage { MessageType = BackDoorMessageTypeEnum.AddExchanger_IsNewHX };

            Assert.NotEqual(BackDoorMessageTypeEnum.SavingPotentials_ColdStreamOutletTemp, message.MessageType);
            // The senders take the engine tag from the first three digits, as for the other shared tags.
            Assert.Equal("616", ((int)message.MessageType).ToString().Substring(0, 3));
        }
    }
}
