namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Indicates where to draw annotation between background and content
	/// Including Scooters
	/// Apply to GraphAnnotation DrawOrder property
	/// </summary>
	public enum AnnotationZOrder
	{
		/// <summary>Before main axes drawn </summary>
		PreAxes,
		/// <summary>Before data is drawn</summary>
		PreData,
		/// <summary>Before Scooters are drawn</summary>
		PreScooters,
		/// <summary>After Scooters are drawn</summary>
		PostScooters,
	}
}
