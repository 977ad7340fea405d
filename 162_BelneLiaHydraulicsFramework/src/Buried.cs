using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for Buried.
	/// </summary>
	[Guid("06D92EFB-44AF-42CD-ABD9-70A5EAA74705")]
	public class Buried: BasicMedia,IBuried, System.ICloneable	
	{
		#region Local members
		IRealValue burialDepth; 
		#endregion

		#region "Constructors"
		internal Buried()
		{
			// Defaults: 0.1 m depth, conductivity 0.5 and 273.15 K, so a new buried medium is
			// usable without further input.
			mExternalMedia=ExternalMediaType.Buried;
			burialDepth = new RealValue();
			burialDepth.Value	= 0.1;
			conductivity.Value	= 0.5;

			externalTemperature.Value=273.15;
		}
		#endregion

		#region IBuried Members
		/// <summary>
		/// Clone method that performs a deep copy on this Buried Object.
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The constructor resets the defaults first and the initializer then overwrites them
			// with this object's values.
			Buried BuriedClone = new Buried(){
												 burialDepth = {Value = burialDepth.Value},
												 conductivity = {Value = conductivity.Value},
												 externalTemperature = {Value = externalTemperature.Value}
			};
			return BuriedClone;
		}

 
		/// <summary>
		/// Gets or sets the burial depth of the pipe.
		/// Units:[m]
		/// </summary>
		public double BurialDepth
		{
			get
			{
				return burialDepth.Value;
			}

			set
			{
				burialDepth.Value=value;
			}

		}

		/// <summary>
		/// Gets or sets the external conductivity property.
		/// Units:[J/(m*s*K)]
		/// </summary>
		public double Conductivity
		{
			get
			{
				return conductivity.Value;
			}

			set
			{
				conductivity.Value=value;
			}

		}

		/// <summary>
		/// Gets or sets the external temperature in [K]
		/// </summary>
		public double ExtTemperature
		{
			get
			{
				// Reads through the base ExternalTemperature property, whereas Clone copies the
				// externalTemperature field; the two are assumed to refer to the same value.
				return ExternalTemperature.Value;
			}

			set
			{
				ExternalTemperature.Value=value;
			}
		}
		#endregion
	}
}
