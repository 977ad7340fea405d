using System;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>References a three-dimensional data point on a series.
    /// <para>May identify a point of interest on a data series in a resultset, or a point in a data series.</para></summary>
    public class RDataPoint : IDataPoint
    {
        /// <summary>The x-value associated with the point</summary>
        public Object X {get; set;}
        /// <summary>The y-value associated with the point</summary>
        public Object Y {get; set;}
        /// <summary>The z-value associated with the point</summary>
        /// <remarks>Can be <see langword="null"/> for graphs that do not supoort 3D data</remarks>
        public Object Z {get; set;}
        /// <summary>The point label (optional)</summary>
        public String Label { get; set; }
        /// <summary>Whehter the point starts a new segment of data in the series (optional)</summary>
        /// <remarks>If <see langword="true"/>, <see cref="Label"/> is ignored</remarks>
        public Boolean NewSegment {get; set;}
        /// <summary>The style key associated with the data point</summary>
        public Object StyleKey { get; set; }
        /// <summary>A value of <c>true</c> prevents the point being drawn, and reduces overheads.</summary>
        public Boolean HideSymbol { get; set; }

        /// <summary>Values equal operator</summary>
        /// <param name="p1">Lefthand value</param>
        /// <param name="p2">Righthand value</param>
        /// <returns><see langword="True"/> if the values are logically equal</returns>
        public static Boolean operator ==(RDataPoint p1, RDataPoint p2)
        {
            // X, Y and Z are compared with Equals, so boxed values compare by value, and two nulls
            // count as equal. Label compares as a string, but StyleKey uses == on Object and so
            // compares by reference.
            if (ReferenceEquals(p1, p2)) return true;
            if (ReferenceEquals(p1, null) || ReferenceEquals(p2, null)) return false;
            if (((p1.X == null && p2.X == null) || (p1.X != null && p1.X.Equals(p2.X))) &&
                ((p1.Y == null && p2.Y == null) || (p1.Y != null && p1.Y.Equals(p2.Y))) &&
                ((p1.Z == null && p2.Z == null) || (p1.Z != null && p1.Z.Equals(p2.Z))) &&
                p1.Label == p2.Label && p1.NewSegment == p2.NewSegment && p1.StyleKey == p2.StyleKey && p1.HideSymbol == p2.HideSymbol)
                return true;
            return false;
        }
        /// <summary>Values not equal operator</summary>
        /// <param name="p1">Lefthand value</param>
        /// <param name="p2">Righthand value</param>
        /// <returns><see langword="True"/> if the values are logically unequal</returns>
        public static Boolean operator !=(RDataPoint p1, RDataPoint p2)
        {
            return !(p1 == p2);
        }
        /// <summary>Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.</summary>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override Boolean Equals(Object obj)
        {
            return obj is RDataPoint && this == (RDataPoint)obj;
        }
        /// <summary>Serves as a hash function for a particular type.</summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
        public override Int32 GetHashCode()
        {
            // Only X, Y and Z feed the hash, and points that are equal under == share those
            // values, so equal points get equal hashes.
            Int32 xhash = X == null ? 0 : X.GetHashCode();
            Int32 yhash = Y == null ? 0 : Y.GetHashCode();
            Int32 zhash = Z == null ? 0 : Z.GetHashCode();
            // XOR ignores order: with int values, (1,2,0) and (2,1,0) both hash to 3.
            return xhash ^ yhash ^ zhash;
        }

        /// <summary>Gets a value to representat an empty data point</summary>
        public static IDataPoint EmptyDataPoint {get {return new RDataPoint{X= null, Y=null, Z=null};}}
        /// <summary>Indicates if the data point is empty</summary>
        public Boolean IsEmptyDataPoint {get {return X == null && Y == null & Z == null;}}
    }
}
