namespace BelneLia.LanroVex.Infrastructure
{
	/// <summary>
	/// Filter for which views are listed.
	/// </summary>
	public enum ViewsFilterOption
	{
		AllViews,
		InputViews,
		OutputViews,
		// Names the EO variable grid uses for the same three filters.
		All = AllViews,
		Parameters = InputViews,
		Variables = OutputViews
	}
}
