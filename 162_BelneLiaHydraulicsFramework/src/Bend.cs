/*
 * Models a pipe bend as a unit operation that holds a radius and an angle, both created in the
 * constructor as real values that raise events. The constructor creates the port collection before
 * CreatePorts runs. It then allocates two stored point values and records that count in
 * numberOfPointsStored. NumberOfPointsStored turns that count back into an int.
 */
using BelneLia.Hydraulics.PropertyUtilities;
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
	[ClassInterface(ClassInterfaceType.None), Guid("1F7B9FD7-2657-4E82-B24B-0A5E7610B08D")]
	public class Bend : UnitOp, IUnitOp, IBend, IPointValueGet
	{
		private IRealValue radius;

		private IRealValue angle;

		public Bend()
		{
			this.radius = new RealValueWithEvent();
			this.angle = new RealValueWithEvent();
			this.portCollection = new PortCollection();
			this.CreatePorts();
			base.pointValue = new PointValue[2];
			this.pointValue[0] = new PointValue();
			this.pointValue[1] = new PointValue();
			// The count is taken from the array length, so resizing the array above keeps
			// NumberOfPointsStored in step; here it gives 2.
			this.numberOfPointsStored.Value = (double)this.pointValue.GetLength(0);
		}

		public override void WhatTypeUnitOp(TypeUnitOp lclType)
		{
			lclType = TypeUnitOp.Bend;
		}

		public override void WhatTypeUnitOp(ref string UnitOpType)
		{
			UnitOpType = "Bend";
		}

		public override bool IsValid()
		{
			throw new Exception(AHResources.Resources.FunctionNotImplemented);
		}

		public override double[] LocationOfPointsStored
		{
			get
			{
				throw new Exception(AHResources.Resources.FunctionNotImplemented);
			}
		}

		public int NumberOfPointsStored
		{
			get
			{
				return (int)this.numberOfPointsStored.Value;
			}
		}

		public IRealValue Radius
		{
			get
			{
				return this.radius;
			}
			set
			{
				this.radius = value;
			}
		}

		public IRealValue Angle
		{
			get
			{
				return this.angle;
			}
			set
			{
				this.angle = value;
			}
		}
	}
}
