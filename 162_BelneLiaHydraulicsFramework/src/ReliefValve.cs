using System;
using System.Runtime.InteropServices;
using AHUtilities;
using AHResources;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for Relief Valve.
	/// It is essentially a pipe with two ports. 
	/// The source option determines its behavior.
	/// </summary>

	[Guid("1FAF7FE8-3ED9-4BDF-A10D-3AABCD92B8BD"),
	ClassInterface(ClassInterfaceType.None)]
	public class ReliefValve : Source, IReliefValve
	{
		/// <summary>
		/// Isentropic flash is off by default.
		/// </summary>
		private bool mDoIsentropicFlash = false;
		private IRealValue mIsentropicEfficiency = null; 
		
		public ReliefValve()
		{
			mDoIsentropicFlash = false;
			// Efficiency starts as a new RealValue with no value set.
			mIsentropicEfficiency = new RealValue();
		}

        #region IUnitOp Members
        /// <summary>
        /// inherited from base class UnitOp
        /// </summary>
        /// <param name="lclType"> The type of Unit Operation</param>
        public override void WhatTypeUnitOp(TypeUnitOp lclType)
        {
            lclType = TypeUnitOp.ReliefValve;
        }

        /// <summary>
        /// inherited from base class UnitOp
        /// </summary>
        /// <param name="UnitOpType"> The type of Unit Operation in string</param>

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
            UnitOpType = "ReliefValve";
        }
        #endregion
		
		#region IReliefValve Members

		/// <summary>
		/// This switches between the isentropic and the default flash treatment for the valve.
		/// </summary>
		public bool IsentropicFlash
		{
			get
			{
				return mDoIsentropicFlash;
			}
			set
			{
				mDoIsentropicFlash = value;
			}
		}

		/// <summary>
		/// The efficiency object can be replaced as a whole. A null assigned here is stored as it
		/// is.
		/// </summary>
		public IRealValue IsentropicEfficiency
		{
			get
			{
				return mIsentropicEfficiency;
			}
			set
			{
				mIsentropicEfficiency = value;
			}

		}

		#endregion

	}
}
