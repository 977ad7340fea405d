/*
 * Declares a separator as a unit operation with a diameter, a liquid level, a read-only body
 * stream, and a setter that takes a component and a mole fraction.
 */
using System;
using BelneLia.Hydraulics.PropertyUtilities;
using System.Runtime.InteropServices;


namespace BelneLia.Hydraulics.Framework
{
    [Guid("7BD3CBEE-379C-4AB6-998A-A5D7DB2E6FFB")]
	public interface ISeparator : IUnitOp  
	{
		IRealValue Diameter{get;set;}
		IRealValue LiquidLevel{get;set;}
		void SetMissingVapMoleFraction(IComponent theComponent, double molefrac);
		IFlowStream BodyStream{get;}
	}
}
