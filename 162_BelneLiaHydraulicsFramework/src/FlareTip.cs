/*
 * Models a flare tip as a unit operation with a diameter, an optional collection of pressure drop
 * curves and a curve pressure correction flag that starts as true. The constructor creates the
 * port collection, then runs CreatePorts, then allocates two stored point values. After
 * connection, PostConnectSetUp marks port 1 as a pressure port and copies the tip diameter into
 * it. IsValidDyn prepares insulation on each stored point for a dynamic run.
 */
using BelneLia.Hydraulics.PropertyUtilities;
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
	[ClassInterface(ClassInterfaceType.None), Guid("24DF9B82-042F-4896-8E1F-F124F4165837")]
	public class FlareTip : UnitOp, IFlareTip, IUnitOp, IPointValueGet
	{
		private IRealValue mDiameter;

		/// <summary>
		/// The constructor creates no curve collection, so this stays null until PressureDropCurves
		/// is assigned.
		/// </summary>
		private IPressureDropCurveCollection mPressureCurves;

		private bool mCurvePressureCorrection;

		public FlareTip()
		{
			this.mDiameter = new RealValue();
			this.mCurvePressureCorrection = true;
			this.portCollection = new PortCollection();
			this.CreatePorts();
			base.pointValue = new PointValue[2];
			this.pointValue[0] = new PointValue();
			this.pointValue[1] = new PointValue();
			this.numberOfPointsStored.Value = (double)this.pointValue.GetLength(0);
		}

		public override void WhatTypeUnitOp(TypeUnitOp lclType)
		{
			lclType = TypeUnitOp.FlareTip;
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
			UnitOpType = "FlareTip";
		}

		protected override void PostConnectSetUp()
		{
			// The base setup runs first, so its port settings are in place before port 1 is
			// overridden here.
			base.PostConnectSetUp();
			if (this.PortCollection.Item(1) != null)
			{
				this.PortCollection.Item(1).PortType = PortDirectionEnum.PortPressure;
				// Only the number is copied, so later changes to Diameter do not reach the port
				// until this runs again.
				this.PortCollection.Item(1).Diameter.Value = this.mDiameter.Value;
			}
		}

		/// <summary>
		/// Each stored point that has insulation gets its internal diameter set from port 0. Its
		/// insulation is also linked to the point's own flow stream. Points without insulation are
		/// skipped, and the result is true in every case.
		/// </summary>
		public override bool IsValidDyn(ref string message)
		{
			int upperBound = this.PointValues.GetUpperBound(0);
			for (int i = 0; i <= upperBound; i++)
			{
				if (this.PointValues[i].Insulation != null)
				{
					this.PointValues[i].Insulation.InternalDiameter.Value = this.PortCollection.Item(0).Diameter.Value;
					// The stream is reassigned only when it differs, so an already linked
					// insulation is left untouched.
					if (this.PointValues[i].Insulation.InternalFlowStream != this.PointValues[i].FlowStream)
					{
						this.PointValues[i].Insulation.InternalFlowStream = this.PointValues[i].FlowStream;
					}
				}
			}
			return true;
		}

		public IRealValue Diameter
		{
			get
			{
				return this.mDiameter;
			}
			set
			{
				this.mDiameter = value;
			}
		}

		public IPressureDropCurveCollection PressureDropCurves
		{
			get
			{
				return this.mPressureCurves;
			}
			set
			{
				this.mPressureCurves = value;
			}
		}

		public bool CurvePressureCorrection
		{
			get
			{
				return this.mCurvePressureCorrection;
			}
			set
			{
				this.mCurvePressureCorrection = value;
			}
		}

		public int NumberOfPointsStored
		{
			get
			{
				return (int)this.numberOfPointsStored.Value;
			}
		}
	}
}
