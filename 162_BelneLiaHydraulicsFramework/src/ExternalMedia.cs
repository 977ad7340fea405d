using System;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Summary description for ExternalMedia.
	/// </summary>
	[Guid("5677693F-4451-4CCD-AE98-938356DCD896")]
	public class ExternalMedia:IExternalMedia, ICloneable
	{
		#region Private Members
		ExternalMediaType externalMediaType;
		BasicMedia externalMedia = null;
		private Insulation mInsulation = null; 
		#endregion

		#region Constructors
		public ExternalMedia(Insulation Insulation)
		{
			externalMedia = new BasicMedia();
			mInsulation = Insulation;
		}          
		#endregion

		#region IExternalMedia Members
		public BasicMedia OuterMedia
		{
			get
			{
				return externalMedia;
			}
		}

		/// <summary>
		/// Clone method that implements a deep clone of this External Media object
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// Only the outer medium is deep cloned; the clone keeps a reference to the same
			// Insulation instance.
			ExternalMedia cloneAll = new ExternalMedia(mInsulation){externalMedia = externalMedia.Clone() as BasicMedia, externalMediaType = externalMediaType};
			return cloneAll;
		}

		public ExternalMediaType WhatExternalMedia
		{
			get
			{
				return externalMediaType;
			}
			set
			{
				// Setting the type rebuilds the outer medium, so any values set on the previous
				// medium are discarded.
				externalMediaType=value;
				SetExternalMedia();
			}
		}
		public double ExternalTemperature
		{
			get 
			{
				return externalMedia.ExternalTemperature.Value;
			}
			set
			{
				externalMedia.ExternalTemperature.Value = value;
			}
		}

		private void SetExternalMedia()
		{
			HTCHandler h = null;
			switch (externalMediaType)
			{
				case ExternalMediaType.Sea:
				case ExternalMediaType.Air:
					externalMedia	= new ExternalFluid(externalMediaType);
					// Set default:

					externalMedia.ExternalTemperature.Value=mInsulation.ExternalTemperature.Value;
					break;
				case ExternalMediaType.Buried:
					externalMedia	= new Buried();
					break;				
			}

			// This is get the values of the current insulation htc
			h = new HTCHandler(Insulation.HTFSExternalHTC);

			// This is to set the values of the new media's htc
			mInsulation.AssignExternalHT(h);

		}

		#endregion
	}
}
