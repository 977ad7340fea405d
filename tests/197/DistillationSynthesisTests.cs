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
    }
}
