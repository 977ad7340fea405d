/*
 * Declares valve inlet, outlet and throat diameters, along with the PigSortEnum sort keys and the
 * SegmentAttrib segment attributes.
 */
using System;
using BelneLia.Hydraulics.PropertyUtilities;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
    [Guid("0F13E113-ECC7-4DFE-B3FD-7DB407756D64")]
	public interface IValve
	{
		IRealValue InletDiameter {get;set;}
		IRealValue OutletDiameter {get;set;}
		IRealValue ThroatDiameter {get;set;}
	}

    [Guid("43DF14C7-29D2-4403-A339-C4019B89634D")]
	public enum PigSortEnum
	{
		/// <summary>
		/// The members take implicit values starting at 0 in order, so inserting or reordering a
		/// member shifts every later number.
		/// </summary>
		SortOnIndex,
		SortOnName,
		SortOnEntryPipe,
		SortOnEntryLocation,
		SortOnExitPipe,
		SortOnExitLocation,
		SortOnStatus,
		SortOnModel,
		SortOnLeakage,
		SortOnVelocity,
	}

    [Guid("96FE9D5F-A862-4CDD-9C17-3AB635F95C45")]
    public enum SegmentAttrib
	{
        SegLength,
        SegHeight,
        SegRoughness,
        SegDiameter,
        SegHeatTransferOnOff,
        SegNoPoints,
        SegName
	}
}
