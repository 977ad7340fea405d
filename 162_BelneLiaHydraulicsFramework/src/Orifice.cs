/*
 * Models an orifice plate as a unit operation with a throat diameter and a plate thickness, both
 * real values that raise events. It also holds two flags that choose what dynamic runs model. The
 * constructor creates the port collection, then runs CreatePorts, then allocates three stored
 * point values. The dynamics defaults are form loss on and area change off.
 */
using BelneLia.Hydraulics.PropertyUtilities;
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
	[ClassInterface(ClassInterfaceType.None), Guid("3E30D5C5-7820-436F-A9D7-D3370BB3F3BB")]
	public class Orifice : UnitOp, IUnitOp, IOrifice, IPointValueGet, IFaceFitting
	{
		private IRealValue throatDiameter;

		private IRealValue plateThickness;

		private bool dynModelAreaChange;

		private bool dynModelFormLoss;

		public Orifice()
		{
			this.throatDiameter = new RealValueWithEvent();
			this.plateThickness = new RealValueWithEvent();
			this.portCollection = new PortCollection();
			this.CreatePorts();
			base.pointValue = new PointValue[3];
			this.pointValue[0] = new PointValue();
			this.pointValue[1] = new PointValue();
			this.pointValue[2] = new PointValue();
			// Three point values are stored, so NumberOfPointsStored returns 3.
			this.numberOfPointsStored.Value = (double)this.pointValue.GetLength(0);
			// Defaults for dynamic runs: the orifice is modelled by its form loss, not by an area
			// change.
			this.dynModelAreaChange = false;
			this.dynModelFormLoss = true;
		}

		public override void WhatTypeUnitOp(TypeUnitOp lclType)
		{
			lclType = TypeUnitOp.Orifice;
		}

		public override void WhatTypeUnitOp(ref string UnitOpType)
		{
			UnitOpType = "Orifice";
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

		public IRealValue ThroatDiameter
		{
			get
			{
				return this.throatDiameter;
			}
			set
			{
				this.throatDiameter = value;
			}
		}

		public IRealValue PlateThickness
		{
			get
			{
				return this.plateThickness;
			}
			set
			{
				this.plateThickness = value;
			}
		}

		public bool ModelAreaChangeInDynamics
		{
			get
			{
				return this.dynModelAreaChange;
			}
			set
			{
				this.dynModelAreaChange = value;
			}
		}

		public bool ModelFormLossInDynamics
		{
			get
			{
				return this.dynModelFormLoss;
			}
			set
			{
				this.dynModelFormLoss = value;
			}
		}
	}
}
