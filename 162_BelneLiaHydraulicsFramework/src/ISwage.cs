/*
 * Declares a swage by its angle and an array of diameter values.
 */
using System;
using BelneLia.Hydraulics.PropertyUtilities;
using System.Runtime.InteropServices;


namespace BelneLia.Hydraulics.Framework
{
    [Guid("98735AE9-AB01-4832-BF93-0705E249D95F")]
	public interface ISwage
	{
		IRealValue Angle{get;set;}
		IRealValue []Diameter{get;set;}
	}
}
