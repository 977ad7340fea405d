/*
 * Names three tee flow directions, numbered 0 to 2 in order.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
    [Guid("BC919647-A4E7-42B2-8C5A-E9633ADF3432")]
	public enum TeeFlowDirection
	{
		ThroughRun,
		BranchToRun,
		RunToBranch
	};
}
