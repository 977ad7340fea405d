namespace BelneLia.Hydraulics.TeeJunctionMethodLib
{
	/// <summary>
	/// Loss methods for a tee junction.
	/// </summary>
	public enum MethodTypeForTee
	{
		Unspecified,
		NA,
		Simple,
		Crane,
		Gardel,
		MillerCharts,
		StaticPressureBalance,
		TotalPressureBalance,
        Default = TotalPressureBalance + 1,
        MillerChart
	}

	/// <summary>
	/// How Miller chart loss coefficients are extrapolated outside the charts.
	/// </summary>
	public enum MillerChartExtrapolationType
	{
		None,
		AreaRatioSqaured,
		Gardel,
		MassBalanceDistribution
	}
}
