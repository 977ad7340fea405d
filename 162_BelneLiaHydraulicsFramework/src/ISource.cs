/*
 * Declares relief source inputs: relief pressure, outlet temperature, flange diameter, and an
 * inlet pipe given by length, diameter, elevation change, roughness and cell count.
 */
using System;
using BelneLia.Hydraulics.PropertyUtilities;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
    [Guid("7B674BDE-506D-49F8-A6D5-8E012CF49756")]
	public interface ISource
	{
		IRealValue ReliefPressure{get;set;}
		IRealValue OutletTemperature {get;set;}
		IRealValue FlangeDiameter {get;set;}
		IRealValue InletPipeLength {get;set;}
		IRealValue InletPipeDiameter {get;set;}
		IRealValue InletPipeElevationChange {get;set;}
		IRealValue InletPipeRoughness {get;set;}
		int InletPipeCells {get;set;}


	}
}
