/*
 * Compressor unit operation that creates its port collection and ports, then a two-entry
 * point-value array, all in the constructor. It records the point count as a double, which
 * NumberOfPointsStored reads back, and it reports its type as the string "Compressor".
 */
using System;
using System.Runtime.InteropServices;
using AHResources;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for Compressor.
	/// </summary>
	[Guid("E28AE9E9-900B-4C86-8403-A40BF9FF6F67"),
	ClassInterface(ClassInterfaceType.None)]
	public class Compressor : UnitOp, IUnitOp, ICompressor, IPointValueGet
	{
		public Compressor()
		{
			portCollection = new PortCollection();
			CreatePorts();

			pointValue = new PointValue[2];
			pointValue[0] = new PointValue();
			pointValue[1] = new PointValue();
			// The count is stored as a double, so NumberOfPointsStored casts it back to int; with
			// two point values here it returns 2.
			numberOfPointsStored.Value = (double)pointValue.GetLength(0);
		}

		#region IUnitOp Members

		public override void WhatTypeUnitOp(TypeUnitOp lclType)
		{
			lclType = TypeUnitOp.Compressor;
		}

		public override void WhatTypeUnitOp(ref string UnitOpType)
		{
			UnitOpType = "Compressor";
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
				return (int)numberOfPointsStored.Value;
			}
		}

		#endregion

		#region ICompressor Members

		private IRealValue throatDiameter;
		private IRealValue plateThickness;



		#endregion
	}
}
