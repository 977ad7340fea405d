/*
 * Control valve unit operation that inherits its ports, point values and inlet-pipe settings from
 * Source, and adds only the type name "ControlValve" for string queries.
 */
using System;
using System.Runtime.InteropServices;
using AHUtilities;
using AHResources;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for ControlValve.
	/// </summary>
	[Guid("C4F96A7F-1600-47B9-8105-5DE66AE94E25"),
	ClassInterface(ClassInterfaceType.None)]
	public class ControlValve : Source, IControlValve
	{
         /// <summary>
         /// The body is empty because the Source constructor has already created the property
         /// values, ports and two point values before it runs.
         /// </summary>
         public ControlValve()
		{
		}

         #region IUnitOp Members

         public override void WhatTypeUnitOp(TypeUnitOp lclType)
         {
             lclType = TypeUnitOp.ControlValve;
         }


		public override bool IsValid()
		{
			throw new Exception(AHResources.Resources.FunctionNotImplemented);
		}

		public override double[] LocationOfPointsStored
		{
			get { throw new Exception(AHResources.Resources.FunctionNotImplemented); }
		}
         public override void WhatTypeUnitOp(ref string UnitOpType)
         {
             UnitOpType = "ControlValve";
         }

         #endregion
	}
}
