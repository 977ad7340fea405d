namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Indicates where graph title's going to get drawn
	/// </summary>
	public enum GraphTitlePosition
	{
		/// <summary>No title</summary>
		None,	
		/// <summary>Title at top left</summary>
		TopLeft,	
		/// <summary>Title along top</summary>
		TopMiddle,	
		/// <summary>Title at top right</summary>
		TopRight,	
	}
}
