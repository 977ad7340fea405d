using System;
using BelneLia.Visualisation.Controls.Plot;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class PlotDataAndAxisTests
    {
        [Fact]
        public void DataStore_TakesBarPoints_TwoValuesPerPointAndMarksUpdated()
        {
            var store = new DataStore { DataSourceType = PlotDataSourceType.Bar };
            store.Updated = false;

            int index = store.AddPoint(1.0, 4.0, "first", false);
            store.AddPoint(2.0, 6.0);

            Assert.Equal(0, index);
            Assert.Equal(2, store.DataSize);
            Assert.True(store.Updated);
            Assert.Equal(new RDataPoint { X = 1.0, Y = 4.0, Z = 0, Label = "first" }, (RDataPoint)store[0]);
            Assert.True(RDataPoint.EmptyDataPoint.IsEmptyDataPoint);
        }

        [Fact]
        public void ValueRange_AxisMapping_SwapsReversedBoundsAndMapsFractions()
        {
            var range = new ValueRange();
            int changes = 0;
            range.ValueChanged += (s, e) => changes++;

            range.SetAbsolute(10, 2, true);

            Assert.Equal(2, range.Minimum.Value);
            Assert.Equal(10, range.Maximum.Value);
            Assert.Equal(0.5, range.ValueToFraction(6));
            Assert.Equal(14, range.FractionToValue(1.5));
            Assert.Equal(1, changes);
        }

        [Fact]
        public void ValueRange_StretchAfterInvalidate_FirstValueSetsBothBoundsAndZeroWidthHasNoFraction()
        {
            var range = new ValueRange();
            range.SetAbsolute(0, 100, true);
            range.Invalidate();

            range.Stretch(7);

            Assert.True(range.Minimum.Valid && range.Maximum.Valid);
            Assert.Equal(7, range.Minimum.Value);
            Assert.Equal(7, range.Maximum.Value);
            Assert.True(double.IsNaN(range.ValueToFraction(7)));
        }

        [Fact]
        public void ValueRange_AboveZero_LiftsNonPositiveMinimumForLogAxes()
        {
            var range = new ValueRange();
            range.SetAbsolute(-5, 50, true);

            range.AboveZero = true;

            Assert.True(range.Minimum.Value > 0 && range.Minimum.Value < 1e-6);
            Assert.Equal(50, range.Maximum.Value);
        }

        [Fact]
        public void ValueRange_AboveZeroSetWhileInvalidated_NextStretchReplacesBounds()
        {
            var range = new ValueRange();
            range.SetAbsolute(1, 100, true);
            range.Invalidate();

            range.AboveZero = true;
            range.Stretch(5);
            range.Stretch(7);

            Assert.Equal(5, range.Minimum.Value);
            Assert.Equal(7, range.Maximum.Value);
        }

        [Fact]
        public void DataStore_RemoveRangeAndAddRange_MarkUpdated()
        {
            var store = new DataStore();
            store.AddPoint(1.0, 2.0);
            store.AddPoint(2.0, 3.0);
            store.Updated = false;

            store.RemoveRange(0, 1);
            Assert.True(store.Updated);
            store.Updated = false;

            store.AddRange(new IDataPoint[] { new RDataPoint { X = 3.0, Y = 4.0 } });
            Assert.True(store.Updated);
            Assert.Equal(2, store.Count);
        }
    }
}
