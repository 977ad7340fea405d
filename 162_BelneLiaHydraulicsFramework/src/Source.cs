/*
 * Abstract base for source-type unit operations. It holds relief pressure, outlet temperature,
 * flange diameter and inlet-pipe settings, and it builds its ports and two point values at
 * construction. After connection, PostConnectSetUp forces port 0 to velocity type and sizes it
 * from the flange diameter or, if that is empty, from port 1. The FlangeDiameter setter also
 * writes port 0's diameter straight away. IsValidDyn copies port 0's diameter into each insulated
 * point and ties that insulation to the point's own flow stream.
 */
using System;
using System.Runtime.InteropServices;
using AHUtilities;
using AHResources;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.Data;


namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for Source.
	/// This is an abstract base class.
	/// </summary>

	[Guid("75E5DBE2-5EFE-4867-B06A-8F3F3D04E2C6"),
	ClassInterface(ClassInterfaceType.None)]
	public abstract class Source : UnitOp, ISource , IPointValueGet
	{
		private IRealValue mReliefPressure;
		private IRealValue mOutletTemp;
		private IRealValue mFlangeDiameter;

		private IRealValue mInletPipeLength;
		private IRealValue mInletPipeDiameter;
		private IRealValue mInletPipeElevChange;
		private IRealValue mInletPipeRoughness;
		/// <summary>
		/// Number of cells for the inlet pipe; the constructor sets it to 5 and nothing here checks
		/// the range.
		/// </summary>
		private int mInletPipeCells; 

		public abstract override void WhatTypeUnitOp(TypeUnitOp lclType);

		public abstract override void WhatTypeUnitOp(ref string UnitOpType);

		public abstract override bool IsValid();

		public Source()
		{
			mReliefPressure = new RealValue();
			mOutletTemp = new RealValue();
			mFlangeDiameter = new RealValue();

			mInletPipeLength = new RealValue();
			mInletPipeDiameter = new RealValue();
			mInletPipeElevChange = new RealValue();
			mInletPipeRoughness = new RealValue();
			mInletPipeCells = 5;

			portCollection = new PortCollection();
			CreatePorts();

			pointValue = new PointValue[2];
			pointValue[0] = new PointValue();
			pointValue[1] = new PointValue();
			numberOfPointsStored.Value = (double)pointValue.GetLength(0);
		}

		/// <summary>
		/// The base setup runs first, so the port type and diameter assigned below are applied
		/// after it.
		/// </summary>
		protected override void PostConnectSetUp() 
		{
			base.PostConnectSetUp();
			//the inlet port i.e. the first port is enforced as velocity q_in port
			if (PortCollection.Item(0) != null)
			{
				PortCollection.Item(0).PortType = PortDirectionEnum.PortVelocity;
				//if the source flange diameter (i.e. specified) is present we use this value
				//or we use the value specified in the downstream port.
				if (mFlangeDiameter.Value != RealValue.FEMPTY)
				{
					// FEMPTY marks an unspecified value, so an explicit flange diameter takes
					// priority over the neighbouring port's diameter.
					PortCollection.Item(0).Diameter.Value = mFlangeDiameter.Value;
				}
				else
				{
					// This reads port 1, so port 1 must exist whenever port 0 exists and the
					// flange diameter is empty.
					PortCollection.Item(0).Diameter.Value = PortCollection.Item(1).Diameter.Value;
				}
			}
		}

		/// <summary>
		/// Returns true only when the property package is an AHPPPWithFlarenet whose enthalpy
		/// method is Flarenet. Any other package type, or a null package, gives false.
		/// </summary>
		public bool UseOutletTemperatureSpec()
		{
			bool useSpec=false;
			AHPPPWithFlarenet aHPPP = PropertyPackage as AHPPPWithFlarenet;
			if (aHPPP != null)
			{
				if (aHPPP.EnthalpyMethod == FlarenetEnthalpyMethodType.Flarenet)
					useSpec = true;
			}
			return useSpec;
		}

		public override bool IsValidDyn(ref string message)
		{
			// Visits every stored point from 0 to the upper bound, which is 0 and 1 for the two
			// built here, and skips points without insulation. The method always returns true and
			// never writes message.
			for (int i=0;i<=PointValues.GetUpperBound(0);i++)
			{
				//set internal diameter 
				if (PointValues[i].Insulation != null)
				{
					PointValues[i].Insulation.InternalDiameter.Value = 
						PortCollection.Item(0).Diameter.Value; //inlet

					// The stream is reassigned only when the insulation's stream is not the same
					// one, which avoids a redundant set.
					if (PointValues[i].Insulation.InternalFlowStream != PointValues[i].FlowStream)
					{
						PointValues[i].Insulation.InternalFlowStream = PointValues[i].FlowStream;
					}
				}
			}

			return true;
		}  		

		#region ISource Members

		public IRealValue ReliefPressure
		{
			get
			{
				return mReliefPressure;
			}
			set
			{
				mReliefPressure = value;
			}
		}

		public IRealValue OutletTemperature
		{
			get
			{
				return mOutletTemp;
			}
			set
			{
				mOutletTemp = value;
			}
		}

		public IRealValue FlangeDiameter 
		{
			get
			{
				return mFlangeDiameter;
			}
			// Besides storing the new object, the setter copies its current Value onto port 0 at
			// once. It does this regardless of whether port 0 is an inlet or an outlet, and before
			// any connection is made.
			set
			{
				mFlangeDiameter = value;

				//automatically set the diameter of the first port regardless 
				//of inlet/outlet
				PortCollection.Item(0).Diameter.Value = mFlangeDiameter.Value;
			}
			
		}

		public IRealValue InletPipeLength 
		{
			get
			{
				return mInletPipeLength;
			}
			set
			{
				mInletPipeLength = value;
			}

		}

		public IRealValue InletPipeDiameter 
		{
			get
			{
				return mInletPipeDiameter;
			}
			set
			{
				mInletPipeDiameter = value;
			}

		}

		public IRealValue InletPipeElevationChange
		{
			get
			{
				return mInletPipeElevChange;
			}
			set
			{
				mInletPipeElevChange = value;
			}

		}

		public IRealValue InletPipeRoughness 
		{
			get
			{
				return mInletPipeRoughness;
			}
			set
			{
				mInletPipeRoughness = value;
			}

		}

		public int InletPipeCells
		{
			get
			{
				return mInletPipeCells;
			}
			set
			{
				mInletPipeCells = value;
			}

		}

		#endregion

		/// <summary>
		/// Casts the double count back to int, so it returns 2 for the two point values the
		/// constructor creates.
		/// </summary>
		public int NumberOfPointsStored
		{
			get
			{
				return (int)numberOfPointsStored.Value;
			}	
		}		
		
	}
}
