using System;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for ExternalFluid.
	/// </summary>
	[Guid("8DCFABA4-B4FB-44AE-8CA8-C8EE91B06EB1")]
	public class ExternalFluid: BasicMedia,IExternalFluid, ICloneable
	{
		#region Local members
		IRealValue velocity;
		IRealValue density;
		IRealValue viscosity;
		IRealValue cp;		
		#endregion

		#region Constructors
		/// <summary>
		/// Summary description for ExternalFluid.
		/// </summary>
		internal ExternalFluid(ExternalMediaType mediatype)
		{
			// The media type is fixed here; the estimate methods switch on it, so any type other
			// than Air or Sea leaves every estimate at RealValue.FEMPTY.
			mExternalMedia=mediatype;
			velocity = new RealValue();
			density = new RealValue ();
			viscosity = new RealValue ();
			cp = new RealValue();
		}
		#endregion

		#region IExternalFluid Members
		/// <summary>
		/// Clone method that performs a deep copy on this ExternalFluid
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// A new ExternalFluid already owns fresh RealValue objects, so the initializer copies
			// only the numbers and the clone shares no value holder with this instance.
			ExternalFluid fluidClone = new ExternalFluid(mExternalMedia){
																			conductivity={Value=conductivity.Value},
																			externalTemperature={Value=externalTemperature.Value},
																			velocity = {Value = velocity.Value},
																			density = {Value = density.Value},
																			viscosity = {Value = viscosity.Value},
																			cp = {Value = cp.Value}																			
																		};
			return fluidClone;

		}

		/// <summary>
		/// External Density Property of external fluid [kg/m3].
		/// The ExternalMedia can be Air or Sea.
		/// If not defined Density will be estimated.
		/// </summary>
		public double Density 
		{ 
			get 
			{
				double pDens=density.Value;
				// FEMPTY marks an unset value, so the getter falls back to a temperature estimate;
				// setting FEMPTY again restores estimation.
				if (pDens == RealValue.FEMPTY)
				{
					pDens=DensityEstimate(ExtTemperature);
				}
				return pDens;
			}
			set 
			{
				density.Value=value;
			
			}
		}

		/// <summary>
		/// Estimate External Density
		/// </summary>
		private double DensityEstimate(double TK)
		{
			double densityClc = RealValue.FEMPTY;
			double A = 0;
			double B = 0;
			double C = 0;
			double D = 0;
			switch (mExternalMedia)
			{
				case ExternalMediaType.Air :
					A = 0.17075;
					B = -0.00088;
					C = 0.0000020108;
					D = -0.0000000016949;
					// Cubic fit in kelvin, multiplied by 28. Example: at TK = 300 the bracket is
					// about 0.0416, giving roughly 1.16 kg/m3.
					densityClc = (A + B * TK + C * System.Math.Pow(TK, 2) + D * System.Math.Pow(TK, 3)) * 28;
					break;
				case ExternalMediaType.Sea :
					A = 246.777349122006;
					B = 7.08365142062779;
					C = -0.0198585423198115;
					D = 0.0000168931789562515;
					// Cubic fit in kelvin with no clamping, so temperatures far outside the fitted
					// range extrapolate freely.
					densityClc = A + B * TK + C * System.Math.Pow(TK, 2) + D * System.Math.Pow(TK, 3);
					break;
			}
			return densityClc;
		}


		/// <summary>
		/// External viscosity property of external fluid [kg/(m*s)].
		/// The ExternalMedia can be Air or Sea.
		/// If not defined viscosity will be estimated
		/// </summary>
		public double Viscosity 
		{ 
			get 
			{
				double pVisc=viscosity.Value;
				if (pVisc == RealValue.FEMPTY)
				{
					pVisc=ViscosityEstimate(ExtTemperature);
				}
				return pVisc;
			}
			set 
			{
				viscosity.Value=value;

			}
		}

		/// <summary>
		/// Estimate External viscosity
		/// </summary>
		private double ViscosityEstimate(double TK)
		{
			double viscosityClc = RealValue.FEMPTY;
			double A = 0;
			double B = 0;
			double C = 0;
			double D = 0;
			double E = 0;
			switch (mExternalMedia)
			{
				case ExternalMediaType.Air :
					A = -0.00508;
					B = 0.00013;
					C = -0.0000002181;
					D = 0.00000000011835;
					// The division by 1000 turns the fit result into kg/(m*s).
					viscosityClc = (A + B * TK + C * System.Math.Pow(TK, 2) + D * System.Math.Pow(TK, 3))/1000;
					break;
				case ExternalMediaType.Sea :
					A = 648.49211724319;
					B = -7.40079079861583;
					C = 0.0319151789562189;
					D = -0.0000614914831226557;
					E = 0.0000000445973874134046;
					// Quartic fit divided by 1000 for kg/(m*s); like the other sea fits it is not
					// clamped.
					viscosityClc = (A + B * TK + C * System.Math.Pow(TK, 2)+ D * System.Math.Pow(TK, 3)+ E * System.Math.Pow(TK, 4))/1000;
					break;
			}
			return viscosityClc;
		}


		/// <summary>
		/// External conductivity property of external fluid [J/(m*s*K)].
		/// The ExternalMedia can be Air or Sea.
		/// If not defined conductivity will be estimated
		/// </summary>
		public double Conductivity 
		{ 
			get 
			{
				double pCond=conductivity.Value;
				if (pCond == RealValue.FEMPTY)
				{
					pCond=ConductivityEstimate(ExtTemperature);
				}
				return pCond;
			}
			set 
			{
				conductivity.Value=value;
			
			}
		}

		/// <summary>
		/// Estimate External Conductivity
		/// </summary>
		private double ConductivityEstimate(double TK)
		{
			double conductivityClc = RealValue.FEMPTY;
			double A = 0;
			double B = 0;
			double C = 0;
			double D = 0;
			double E = 0;
			switch (mExternalMedia)
			{
				case ExternalMediaType.Air :
					A = -0.00212094;
					B = 0.000125457;
					C = -0.000000148904;
					D = 0.00000000015574600;
					E = -0.000000000000062946;
					// Only the air conductivity fit clamps temperature, to 200..1000 K; outside
					// that range the value stays at the boundary value.
					if (TK<200) TK=200;
					if (TK>1000) TK=1000;
					conductivityClc = A + B * TK + C * System.Math.Pow(TK, 2) + D * System.Math.Pow(TK, 3)+ E * System.Math.Pow(TK, 4);
					break;
				case ExternalMediaType.Sea :
					A = -0.448153512149651;
					B = 0.00612287676414293;
					C = -0.00000953588432973223;
					D = 0.00000000348922058862458;
					conductivityClc = A + B * TK + C * System.Math.Pow(TK, 2) + D * System.Math.Pow(TK, 3);
					break;
			}
			return conductivityClc;
		}


		/// <summary>
		/// External Cp property of external fluid [J/(kg*K)].
		/// The ExternalMedia can be Air or Sea.
		/// If not defined Cp will be estimated
		/// </summary>
		public double Cp 
		{ 
			get 
			{
				double pCp=cp.Value;
				if (pCp == RealValue.FEMPTY)
				{
					pCp=CpEstimate(ExtTemperature);
				}
				return pCp;
			}
			set 
			{
				cp.Value=value;
			
			}
		}


		/// <summary>
		/// Estimate External Cp
		/// </summary>
		private double CpEstimate(double TK)
		{
			double CpClc = RealValue.FEMPTY;
			double A = 0;
			double B = 0;
			double C = 0;
			double D = 0;
			double E = 0;
			switch (mExternalMedia)
			{
				case ExternalMediaType.Air :
					A = 31.36611;
					B = -0.02237;
					C = 0.00007;
					D = -0.000000090773;
					E = 0.000000000042173;
					// Air fit divided by 28 and multiplied by 1000 to give J/(kg*K). Example: at
					// TK = 300 the bracket is about 29.2, giving roughly 1040.
					CpClc = (A + B * TK + C * System.Math.Pow(TK, 2) + D * System.Math.Pow(TK, 3)+ E * System.Math.Pow(TK, 4))/28*1000;
					break;
				case ExternalMediaType.Sea :
					A = 42.5981503197455;
					B = -0.466157633372301;
					C = 0.00210086025557337;
					D = -0.00000421221753247741;
					E = 0.00000000317280769417947;
					// Sea fit multiplied by 1000 to give J/(kg*K), with no molar division.
					CpClc = (A + B * TK + C * System.Math.Pow(TK, 2) + D * System.Math.Pow(TK, 3)+ E * System.Math.Pow(TK, 4))*1000;
					break;
			}
			return CpClc;
		}


		/// <summary>
		/// Gets or sets the velocity of external fluid.
		/// Units:[m/s]
		/// </summary>
		public double Velocity
		{
			get
			{
				return velocity.Value;
			}

			set
			{
				velocity.Value=value;
			}

		}

		/// <summary>
		/// Gets or sets the external temperature in [K]
		/// </summary>
		public double ExtTemperature
		{
			get
			{
				// Every estimate reads this temperature, so a change here changes all unset
				// properties at once.
				return externalTemperature.Value;
			}

			set
			{
				externalTemperature.Value=value;
			}
		}
		#endregion	
	}
}
