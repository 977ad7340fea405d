namespace BelneLia.Suite.Tests
{
    using System;
    using System.Linq;
    using BelneLia.Visualisation.Controls.Support;
    using Xunit;

    public class DateTimeRangeCollectionTests
    {
        private static DateTime H(int hour)
        {
            return new DateTime(2020, 1, 1).AddHours(hour);
        }

        [Fact]
        public void DateTimeRangeCollection_Conflate_MergesOverlappingAndTouchingRanges()
        {
            var ranges = new DateTimeRangeCollection(
                new DateTimeRange(H(8), H(10)), new DateTimeRange(H(1), H(3)),
                new DateTimeRange(H(2), H(5)), new DateTimeRange(H(5), H(6)));
            int changes = 0;
            ranges.DateTimeRangeChanged += (s, e) => changes++;

            ranges.Conflate();

            Assert.Equal(new[] { H(1), H(6), H(8), H(10) }, ranges.SelectMany(r => new[] { r.Start, r.End }));
            Assert.Equal(1, changes);
        }

        [Fact]
        public void DateTimeRangeCollection_RangesFromALazySequence_RaiseChangeWhenMoved()
        {
            var hours = new[] { 1, 4 };
            var added = new DateTimeRangeCollection();
            added.AddRange(hours.Select(h => new DateTimeRange(H(h), H(h + 1))));
            var constructed = new DateTimeRangeCollection(hours.Select(h => new DateTimeRange(H(h), H(h + 1))));
            int changes = 0;
            added.DateTimeRangeChanged += (s, e) => changes++;
            constructed.DateTimeRangeChanged += (s, e) => changes++;

            added[1].Start = H(3);
            constructed[0].End = H(3);

            Assert.Equal(2, changes);
        }
    }
}
