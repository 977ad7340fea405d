/*
 * Holds one plot point as untyped X, Y and Z values plus a label, segment, style and symbol flags,
 * and gives it value equality. Two points match when their coordinates match by Equals, their
 * labels match as strings, and their flags and style key match. The hash uses the coordinates
 * only, so points that differ just in label or flags get the same hash code.
 */
using System;

namespace BelneLia.Visualisation.Controls.Plot
{
    public class RDataPoint : IDataPoint
    {
        public object X
        {
            get;
            set;
        }

        public object Y
        {
            get;
            set;
        }

        public object Z
        {
            get;
            set;
        }
        
        public string Label
        {
            get;
            set;
        }

        public bool NewSegment
        {
            get;
            set;
        }

        public object StyleKey
        {
            get;
            set;
        }

        public bool HideSymbol
        {
            get;
            set;
        }

        public static bool operator ==(RDataPoint p1, RDataPoint p2)
        {
            if (ReferenceEquals(p1, p2))
                return true;
            if (ReferenceEquals(p1, null) || ReferenceEquals(p2, null))
                return false;

            // A coordinate matches when both sides are null or the first side's Equals accepts the
            // second. StyleKey is typed object, so == here compares references, not values.
            return (p1.X == null && p2.X == null || p1.X != null && p1.X.Equals(p2.X)) &&
                   (p1.Y == null && p2.Y == null || p1.Y != null && p1.Y.Equals(p2.Y)) &&
                   (p1.Z == null && p2.Z == null || p1.Z != null && p1.Z.Equals(p2.Z)) &&
                   p1.Label == p2.Label && p1.NewSegment == p2.NewSegment && p1.StyleKey == p2.StyleKey &&
                   p1.HideSymbol == p2.HideSymbol;
        }

        public static bool operator !=(RDataPoint p1, RDataPoint p2)
        {
            return !(p1 == p2);
        }

        public override bool Equals(object obj)
        {
            return (obj is RDataPoint) && (this == (RDataPoint)obj);
        }

        public override int GetHashCode()
        {
            return (X == null ? 0 : X.GetHashCode()) ^ (Y == null ? 0 : Y.GetHashCode()) ^ (Z == null ? 0 : Z.GetHashCode());
        }

        /// <summary>
        /// Each read builds a new point whose coordinates are all null.
        /// </summary>
        public static IDataPoint EmptyDataPoint => new RDataPoint { X = null, Y = null, Z = null };

        /// <summary>
        /// Only the coordinates count, so a point with a label but no X, Y or Z is still empty.
        /// </summary>
        public bool IsEmptyDataPoint => ((X == null) && (Y == null) && (Z == null));

        
    }

}
