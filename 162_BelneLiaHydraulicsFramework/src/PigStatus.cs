using System;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// The stages of a pig run, in order; CPig compares against Active.
	/// </summary>
	public enum PigStatus
	{
		NotSpecified,
		ReadyToLunch,
		Active,
		Finished,
		Restart
	}
}
