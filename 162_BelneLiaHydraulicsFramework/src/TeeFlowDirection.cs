/*
 * Flow arrangements through a tee; numbering continues after Branch (6), so BranchToInlet is 7 and
 * OutletToBranch is 9.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{

	[Guid("40A0E497-C62E-4E54-A9BF-856CACED84DE")]
	public enum TeeFlowDirection
	{
		SidePortOutlet,
		SidePortInlet,
		PressureDrivenNetwork,
		ThroughRun,
		BranchToRun,
		RunToBranch,
		Branch,
        BranchToInlet = Branch + 1,
        BranchToOutlet,
        OutletToBranch
	}

}
