/*
 * Lists the surroundings a pipe can sit in; Fluid is an alias that shares Sea's value, 1.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
	#region ExternalMediaType

	[Guid("B55094F9-7885-44AE-8121-0692E6E52748")]
	public enum ExternalMediaType 
	{
		Air,
		Sea,
		Buried,
		Fluid = Sea
	}
	#endregion

}
