/*
 * Models a separator vessel as a unit operation with three ports, a diameter, a liquid level, a
 * body stream and a phase used for missing vapour. CheckMissingPhase and SetMissingVapMoleFraction
 * grow that phase by adding compounds, matched by reference, so each compound appears once.
 * EffectiveDiameter uses VapourSpace to find the circular-segment area of the vessel cross-section
 * above the liquid. It then converts that area to the diameter of a circle with the same area.
 * IsValidDyn rejects more than two active ports. It then copies port diameters into the insulation
 * of the four stored point values.
 */
using BelneLia.Hydraulics.PropertyUtilities;
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
	[ClassInterface(ClassInterfaceType.None), Guid("432B7AD4-BB43-4921-9B11-AB0F64E250CC")]
	public class Separator : UnitOp, ISeparator, IUnitOp, IPointValueGet
	{
		private IRealValue mDiameter;

		private IRealValue mLiquidLevel;

		private Phase mMissingVapourPhase;

		private IFlowStream mBodyStream;

		public Separator()
		{
			this.mDiameter = new RealValue();
			this.mLiquidLevel = new RealValue();
			this.mMissingVapourPhase = new Phase();
			this.mBodyStream = new FlowStream();
			this.CreatePorts();
			base.pointValue = new PointValue[4];
			this.pointValue[0] = new PointValue();
			this.pointValue[1] = new PointValue();
			this.pointValue[2] = new PointValue();
			this.pointValue[3] = new PointValue();
			this.numberOfPointsStored.Value = 3.0;
		}

		/// <summary>
		/// Sizes the collection to three ports, all with undefined direction. Ports 0 and 2 connect
		/// this unit op at index 1, and port 1 connects it at index 0.
		/// </summary>
		internal override void CreatePorts()
		{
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

		public IPhase MissingVapourPhase
		{
			get
			{
				return this.mMissingVapourPhase;
			}
		}

		/// <summary>
		/// The inlet stream is taken from port 1, or from port 0 when port 1 has none. Each
		/// compound in that stream's phase with ID 0 that is not yet in the missing vapour phase is
		/// appended with mole fraction 0. Existing compounds and their fractions are left as they
		/// are. Nothing happens when there is no stream or no such phase.
		/// </summary>
		public void CheckMissingPhase()
		{
			IFlowStream iFlowStream = this.PortCollection.Item(1).FlowStream;
			if (iFlowStream == null)
			{
				iFlowStream = this.PortCollection.Item(0).FlowStream;
			}
			if (iFlowStream != null)
			{
				IPhase phaseByID = iFlowStream.GetPhaseByID(0);
				if (phaseByID != null)
				{
					for (int i = 0; i < phaseByID.NumberOfCompounds; i++)
					{
						IComponent component = phaseByID.GetComponent(i);
						int j;
						for (j = 0; j < this.mMissingVapourPhase.NumberOfCompounds; j++)
						{
							if (this.mMissingVapourPhase.GetComponent(j) == component)
							{
								break;
							}
						}
						// When the search runs to the end, j equals the old count, which is the
						// index of the slot just appended. For example, with 2 compounds present,
						// a new one goes in at index 2 and its fraction there is set to 0.
						if (j == this.mMissingVapourPhase.NumberOfCompounds)
						{
							this.mMissingVapourPhase.AddComponent(component);
							((IRealValue)this.mMissingVapourPhase.ComponentMoleFractions[j]).Value = 0.0;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the full diameter unless the level is strictly between 0 and the diameter. In
		/// that case it returns sqrt(4A/π), where A is the vapour area. Example: diameter 2 and
		/// level 1 give A = π/2, so the result is sqrt(2), about 1.414.
		/// </summary>
		public double EffectiveDiameter()
		{
			double num = this.mDiameter.Value;
			if (this.mLiquidLevel.Value > 0.0 && this.mLiquidLevel.Value < this.mDiameter.Value)
			{
				num = Math.Sqrt(4.0 * this.VapourSpace(this.mDiameter.Value, this.mLiquidLevel.Value) / 3.1415926535897931);
			}
			return num;
		}

		/// <summary>
		/// Let r be half the diameter and h the distance from the liquid surface to the nearer
		/// wall. The angle num4 works out to acos((r-h)/r), and num5 is the segment area r²·angle −
		/// (r−h)·sqrt(2rh−h²). Above the centre that segment is the vapour space. At or below the
		/// centre, the vapour space is the full circle minus the segment. At level 0 the result is
		/// the full circle πr², and at level equal to the diameter it is 0.
		/// </summary>
		public double VapourSpace(double tDiameter, double tLiqLevel)
		{
			double result;
			double num = 0.5 * tDiameter;
			double num2;
			if (tLiqLevel > num)
			{
				num2 = tDiameter - tLiqLevel;
			}
			else
			{
				num2 = tLiqLevel;
			}
			double num4;
			if (num == 0.0 || num2 == 0.0)
			{
				num4 = 0.0;
			}
			else
			{
				double num3 = (num - num2) / num;
				num4 = Math.Atan(-num3 / Math.Sqrt(1.0 - num3 * num3)) + 2.0 * Math.Atan(1.0);
			}
			double num5 = num * num * num4 - (num - num2) * Math.Sqrt(2.0 * num * num2 - num2 * num2);
			if (tLiqLevel > num)
			{
				result = num5;
			}
			else
			{
				result = 3.1415926535897931 * num * num - num5;
			}
			return result;
		}

		public override void WhatTypeUnitOp(TypeUnitOp lclType)
		{
			lclType = TypeUnitOp.Separator;
		}

		/// <summary>
		/// More than two active ports fails with a message. Otherwise points 0–2 take the diameters
		/// of ports 0–2, point 3 also takes the diameter of port 1, and all four insulations are
		/// linked to their point's flow stream. Every point must already have insulation, because
		/// there is no null check here.
		/// </summary>
		public override bool IsValidDyn(ref string message)
		{
			if (this.NumberActivePorts() > 2)
			{
				message = AHResources.Resources.TwoInletSeparatorsNotSupportedDyn;
				return false;
			}
			this.PointValues[0].Insulation.InternalDiameter.Value = this.PortCollection.Item(0).Diameter.Value;
			this.PointValues[1].Insulation.InternalDiameter.Value = this.PortCollection.Item(1).Diameter.Value;
			this.PointValues[2].Insulation.InternalDiameter.Value = this.PortCollection.Item(2).Diameter.Value;
			this.PointValues[3].Insulation.InternalDiameter.Value = this.PortCollection.Item(1).Diameter.Value;
			for (int i = 0; i < 4; i++)
			{
				if (this.PointValues[i].Insulation.InternalFlowStream != this.PointValues[i].FlowStream)
				{
					this.PointValues[i].Insulation.InternalFlowStream = this.PointValues[i].FlowStream;
				}
			}
			return true;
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
			UnitOpType = "Separator";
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

		public IRealValue LiquidLevel
		{
			get
			{
				return this.mLiquidLevel;
			}
			set
			{
				this.mLiquidLevel = value;
			}
		}

		/// <summary>
		/// Finds the compound by reference, appending it if it is absent, and then sets its
		/// fraction. After an append, i equals the new compound's index, so the fraction lands in
		/// the new slot.
		/// </summary>
		public void SetMissingVapMoleFraction(IComponent theComponent, double molefrac)
		{
			int i;
			for (i = 0; i < this.mMissingVapourPhase.NumberOfCompounds; i++)
			{
				if (this.mMissingVapourPhase.GetComponent(i) == theComponent)
				{
					break;
				}
			}
			if (i == this.mMissingVapourPhase.NumberOfCompounds)
			{
				this.mMissingVapourPhase.AddComponent(theComponent);
			}
			((IRealValue)this.mMissingVapourPhase.ComponentMoleFractions[i]).Value = molefrac;
		}

		public IFlowStream BodyStream
		{
			get
			{
				return this.mBodyStream;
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
