using BelneLia.LanroVex.MMControls.Plotting;
using Xunit;

namespace BelneLia.Suite.Tests
{
    // A form's plot definition: sized before any data is written, copied, and saved with the form and read back.
    public class PlotValueTests
    {
        [Fact]
        public void PlotSizedBeforeItsData_ReadsCopiesAndReloads()
        {
            var plot = new PlotValue { Points = 3, Variables = 2 };
            Assert.Null(plot.GetXData(0, 1, 0));
            Assert.Equal(1e+28, plot.YDataValue(1, 2));

            var copy = (PlotValue)plot.Clone();
            copy.SetXData(0, 2, 0, 4.5);
            Assert.Equal(4.5, copy.XDataValue(0, 2));

            plot.SetXDataIsInteger(2, true);
            PlotValue reloaded = PlotValue.TryParse(plot.Save());
            Assert.False(reloaded.XDataIsInteger(0));
            Assert.True(reloaded.XDataIsInteger(2));
        }
    }
}
