namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Indicates which edges relative annotation use to anchor annotation
	/// </summary>
	public enum AnnotationRelativeTo
	{
		/// <summary>Relative to the full size of the plot frame</summary>
		Frame,
		/// <summary>Relative to the axes extents of the plot frame</summary>
		Axes,
	}
}
