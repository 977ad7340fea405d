using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class AzeoAnalysisTests
    {
        [Fact]
        public void MoleFractionsBecomeMassFractionsAndAZeroSumLeavesThem()
        {
            double[] fractions = { 0.5, 0.5, 0.0 };
            double[] molecularWeights = { 2.0, 6.0, 10.0 };
            AzeoGUIGlobals.ConvertBasis(Way.W_In, ref fractions, ref molecularWeights, BasisType.BT_Mass);
            Assert.Equal(new[] { 0.25, 0.75, 0.0 }, fractions);

            double[] none = { 0.0, 0.0, 0.0 };
            AzeoGUIGlobals.ConvertBasis(Way.W_In, ref none, ref molecularWeights, BasisType.BT_Mass);
            Assert.Equal(new[] { 0.0, 0.0, 0.0 }, none);
        }

        [Fact]
        public void TemperaturesConvertFromKelvinAndBack()
        {
            Assert.Equal(26.85, AzeoGUIGlobals.CTempDouble(300, "c"), 6);
            Assert.Equal(300, AzeoGUIGlobals.KTemp(AzeoGUIGlobals.CTempDouble(300, "F"), "F"), 6);
        }

        [Fact]
        public void PressuresInPoundsPerMetreSquareSecondConvertFromAndToNewtonsPerSquareMetre()
        {
            Assert.Equal(2.2046, AzeoGUIGlobals.CPressure(1.0, "LB/M-SQSEC"), 6);
            Assert.Equal(1.0, AzeoGUIGlobals.KPressure(2.2046, "LB/M-SQSEC"), 6);
        }
    }
}
