namespace BelneLia.Suite.Tests
{
    using BelneLia.Hydraulics.Framework;
    using Xunit;

    public class HydraulicFlowStreamTests
    {
        [Fact]
        public void PhaseMassFlows_KeepTheMixedTotalAsTheirSum_SkippingUnknownPhases()
        {
            var stream = new HydraulicFlowStream();

            ((HydraulicPhase)stream.GetPhaseByID(1)).MassFlowRate.Value = 2.5;
            ((HydraulicPhase)stream.GetPhaseByID(2)).MassFlowRate.Value = 4.0;

            Assert.Equal(6.5, stream.MassFlowrate.Value);
            Assert.Same(((HydraulicPhase)stream.GetPhaseByID(0)).MassFlowRate, stream.MassFlowrate);
        }

        [Fact]
        public void Clone_CopiesKnownPhaseValuesAndKeepsTheTotalLinked()
        {
            var stream = new HydraulicFlowStream();
            ((HydraulicPhase)stream.GetPhaseByID(1)).MassFlowRate.Value = 1.0;

            var copy = (HydraulicFlowStream)stream.Clone();
            ((HydraulicPhase)copy.GetPhaseByID(2)).MassFlowRate.Value = 3.0;

            Assert.Equal(4.0, copy.MassFlowrate.Value);
            Assert.Equal(1.0, stream.MassFlowrate.Value);
        }

        [Fact]
        public void PhaseSplit_WithNoGas_GivesLiquidAndWaterTheirOwnFlows()
        {
            var stream = new HydraulicFlowStream();
            double[] fraction = { 1, 0, 0.5, 0.5 }, density = { 900, 5, 800, 1000 };
            for (int i = 0; i < 4; i++)
            {
                var phase = (HydraulicPhase)stream.GetPhaseByID(i);
                phase.MassFraction.Value = fraction[i];
                phase.Density.Value = density[i];
            }
            stream.MassFlowrate.Value = 10;

            stream.SetTwoPhaseFlowRates(0.1, 0, false, true, null, null, null, null);

            Assert.Equal(5, ((HydraulicPhase)stream.GetPhaseByID(2)).MassFlowRate.Value);
            Assert.Equal(5, ((HydraulicPhase)stream.GetPhaseByID(3)).MassFlowRate.Value);
        }
    }
}
