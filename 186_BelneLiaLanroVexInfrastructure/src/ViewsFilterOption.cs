namespace BelneLia.LanroVex.Infrastructure
{
	/// <summary>
	/// Filter for which views are listed.
	/// </summary>
	public enum ViewsFilterOption
	{
		AllViews,
		InputViews,
		OutputViews
	}
}
