/*
 * Models a bleed offtake as a unit operation. It holds offtake scaling and limit settings, a
 * pressure drop with its method, and tee-style geometry and flow direction. The constructor
 * creates the port collection, then runs CreatePorts, then allocates two stored point values and
 * records that count. SaveAsXML writes all of these settings as text inside a Bleed element. It
 * also records which unit ops are connected at ports 0 and 1, then appends the base class output
 * before closing the element. IsValidDyn reports every bleed as unusable in dynamic runs.
 */
using BelneLia.Hydraulics.PropertyUtilities;
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework
{
	[ClassInterface(ClassInterfaceType.None), Guid("909629F9-6B57-4C9A-A9A3-DA93C30072B2")]
	public class Bleed : UnitOp, IBleed, IUnitOp, IPointValueGet
	{
		private IRealValue mOfftakeMultiplier;

		private IRealValue mOfftakeOffset;

		private IRealValue mOfftakeMinimum;

		private IRealValue mOfftakeMaximum;

		private IRealValue mPressureDrop;

		public BleedPressureDrop PressureDropMethod
		{
			get;
			set;
		}

		public TeeFlowDirection FlowDirection
		{
			get;
			set;
		}

		/// <summary>
		/// The geometry properties are get-only and initialised once, so callers change their
		/// values but can never replace the objects.
		/// </summary>
		public IRealValue SideArmAngleToMain
		{
			get;
		} = new RealValue();


		public IRealValue SideArmAngleToVertical
		{
			get;
		} = new RealValue();


		public IRealValue MainArmAngleToVertical
		{
			get;
		} = new RealValue();


		public IRealValue SideInternalDiameter
		{
			get;
		} = new RealValue();


		public IRealValue MainInternalDiameter
		{
			get;
		} = new RealValue();


		public IRealValue BodyDiameter
		{
			get;
		} = new RealValue();


		public Bleed()
		{
			this.mOfftakeMultiplier = new RealValueWithEvent();
			this.mOfftakeOffset = new RealValueWithEvent();
			this.mOfftakeMinimum = new RealValueWithEvent();
			this.mOfftakeMaximum = new RealValueWithEvent();
			this.mPressureDrop = new RealValueWithEvent();
			this.portCollection = new PortCollection();
			this.CreatePorts();
			base.pointValue = new PointValue[2];
			this.pointValue[0] = new PointValue();
			this.pointValue[1] = new PointValue();
			// Two point values are stored, so NumberOfPointsStored returns 2.
			this.numberOfPointsStored.Value = (double)this.pointValue.GetLength(0);
		}

		public override void WhatTypeUnitOp(TypeUnitOp lclType)
		{
			lclType = TypeUnitOp.Bleed;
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
			UnitOpType = "Bleed";
		}

		/// <summary>
		/// Whatever the state, the message is set to the resource text for bleeds not supported in
		/// dynamics, and the method returns false.
		/// </summary>
		public override bool IsValidDyn(ref string message)
		{
			message = AHResources.Resources.BleedNotSupportedDyn;
			return false;
		}

		public IRealValue OfftakeMultiplier
		{
			get
			{
				return this.mOfftakeMultiplier;
			}
			set
			{
				this.mOfftakeMultiplier = value;
			}
		}

		public IRealValue OfftakeOffset
		{
			get
			{
				return this.mOfftakeOffset;
			}
			set
			{
				this.mOfftakeOffset = value;
			}
		}

		public IRealValue OfftakeMinimum
		{
			get
			{
				return this.mOfftakeMinimum;
			}
			set
			{
				this.mOfftakeMinimum = value;
			}
		}

		public IRealValue OfftakeMaximum
		{
			get
			{
				return this.mOfftakeMaximum;
			}
			set
			{
				this.mOfftakeMaximum = value;
			}
		}

		public IRealValue PressureDrop
		{
			get
			{
				return this.mPressureDrop;
			}
			set
			{
				this.mPressureDrop = value;
			}
		}

		public int NumberOfPointsStored
		{
			get
			{
				return (int)this.numberOfPointsStored.Value;
			}
		}

		/// <summary>
		/// The output is a Bleed element with a Name attribute. It contains a PipeConnection child
		/// naming the neighbours, then one element per setting, then whatever the base class
		/// writes, all nested before the final close.
		/// </summary>
		public override void SaveAsXML(System.Xml.XmlTextWriter tw)
		{
			tw.WriteStartElement("Bleed");
			tw.WriteAttributeString("Name", base.Name);
			tw.WriteStartElement("PipeConnection");
			// Both start as null so that, if no unit op is written back for a port, the
			// placeholder text is written instead of a name.
			IUnitOp iUnitOp = null;
			IUnitOp iUnitOp2 = null;
			this.GetConnectedUnitOp(0, ref iUnitOp);
			this.GetConnectedUnitOp(1, ref iUnitOp2);
			if (iUnitOp != null)
			{
				tw.WriteElementString("LeftElement", iUnitOp.Name);
			}
			else
			{
				tw.WriteElementString("LeftElement", "NoLeftElement");
			}
			if (iUnitOp2 != null)
			{
				tw.WriteElementString("RightElement", iUnitOp2.Name);
			}
			else
			{
				tw.WriteElementString("RightElement", "NoRightElement");
			}
			tw.WriteEndElement();
			tw.WriteElementString("OfftakeMultiplier", this.OfftakeMultiplier.ToString());
			tw.WriteElementString("OfftakeOffset", this.OfftakeOffset.ToString());
			tw.WriteElementString("OfftakeMinimum", this.OfftakeMinimum.ToString());
			tw.WriteElementString("OfftakeMaximum", this.OfftakeMaximum.ToString());
			tw.WriteElementString("PressureDrop", this.PressureDrop.ToString());
			// The two enum values are written by ToString, which gives their member names rather
			// than numbers.
			tw.WriteElementString("PressureDropMethod", this.PressureDropMethod.ToString());
			tw.WriteElementString("SideArmAngleToMain", this.SideArmAngleToMain.ToString());
			tw.WriteElementString("SideArmAngleToVertical", this.SideArmAngleToVertical.ToString());
			tw.WriteElementString("MainArmAngleToVertical", this.MainArmAngleToVertical.ToString());
			tw.WriteElementString("SideInternalDiameter", this.SideInternalDiameter.ToString());
			tw.WriteElementString("MainInternalDiameter", this.MainInternalDiameter.ToString());
			tw.WriteElementString("BodyDiameter", this.BodyDiameter.ToString());
			tw.WriteElementString("FlowDirection", this.FlowDirection.ToString());
			// The base output is written before WriteEndElement, so it nests inside the Bleed
			// element.
			base.SaveAsXML(tw);
			tw.WriteEndElement();
		}
	}
}
