namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// One point of a data series: its X, Y and (for 3D) Z values, an optional label, whether it
	/// starts a new segment, the key of its style and whether its symbol is hidden.
	/// </summary>
	public class RDataPoint
	{
		public object X { get; set; }
		public object Y { get; set; }
		public object Z { get; set; }
		public string Label { get; set; }
		public bool NewSegment { get; set; }
		public object StyleKey { get; set; }
		public bool HideSymbol { get; set; }

		/// <summary>
		/// Points are equal when all their values are; X, Y and Z compare with Equals.
		/// </summary>
		public static bool operator ==(RDataPoint p1, RDataPoint p2)
		{
			if (ReferenceEquals(p1, p2))
				return true;
			if (ReferenceEquals(p1, null) || ReferenceEquals(p2, null))
				return false;
			return Equals(p1.X, p2.X) && Equals(p1.Y, p2.Y) && Equals(p1.Z, p2.Z) && p1.Label == p2.Label &&
				p1.NewSegment == p2.NewSegment && Equals(p1.StyleKey, p2.StyleKey) && p1.HideSymbol == p2.HideSymbol;
		}

		public static bool operator !=(RDataPoint p1, RDataPoint p2)
		{
			return !(p1 == p2);
		}

		public override bool Equals(object obj)
		{
			return obj is RDataPoint && this == (RDataPoint)obj;
		}

		public override int GetHashCode()
		{
			return (X == null ? 0 : X.GetHashCode()) ^ (Y == null ? 0 : Y.GetHashCode()) ^ (Z == null ? 0 : Z.GetHashCode());
		}
	}

	/// <summary>
	/// The margins of the graph area inside the render area; Undefined (all NaN) lets the axes
	/// size them.
	/// </summary>
	public struct RGraphArea
	{
		public double Top;
		public double Left;
		public double Bottom;
		public double Right;

		public RGraphArea(double top, double left, double bottom, double right)
		{
			Top = top;
			Left = left;
			Bottom = bottom;
			Right = right;
		}

		/// <summary>
		/// A plain comparison of the margins: NaN never equals NaN, so Undefined differs from
		/// every area, itself included.
		/// </summary>
		public static bool operator ==(RGraphArea r1, RGraphArea r2)
		{
			return r1.Top == r2.Top && r1.Left == r2.Left && r1.Bottom == r2.Bottom && r1.Right == r2.Right;
		}

		public static bool operator !=(RGraphArea r1, RGraphArea r2)
		{
			return !(r1 == r2);
		}

		public override bool Equals(object obj)
		{
			return obj is RGraphArea && this == (RGraphArea)obj;
		}

		public override int GetHashCode()
		{
			return Top.GetHashCode() ^ Left.GetHashCode() ^ Bottom.GetHashCode() ^ Right.GetHashCode();
		}

		public static readonly RGraphArea Undefined = new RGraphArea(double.NaN, double.NaN, double.NaN, double.NaN);
	}
}
