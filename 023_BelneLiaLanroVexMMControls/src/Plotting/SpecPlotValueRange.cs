using System;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// A range of x-axis values of a spec plot (the zoom window or the data extent).
    /// </summary>
    public class SpecPlotValueRange : IEquatable<SpecPlotValueRange>
    {
        public SpecPlotValueRange(double start, double end)
        {
            Start = start;
            End = end;
        }

        public double Start { get; private set; }

        public double End { get; private set; }

        public bool IsValid
        {
            get { return End > Start; }
        }

        /// <summary>Where a value lies in the range, 0 at the start and 1 at the end.</summary>
        public double PointToFraction(double value)
        {
            return (value - Start) / (End - Start);
        }

        /// <summary>
        /// The range moved and cut to lie within the extent, keeping its width where the extent allows; null stays null.
        /// </summary>
        public static SpecPlotValueRange FixRange(SpecPlotValueRange extent, SpecPlotValueRange range)
        {
            if (range == null || extent == null)
                return range;
            double width = Math.Min(range.End - range.Start, extent.End - extent.Start);
            double start = Math.Max(extent.Start, Math.Min(range.Start, extent.End - width));
            return new SpecPlotValueRange(start, start + width);
        }

        public bool Equals(SpecPlotValueRange other)
        {
            return other != null && other.Start == Start && other.End == End;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SpecPlotValueRange);
        }

        public override int GetHashCode()
        {
            return Start.GetHashCode() ^ End.GetHashCode();
        }
    }
}
