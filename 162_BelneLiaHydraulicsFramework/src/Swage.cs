/*
 * Defines a swage unit op with two ports and two stored points, one at each end, whose diameters
 * are the two entries of its Diameter array. The constructor shares each diameter object with the
 * matching port, so changing a port's diameter value changes the swage's diameter, and the
 * reverse. IsValidDyn copies those diameters into the insulation of the point at the same end.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{
	[ClassInterface(ClassInterfaceType.None), Guid("798DC3E5-4100-4546-866D-29008A97B996")]
	public class Swage  : UnitOp, ISwage, IPointValueGet
	{
        
		private IRealValue[] Diameters;
        

		public Swage()
		{
			//Fill the Port Collection
			this.angle = new RealValue();
			portCollection = new PortCollection();
		

			// CreatePorts replaces the collection assigned just above with a new two-port
			// collection wired to this swage.
			this.CreatePorts();
			this.pointValue = new PointValue[2];

			//Create point value for inlet and outlet of the swage	
			this.pointValue[0] = new PointValue();
			this.pointValue[1] = new PointValue();
			// Records two stored points, which NumberOfPointsStored and LocationOfPointsStored
			// read back.
			this.numberOfPointsStored.Value = pointValue.GetLength(0);
			this.Diameters = new RealValue[2];
			this.Diameters[0] = new RealValue();
			this.Diameters[1] = new RealValue();
			this.angle = new RealValue();
            // These assign references, not copies, so port 0's diameter and Diameters[0] stay the
            // same object.
            this.PortCollection.Item(0).Diameter = Diameters[0];
            this.PortCollection.Item(1).Diameter = Diameters[1];
		}
		#region overridden methods
		public override void WhatTypeUnitOp(TypeUnitOp lclType)
		{
			lclType = TypeUnitOp.Swage;
		}
        public override void WhatTypeUnitOp(ref string UnitOpType)
        {
            UnitOpType = "Swage";
        }
		public override bool IsValid()
		{
			return true;
		}
		#endregion

		#region ISwage Members
		public int NumberOfPointsStored
		{
			get
			{
				return (int) numberOfPointsStored.Value;
			}
		}
		/// <summary>
		/// Every stored point is placed at location 0.0, so two points give {0.0, 0.0}.
		/// </summary>
		public override double[] LocationOfPointsStored
		{
			get
			{
				double[] locOfPtsStored = new double[this.NumberOfPointsStored];
				for (int i = 0; i < this.NumberOfPointsStored; i++)
				{
					locOfPtsStored[i] = 0.0;
				}
				return locOfPtsStored;
			}
		}
        private IRealValue angle;
        public IRealValue Angle
        {
            get
            {
                return angle;
            }
            set
            {
                angle = value;
            }
        }
        public IRealValue[] Diameter
        {
            get
            {
                return Diameters;
            }
            // The new array must have at least two entries. Its first two entries become the port
            // diameters by reference.
            set
            {
                Diameters = value;
                this.PortCollection.Item(0).Diameter = Diameters[0];
                this.PortCollection.Item(1).Diameter = Diameters[1];
            }
        }
		#endregion
		
		/// <summary>
		/// Unlike the base check, the port diameters may differ here. Point 0 takes port 0's
		/// diameter and point 1 takes port 1's, and the result is always true.
		/// </summary>
		public override bool IsValidDyn(ref string message)
		{
			bool isValid = true;
			this.PointValues[0].Insulation.InternalDiameter.Value = this.PortCollection.Item(0).Diameter.Value;
			this.PointValues[1].Insulation.InternalDiameter.Value = this.PortCollection.Item(1).Diameter.Value;
			for (int i = 0; i < 2; i++)
			{
				if (this.PointValues[i].Insulation.InternalFlowStream != this.PointValues[i].FlowStream)
				{
					this.PointValues[i].Insulation.InternalFlowStream = this.PointValues[i].FlowStream;
				}
			}
			return isValid;
		}
	}
}
