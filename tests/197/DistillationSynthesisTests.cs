using BelneLia.LanroVex.MMForms.PlotForms.DataHelper;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // The ternary map's engine calls and drawing all reach MMMessageBox (PresentationFramework), which Mono cannot
    // load; these tests cover the rules that prepare the engine's inputs and the map's points.
    public class DistillationSynthesisTests
    {
        [Fact]
        public void PressureForTheEngine_IsAbsolutePascal()
        {
            Assert.Equal(301325, AzeoGUIGlobals.KPressure(2, "barg"), 6);
            Assert.Equal(5, AzeoGUIGlobals.KPressure(5, "furlong"));
        }

        [Fact]
        public void MassBasisPoints_ConvertToMoleAndBack()
        {
            double[] x = { 0.5, 0.5, 0 };
            double[] weights = { 18, 46, 78 };

            AzeoGUIGlobals.ConvertBasis(Way.W_In, ref x, ref weights, BasisType.BT_Mass, 3);
            Assert.Equal(new[] { 0.28125, 0.71875, 0 }, x);

            AzeoGUIGlobals.ConvertBasis(Way.W_Out, ref x, ref weights, BasisType.BT_Mass, 3);
            Assert.Equal(0.5, x[0], 12);
        }

        [Fact]
        public void DisplayUnits_ConvertFromTheBaseUnits()
        {
            Assert.Equal(1, AzeoGUIGlobals.CEnergy(1055.056, "BTU"), 9);
            Assert.Equal(1, AzeoGUIGlobals.CEnergy(4184, "KCAL"), 9);
            Assert.Equal(3600, AzeoGUIGlobals.CMoleFlowRate(1, "kmol/hr"), 9);
            Assert.Equal(1, AzeoGUIGlobals.CPressure(133.3223684, AzeoGUIGlobals.PressureUnits[5]), 9);
            Assert.Equal(1, AzeoGUIGlobals.CEnergyFlowRate(4.1868, AzeoGUIGlobals.EnergyFlowUnits[3]), 9);
        }

        [Fact]
        public void MaterialBalance_ACompositionAndARecovery_AreCheckedEachInItsOwnColumn()
        {
            var consep = new Consep
            {
                m_DistilComp = new[] { 0.6, 0, 0 },
                m_BotComp = new double[3],
                m_DistRecovery = new[] { 0, 0.5, 0 },
                m_BotRecovery = new double[3],
                m_Entered = new int[3, 4]
            };
            consep.m_Entered[0, 0] = 1;
            consep.m_Entered[1, 2] = 1;
            Assert.True(consep.ValidateMBVal());

            consep.m_DistilComp[1] = 0.5;
            consep.m_Entered[1, 0] = 1;
            Assert.False(consep.ValidateMBVal());
        }
    }
}
