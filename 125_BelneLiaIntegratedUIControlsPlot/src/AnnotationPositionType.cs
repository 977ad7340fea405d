namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Used to indicate if annotation position is relative, undefined, data
	/// </summary>
	public enum AnnotationPositionType
	{
		/// <summary>Not yet initialised</summary>
		Undefined,
		/// <summary>Relative position specified with: left, right, etc</summary>
		Relative,
		/// <summary>Data position specified with: in axis terms</summary>
		Data,
	}
}
