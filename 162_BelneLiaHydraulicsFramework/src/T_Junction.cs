/*
 * Models a tee junction as a unit operation with three ports. It holds the arm angles, the main,
 * side and body diameters, and a flag for using the tee as a connector when incomplete, which
 * starts as false. CreatePorts keeps the tee visible to the solver and wires the three ports. The
 * main and side diameter setters share the new value objects with ports. IsValidDyn copies the
 * body and port diameters into the arm and insulation values for a dynamic run, and it always
 * passes.
 */
using BelneLia.Hydraulics.PropertyUtilities;
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
	[ClassInterface(ClassInterfaceType.None), Guid("D73E2900-4531-4615-B8DD-663CAF9BABB0")]
	public class T_Junction : UnitOp, IUnitOp, IT_Junction, IPointValueGet
	{
		private IRealValue sideArmAngleToMain;

		private IRealValue sideArmAngleToVertical;

		private IRealValue mainArmAngleToVertical;

		private IRealValue mainInternalDiameter;

		private IRealValue sideInternalDiameter;

		private IRealValue bodyDiameter;

		private bool mTeeAsConnector;

		public T_Junction()
		{
			this.sideArmAngleToMain = new RealValue();
			this.sideArmAngleToVertical = new RealValue();
			this.mainArmAngleToVertical = new RealValue();
			this.mainInternalDiameter = new RealValue();
			this.sideInternalDiameter = new RealValue();
			this.bodyDiameter = new RealValue();
			this.CreatePorts();
			base.pointValue = new PointValue[3];
			this.pointValue[0] = new PointValue();
			this.pointValue[1] = new PointValue();
			this.pointValue[2] = new PointValue();
			this.numberOfPointsStored.Value = 3.0;
			this.mTeeAsConnector = false;
		}

		/// <summary>
		/// Clears ExcludedBySolver and sizes the collection to three ports with undefined
		/// direction. Ports 0 and 2 connect this unit op at index 1, and port 1 connects it at
		/// index 0.
		/// </summary>
		internal override void CreatePorts()
		{
			this.ExcludedBySolver = false;
			this.portCollection = new PortCollection();
			((IPortCollectionSet)this.portCollection).Count = 3;
			new Port();
			IUnitOp iSelf = this;
			IPort port = this.PortCollection.Item(0);
			port.PortType = PortDirectionEnum.PortUndefined;
			port.ConnectUnitOp(1, ref iSelf);
			IPort port2 = this.PortCollection.Item(1);
			port2.PortType = PortDirectionEnum.PortUndefined;
			port2.ConnectUnitOp(0, ref iSelf);
			IPort port3 = this.PortCollection.Item(2);
			port3.PortType = PortDirectionEnum.PortUndefined;
			port3.ConnectUnitOp(1, ref iSelf);
		}

		public override void WhatTypeUnitOp(TypeUnitOp lclType)
		{
			lclType = TypeUnitOp.TJunction;
		}

		/// <summary>
		/// Only the Value members are assigned here, so the diameter property setters and their
		/// port sharing do not run. The side diameter is set before point 2 reads it. Every point
		/// must already have insulation, because there is no null check.
		/// </summary>
		public override bool IsValidDyn(ref string message)
		{
			this.MainInternalDiameter.Value = this.BodyDiameter.Value;
			this.SideInternalDiameter.Value = this.PortCollection.Item(2).Diameter.Value;
			this.PointValues[0].Insulation.InternalDiameter.Value = this.PortCollection.Item(0).Diameter.Value;
			this.PointValues[1].Insulation.InternalDiameter.Value = this.PortCollection.Item(1).Diameter.Value;
			this.PointValues[2].Insulation.InternalDiameter.Value = this.SideInternalDiameter.Value;
			for (int i = 0; i < 3; i++)
			{
				if (this.PointValues[i].Insulation.InternalFlowStream != this.PointValues[i].FlowStream)
				{
					this.PointValues[i].Insulation.InternalFlowStream = this.PointValues[i].FlowStream;
				}
			}
			return true;
		}

		public override void WhatTypeUnitOp(ref string UnitOpType)
		{
			UnitOpType = "T_Junction";
		}

		public int NumberOfPointsStored
		{
			get
			{
				return (int)this.numberOfPointsStored.Value;
			}
		}

		/// <summary>
		/// Each read returns a new array of four zeros.
		/// </summary>
		public override double[] LocationOfPointsStored
		{
			get
			{
				return new double[4];
			}
		}

		/// <summary>
		/// Nothing is written, so a tee adds no content to the XML output.
		/// </summary>
		public override void SaveAsXML(System.Xml.XmlTextWriter tw)
		{
		}

		public override bool IsValid()
		{
			return true;
		}

		public IRealValue SideArmAngleToMain
		{
			get
			{
				return this.sideArmAngleToMain;
			}
			set
			{
				this.sideArmAngleToMain = value;
			}
		}

		public IRealValue SideArmAngleToVertical
		{
			get
			{
				return this.sideArmAngleToVertical;
			}
			set
			{
				this.sideArmAngleToVertical = value;
			}
		}

		public IRealValue MainArmAngleToVertical
		{
			get
			{
				return this.mainArmAngleToVertical;
			}
			set
			{
				this.mainArmAngleToVertical = value;
			}
		}

		public IRealValue MainInternalDiameter
		{
			get
			{
				return this.mainInternalDiameter;
			}
			// The same object is given to ports 0 and 2, so later changes to its value show in
			// those ports as well.
			set
			{
				this.mainInternalDiameter = value;
				this.PortCollection.Item(0).Diameter = value;
				this.PortCollection.Item(2).Diameter = value;
			}
		}

		public IRealValue SideInternalDiameter
		{
			get
			{
				return this.sideInternalDiameter;
			}
			// The same object is given to port 1, so later changes to its value show in that port
			// as well.
			set
			{
				this.sideInternalDiameter = value;
				this.PortCollection.Item(1).Diameter = value;
			}
		}

		public IRealValue BodyDiameter
		{
			get
			{
				return this.bodyDiameter;
			}
			set
			{
				this.bodyDiameter = value;
			}
		}

		public bool ConnectorIfIncomplete
		{
			get
			{
				return this.mTeeAsConnector;
			}
			set
			{
				this.mTeeAsConnector = value;
			}
		}
	}
}
