using System;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// Indicates graph element position, can be horizontal and/or vertical
	/// </summary>
	[Flags] 
	public enum GraphElementPosition
	{
		/// <summary>None specified yet</summary>
		None =			0x00,
		/// <summary>To left of element</summary>
		Left =			0x01,
		/// <summary>Horizontally centred by element</summary>
		Centre =		0x02,
		/// <summary>To right of element</summary>
		Right =			0x04,
		/// <summary>Mask for Left | Centre | Right positions</summary>
		HorizontalMask =		(Left | Centre | Right),
		/// <summary>To top of element</summary>
		Top =			0x08,
		/// <summary>Vertically centred by element</summary>
		Middle =		0x10,
		/// <summary>To bottom of element</summary>
		Bottom =		0x20,
		/// <summary>Mask for Top | Middle | Bottom positions</summary>
		VerticalMask =	(Top | Middle | Bottom),
	}
}
