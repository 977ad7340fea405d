/*
 * Extends Phase with hydraulic quantities: mass flow rate, velocity, area occupied, two scalar
 * derivatives and two square derivative matrices, each held as an IRealValue. Copying and
 * UpdatePhaseByValue run the base copy first, then transfer only values that are not unknown,
 * rebuilding the matrices with fresh RealValue cells. AvaragePhase lets the base class average its
 * data, then passes four hydraulic scalars with the distances to PlugAverageValue. Setting
 * MassFlowRate writes into the held object and fires its callback, whereas the other setters swap
 * the object reference.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for HydraulicPhase.
	/// </summary>
	[GuidAttribute("AC4BEF22-E460-4482-9D82-D3742DF02D85")]
	public class HydraulicPhase : Phase, IHydraulicPhase 
	{
		/// <summary>
		/// The MassFlowRate setter never replaces this object, so a callback attached to it
		/// survives assignments.
		/// </summary>
		IRealValue massFlowRate;
		IRealValue velocity;
		IRealValue perCentAreaOccupied;
		IRealValue dF_DP;
		IRealValue dP_DF;
		/// <summary>
		/// Square matrices indexed [i,j]; null until AssignDerivativesDimension, a copy or update
		/// from a phase that has them, or an external set.
		/// </summary>
		IRealValue[,] dFi_DPj;
		IRealValue[,] dPi_DFj;
		
		public HydraulicPhase(HydraulicPhase refPhase):base(refPhase)
		{
			// Fresh objects are made before copying so the copy never shares scalar objects with
			// refPhase; unknown source values leave the new ones in their initial state.
			InitialiseRealValues();
			if (!refPhase.PerCentAreaOccupied.IsUnknown)
				PerCentAreaOccupied.Value = refPhase.PerCentAreaOccupied.Value;
			
			if (!refPhase.Velocity.IsUnknown)
				Velocity.Value = refPhase.Velocity.Value;
			
			if (!refPhase.MassFlowRate.IsUnknown)
				MassFlowRate.Value = refPhase.MassFlowRate.Value;
			
			if (!refPhase.DF_DP.IsUnknown)
				DF_DP.Value = refPhase.DF_DP.Value;
			
			if (!refPhase.DP_DF.IsUnknown)
				DP_DF.Value = refPhase.DP_DF.Value;
			
			if (refPhase.dFi_DPj != null)
			{
				// GetUpperBound(0)+1 is the row count, e.g. 3 for a 3x3 matrix; the same size is
				// used for both dimensions.
				int arrayDim = refPhase.dFi_DPj.GetUpperBound(0)+1;
				this.dFi_DPj = new RealValue[arrayDim, arrayDim];
				for(int j=0;j<arrayDim;j++)
					for(int i=0;i<arrayDim;i++)
					{
						this.dFi_DPj[i,j]= new RealValue();
						if (!refPhase.dFi_DPj[i,j].IsUnknown)
							this.dFi_DPj[i,j].Value = refPhase.dFi_DPj[i,j].Value;
					}
			}
			
			if (refPhase.dPi_DFj != null)
			{
				int arrayDim = refPhase.dPi_DFj.GetUpperBound(0)+1;
				this.dPi_DFj = new RealValue[arrayDim, arrayDim];
				for(int j=0;j<arrayDim;j++)
					for(int i=0;i<arrayDim;i++)
					{
						this.dPi_DFj[i,j]= new RealValue();
						if (!refPhase.dPi_DFj[i,j].IsUnknown)
							this.dPi_DFj[i,j].Value = refPhase.dPi_DFj[i,j].Value;
					}
			}
		}
		
		public HydraulicPhase()
		{
			InitialiseRealValues();
		}
		
		public HydraulicPhase(int NComponents): base(NComponents)
		{
			InitialiseRealValues();
		}
		
		void InitialiseRealValues()
		{
			// Only this quantity gets a callback-capable object, built with Empty.emptyDouble and
			// then erased; the rest are plain RealValue.
			this.massFlowRate = new RealValueWithCallBack(Empty.emptyDouble); 
			this.massFlowRate.Erase();
			this.velocity = new RealValue();
			this.perCentAreaOccupied = new RealValue();
			this.dF_DP = new RealValue();
			this.dP_DF = new RealValue();
		}

		public IRealValue MassFlowRate 
		{ 
			get {return this.massFlowRate;}
			set 
			{
				// Copies the number into the held object instead of taking value's reference, then
				// fires the callback if one is attached; writing MassFlowRate.Value directly, as
				// the copy and update paths do, skips the callback.
				massFlowRate.Value = value.Value;
				
				if (massFlowRate is RealValueWithCallBack)
				{
				    RealValueWithCallBack tRV = massFlowRate as RealValueWithCallBack;
				    if (tRV.CallBack != null)
				        tRV.CallBack();
				}
			}
		}
		
		public IRealValue DF_DP 
		{ 
			get {return this.dF_DP;}
			// Unlike MassFlowRate, these setters replace the reference, so the phase then shares
			// the caller's object.
			set {this.dF_DP = value;}
		}

		public IRealValue DP_DF 
		{ 
			get {return this.dP_DF;}
			set {this.dP_DF = value;}
		}

		public IRealValue[,] DFi_DPj 
		{
			get {return this.dFi_DPj;}
			set {this.dFi_DPj = value;}
		}

		public IRealValue[,] DPi_DFj 
		{
			get {return this.dPi_DFj;}
			set {this.dPi_DFj = value;}
		}
		
		/// <summary>
		/// Discards any existing matrices and allocates both at arrayDim by arrayDim with new
		/// RealValue cells, e.g. 2 gives four cells per matrix.
		/// </summary>
		internal void AssignDerivativesDimension(int arrayDim)
		{
			this.dFi_DPj = new RealValue[arrayDim, arrayDim];
			this.dPi_DFj = new RealValue[arrayDim, arrayDim];
			
			for (int j=0; j<arrayDim;j++)
				for (int i=0;i<arrayDim;i++)
				{
					this.dFi_DPj[i,j] = new RealValue();
					this.dPi_DFj[i,j] = new RealValue();
				}
		}

		public IRealValue Velocity 
		{ 
			get {return this.velocity;}
			set {this.velocity = value;}
		}

		public IRealValue PerCentAreaOccupied 
		{ 
			get {return this.perCentAreaOccupied;}
			set {this.perCentAreaOccupied = value;}
		}
		
		public override object Clone()
		{
			return new HydraulicPhase(this);
		}

		public override void  AvaragePhase(IPhase phase1, IPhase phase2, double localDistance, double totalDistance, bool overrideExistingData)
		{
			
			try 
			{
				IRealValue valIN=null;
				IRealValue valOUT=null;
				IRealValue valAverage=null;
				
				// If either phase is not an IHydraulicPhase these are null and the first property
				// read throws, which the catch below wraps.
				IHydraulicPhase hPhase1 = phase1 as IHydraulicPhase;
				IHydraulicPhase hPhase2 = phase2 as IHydraulicPhase;
				
				base.AvaragePhase(phase1, phase2, localDistance, totalDistance, overrideExistingData);
				
				valIN = hPhase1.MassFlowRate;
				valOUT = hPhase2.MassFlowRate;
				valAverage = this.MassFlowRate;
				PlugAverageValue(valIN,valOUT, valAverage, overrideExistingData, localDistance, totalDistance);
				
				valIN = hPhase1.Velocity;
				valOUT = hPhase2.Velocity;
				valAverage = this.Velocity;
				PlugAverageValue(valIN,valOUT, valAverage, overrideExistingData, localDistance, totalDistance);

				valIN = hPhase1.PerCentAreaOccupied;
				valOUT = hPhase2.PerCentAreaOccupied;
				valAverage = this.PerCentAreaOccupied;
				PlugAverageValue(valIN,valOUT, valAverage, overrideExistingData, localDistance, totalDistance);
				
				// DP_DF and the derivative matrices are not passed to PlugAverageValue.
				valIN = hPhase1.DF_DP;
				valOUT = hPhase2.DF_DP;
				valAverage = this.DF_DP;
				PlugAverageValue(valIN,valOUT, valAverage, overrideExistingData, localDistance, totalDistance);
				
			}
			catch (Exception ex)
			{
				// Any failure, including from the base call, is rethrown as a general Exception
				// with a formatted message and the original as inner exception.
				throw new Exception(string.Format(AHResources.Resources.MethodForObjectFailed,"AvaragePhase","HydraulicPhase"),ex);
			}
		}
		
		public override void UpdatePhaseByValue(IPhase refPhase)
		{
			

			base.UpdatePhaseByValue(refPhase);
			
			// A reference that is an IPhase but not a HydraulicPhase only gets the base update.
			HydraulicPhase hyPhase = refPhase as HydraulicPhase;
			
			if (hyPhase != null)
			{
				if (!hyPhase.PerCentAreaOccupied.IsUnknown)
					PerCentAreaOccupied.Value = hyPhase.PerCentAreaOccupied.Value;
            
				if (!hyPhase.Velocity.IsUnknown)
					Velocity.Value = hyPhase.Velocity.Value;
            
				if (!hyPhase.MassFlowRate.IsUnknown)
					MassFlowRate.Value = hyPhase.MassFlowRate.Value;
            
				if (!hyPhase.DF_DP.IsUnknown)
					DF_DP.Value = hyPhase.DF_DP.Value;
            
				if (!hyPhase.DP_DF.IsUnknown)
					DP_DF.Value = hyPhase.DP_DF.Value;
				
				// Each matrix present in hyPhase replaces this phase's matrix entirely, with its
				// size and known values; a null source matrix leaves the current one untouched.
				if (hyPhase.dFi_DPj != null)
				{
					int arrayDim = hyPhase.dFi_DPj.GetUpperBound(0)+1;
					this.dFi_DPj = new RealValue[arrayDim, arrayDim];
					for(int j=0;j<arrayDim;j++)
						for(int i=0;i<arrayDim;i++)
						{
							this.dFi_DPj[i,j]= new RealValue();
							if (!hyPhase.dFi_DPj[i,j].IsUnknown)
								this.dFi_DPj[i,j].Value = hyPhase.dFi_DPj[i,j].Value;
						}
				}
				
				if (hyPhase.dPi_DFj != null)
				{
					int arrayDim = hyPhase.dPi_DFj.GetUpperBound(0)+1;
					this.dPi_DFj = new RealValue[arrayDim, arrayDim];
					for(int j=0;j<arrayDim;j++)
						for(int i=0;i<arrayDim;i++)
						{
							this.dPi_DFj[i,j]= new RealValue();
							if (!hyPhase.dPi_DFj[i,j].IsUnknown)
								this.dPi_DFj[i,j].Value = hyPhase.dPi_DFj[i,j].Value;
						}
				}
			}
		}
	}
}
