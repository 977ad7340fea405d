/*
 * Declares tee junction geometry: side and main arm angles; main, side and body diameters; and a
 * flag for acting as a connector when incomplete.
 */
using System;
using BelneLia.Hydraulics.PropertyUtilities;
using System.Runtime.InteropServices;


namespace BelneLia.Hydraulics.Framework
{
    [Guid("53D5DE81-2437-4F55-821E-698A281ACB26")]
	public interface IT_Junction
	{
		IRealValue SideArmAngleToMain {get;set;}
		IRealValue SideArmAngleToVertical {get;set;}
		IRealValue MainArmAngleToVertical {get;set;}
		IRealValue MainInternalDiameter {get;set;}
		IRealValue SideInternalDiameter {get;set;}
		IRealValue BodyDiameter {get;set;}
		bool ConnectorIfIncomplete {get;set;}
	}
}
