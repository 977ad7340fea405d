/*
 * Holds an outer medium's conductivity and external temperature as IRealValue objects created in
 * the internal constructor. Conductivity exposes only the number stored in its object, while
 * ExternalTemperature hands out the object itself, so callers that keep it see later changes.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for BasicMedia.
	/// </summary>
	[GuidAttribute("7E98062D-9D93-4D63-B8FE-7E1097EEDE14")]
	public class BasicMedia : System.ICloneable
	{
		protected IRealValue conductivity;
		protected IRealValue externalTemperature;
		protected ExternalMediaType mExternalMedia;
        
		internal BasicMedia()
		{
			if (this.conductivity == null)
				this.conductivity = new RealValue();
            
			if (this.externalTemperature == null)
				this.externalTemperature = new RealValue();
		}
		
		///<summary>
		/// ICloneable implementation
		///</summary>
        
		public virtual object Clone()
		{
			return new object();
		}

		/// <summary>
		/// Reads and writes through the existing object's Value rather than replacing the object.
		/// </summary>
		internal double Conductivity 
		{
			get{return this.conductivity.Value;}
			set{this.conductivity.Value = value;}
		}

		internal IRealValue ExternalTemperature 
		{
			get {return this.externalTemperature;}
			set {this.externalTemperature = value;}
		}
	}
}
