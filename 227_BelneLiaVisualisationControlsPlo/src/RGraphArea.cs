using System;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>Defines a range of doubles</summary>
    public struct RGraphArea
    {
        /// <summary>Top of range</summary>
        public double Top;
        /// <summary>Left of range</summary>
        public double Left;
        /// <summary>Bottom of range</summary>
        public double Bottom;
        /// <summary>Right of range</summary>
        public double Right;

        /// <summary>CTOR</summary>
        /// <param name="top">Top of range</param>
        /// <param name="left">Left of range</param>
        /// <param name="bottom">Bottom of range</param>
        /// <param name="right">Right of range</param>
        public RGraphArea(double top, double left, double bottom, double right)
        {
            Top = top;
            Left = left;
            Bottom = bottom;
            Right = right;
        }
        /// <summary>Values equal operator</summary>
        /// <param name="r1">First value</param>
        /// <param name="r2">Second value</param>
        /// <returns><see langword="true"/> if areas are equal</returns>
        public static bool operator ==(RGraphArea r1, RGraphArea r2)
        {
            // This is a plain double comparison, and NaN never equals NaN. So Undefined ==
            // Undefined is false and Equals agrees; use Double.IsNaN to detect an undefined area.
            return r1.Top == r2.Top && r1.Left == r2.Left && r1.Bottom == r2.Bottom && r1.Right == r2.Right;
        }
        /// <summary>Values not equal operator</summary>
        /// <param name="r1">First value</param>
        /// <param name="r2">Second value</param>
        /// <returns><see langword="true"/> if areas are not equal</returns>
        public static bool operator !=(RGraphArea r1, RGraphArea r2)
        {
            return !(r1 == r2);
        }
        /// <summary>Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.</summary>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override bool Equals(object obj)
        {
            return obj is RGraphArea && this == (RGraphArea)obj;
        }
        /// <summary>Serves as a hash function for a particular type.</summary>
        /// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
        public override int GetHashCode()
        {
            // XOR ignores which field holds which value, so swapping Top and Bottom gives the same
            // hash.
            return Top.GetHashCode() ^ Left.GetHashCode() ^ Bottom.GetHashCode() ^ Right.GetHashCode();
        }
        /// <summary>An undefined graph area</summary>
        public static RGraphArea Undefined = new RGraphArea(Double.NaN, Double.NaN, Double.NaN, Double.NaN);
    }
}
