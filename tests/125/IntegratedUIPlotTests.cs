namespace BelneLia.Suite.Tests
{
    using BelneLia.IntegratedUI.Controls.Plot;
    using Xunit;

    public class IntegratedUIPlotTests
    {
        [Fact]
        public void IntegratedUIPlot_DataStore_FlagsUpdatesOnlyForChangedPoints()
        {
            var store = new DataStore();
            Assert.Equal(0, store.AddPoint(1.0, 2.0, "a", false));
            Assert.True(store.Updated);
            store.Updated = false;

            store[0] = new RDataPoint { X = 1.0, Y = 2.0, Z = 0, Label = "a" };
            Assert.False(store.Updated);

            store[0] = new RDataPoint { X = 1.0, Y = 3.0 };
            Assert.True(store.Updated);
        }

        [Fact]
        public void IntegratedUIPlot_DataStore_RemoveMarksUpdated()
        {
            var store = new DataStore();
            store.AddPoint(1.0, 2.0, "a", false);
            store.Updated = false;

            Assert.True(store.Remove(store[0]));
            Assert.True(store.Updated);
        }

        [Fact]
        public void IntegratedUIPlot_ValueRange_StretchesToDataAndMapsFractions()
        {
            var range = new ValueRange();
            range.Invalidate();
            foreach (double value in new[] { 5.0, -3.0, 7.0, 1.0 })
                range.Stretch(value);

            Assert.Equal(-3.0, range.Minimum.Value);
            Assert.Equal(7.0, range.Maximum.Value);
            Assert.Equal(0.5, range.ValueToFraction(2.0));

            range.AboveZero = true;
            range.SetAbsolute(-1.0, 4.0, true);
            Assert.True(range.Minimum.Value > 0);
        }
    }
}
