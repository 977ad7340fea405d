/*
 * Models a valve as a unit operation with inlet, outlet and throat diameters, all real values that
 * raise events. It also holds two dynamics flags, which default to area change on and form loss
 * off. The constructor creates the port collection, then runs CreatePorts, then allocates three
 * stored point values. IsValidDyn runs the base check, and only when it passes does it pull the
 * port 0 and 1 diameters into the inlet and outlet values. It then updates the point insulation
 * either way.
 */
using BelneLia.Hydraulics.PropertyUtilities;
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
	[ClassInterface(ClassInterfaceType.None), Guid("FF6D0895-5397-4DBB-A43A-582FCBD45B33")]
	public class Valve : UnitOp, IUnitOp, IValve, IPointValueGet, IFaceFitting
	{
		private IRealValue inletDiameter;

		private IRealValue outletDiameter;

		private IRealValue throatDiameter;

		private bool dynModelAreaChange;

		private bool dynModelFormLoss;

		public Valve()
		{
			this.inletDiameter = new RealValueWithEvent();
			this.outletDiameter = new RealValueWithEvent();
			this.throatDiameter = new RealValueWithEvent();
			this.portCollection = new PortCollection();
			this.CreatePorts();
			base.pointValue = new PointValue[3];
			this.pointValue[0] = new PointValue();
			this.pointValue[1] = new PointValue();
			this.pointValue[2] = new PointValue();
			this.numberOfPointsStored.Value = (double)this.pointValue.GetLength(0);
			this.dynModelAreaChange = true;
			this.dynModelFormLoss = false;
		}

		/// <summary>
		/// The insulation diameters are set even when the base check fails: point 0 from the inlet,
		/// and points 1 and 2 from the outlet. Every point must already have insulation, because
		/// there is no null check. The base result is what gets returned.
		/// </summary>
		public override bool IsValidDyn(ref string message)
		{
			bool result = base.IsValidDyn(ref message);
			if (result)
			{
				// Assigning Value leaves the objects in place, so the inlet and outlet setters and
				// their port sharing do not run.
				this.InletDiameter.Value = this.PortCollection.Item(0).Diameter.Value;
				this.OutletDiameter.Value = this.PortCollection.Item(1).Diameter.Value;
			}
			this.PointValues[0].Insulation.InternalDiameter.Value = this.InletDiameter.Value;
			this.PointValues[1].Insulation.InternalDiameter.Value = this.OutletDiameter.Value;
			this.PointValues[2].Insulation.InternalDiameter.Value = this.OutletDiameter.Value;
			for (int i = 0; i < 3; i++)
			{
				if (this.PointValues[i].Insulation.InternalFlowStream != this.PointValues[i].FlowStream)
				{
					this.PointValues[i].Insulation.InternalFlowStream = this.PointValues[i].FlowStream;
				}
			}
			return result;
		}

		public override void WhatTypeUnitOp(TypeUnitOp lclType)
		{
			lclType = TypeUnitOp.Valve;
		}

		public override void WhatTypeUnitOp(ref string UnitOpType)
		{
			UnitOpType = "Valve";
		}

		public override bool IsValid()
		{
			return true;
		}

		public int NumberOfPointsStored
		{
			get
			{
				return (int)this.numberOfPointsStored.Value;
			}
		}

		/// <summary>
		/// Returns a new array with one zero per stored point, which gives three zeros for this
		/// valve.
		/// </summary>
		public override double[] LocationOfPointsStored
		{
			get
			{
				double[] array = new double[this.NumberOfPointsStored];
				for (int i = 0; i < this.NumberOfPointsStored; i++)
				{
					array[i] = 0.0;
				}
				return array;
			}
		}

		public override void SaveAsXML(System.Xml.XmlTextWriter tw)
		{
		}

		public IRealValue InletDiameter
		{
			get
			{
				return this.inletDiameter;
			}
			// The new object replaces the inlet field and is also given to port 1, so later
			// changes to its value show in that port.
			set
			{
				new Port();
				IPort port = this.portCollection.Item(1);
				this.inletDiameter = value;
				port.Diameter = value;
			}
		}

		public IRealValue OutletDiameter
		{
			get
			{
				return this.outletDiameter;
			}
			// The new object replaces the outlet field and is also given to port 0, so later
			// changes to its value show in that port.
			set
			{
				new Port();
				IPort port = this.portCollection.Item(0);
				this.outletDiameter = value;
				port.Diameter = value;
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
