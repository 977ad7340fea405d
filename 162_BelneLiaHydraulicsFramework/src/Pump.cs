/*
 * Pump unit operation that creates its ports and two point values in the constructor. It also
 * keeps a flow-basis value for its polynomial curve and a fixed array of six curve coefficients.
 * SetPumpCoeff writes the coefficients by index and GetPumpCoeff reads them, and both accept only
 * indexes 0 to 5.
 */
using System;
using System.Runtime.InteropServices;
using AHUtilities;
using AHResources;
using BelneLia.Hydraulics.Data;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for Pump.
	/// </summary>
	/// 
	[Guid("DED2E9F4-3082-4C9B-8633-5557785A7645"),
	ClassInterface(ClassInterfaceType.None)]
	public class Pump : UnitOp, IUnitOp, IPump, IPointValueGet
	{
		/// <summary>
		/// This starts as a RealValueWithEvent, and the PolyCurveFlowBasis setter can replace the
		/// whole object.
		/// </summary>
		private IRealValue mPolyCurveFlowBasis;

		//power polynomial coefficients
		double[] mCoeff = new double[6]; //up to 6 terms from polynomial curves.	


		public Pump()
		{
			mPolyCurveFlowBasis = new RealValueWithEvent();

			portCollection = new PortCollection();
			CreatePorts();

			pointValue = new PointValue[2];
			pointValue[0] = new PointValue();
			pointValue[1] = new PointValue();
			// The count is kept as a double and truncated back to int by NumberOfPointsStored,
			// giving 2.
			numberOfPointsStored.Value = (double)pointValue.GetLength(0);
		}

		#region IUnitOp Members
		

		public override void WhatTypeUnitOp(TypeUnitOp lclType)
		{
			lclType = TypeUnitOp.Pump;
		}

		public override void WhatTypeUnitOp(ref string UnitOpType)
		{
			UnitOpType = "Pump";
		}

		public override bool IsValid()
		{
			throw new Exception(Resources.FunctionNotImplemented);
		}

		public override double[] LocationOfPointsStored
		{
			get
			{
				throw new Exception(Resources.FunctionNotImplemented);
			}

		}

		#endregion

		#region IPointValueGet Members

		public int NumberOfPointsStored
		{
			get
			{
				return (int) numberOfPointsStored.Value;
			}	
		}

		#endregion

		#region IPump Members

		public IRealValue PolyCurveFlowBasis
		{
			get
			{
				return mPolyCurveFlowBasis;
			}
			set
			{
				mPolyCurveFlowBasis = value;
			}

		}

		/// <summary>
		/// An index outside 0 to 5 is ignored without error, so SetPumpCoeff(6, 2.5) changes
		/// nothing.
		/// </summary>
		public void SetPumpCoeff(int coeffIndex, double coeffValue) 
		{
			if (coeffIndex >= 0 && coeffIndex < 6) 
			{
				mCoeff[coeffIndex] = coeffValue;
			}

		}

		/// <summary>
		/// An out-of-range index returns 0.0, the same as a coefficient that was never set. For
		/// example, GetPumpCoeff(-1) and GetPumpCoeff(3) before any set both give 0.
		/// </summary>
		public double GetPumpCoeff(int coeffIndex) 
		{
			if (coeffIndex >= 0 && coeffIndex < 6) 
			{
				return mCoeff[coeffIndex];
			}
			else return 0.0;
		}

		#endregion

	
	}
}
