/*
 * Describes one dynamic value to write: identifier, value text, quality, validity window and
 * unit-of-measure id. The copy constructor turns any IDynamicValueWrite into this concrete type,
 * whose public fields XML or SOAP serialization can then carry.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.Services
{
	[CLSCompliant(false)]
	public class DynamicValueWrite: IDynamicValueWrite
	{
		public string identifier = string.Empty;
		public string value = string.Empty;
		public int quality;
		/// <summary>
		/// When a caller sets no times, the window runs from DateTime.MinValue to
		/// DateTime.MaxValue; quality and uomID default to 0.
		/// </summary>
		public DateTime timeValid = DateTime.MinValue;
		public DateTime timeExpired = DateTime.MaxValue;
		public int uomID;
   
		public DynamicValueWrite()
		{
		}

		/// <summary>
		/// Copies each interface value into the matching field; a null dvw throws
		/// NullReferenceException.
		/// </summary>
		public DynamicValueWrite(IDynamicValueWrite dvw)
		{
			identifier = dvw.Identifier;
			value = dvw.Value;
			quality = dvw.Quality;
			timeValid = dvw.TimeValid;
			timeExpired = dvw.TimeExpired;
			uomID = dvw.UomID;
		}

				[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public string Identifier { get { return identifier;}}
		
		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public string Value { get { return value;}}
		
		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public int Quality { get { return quality;}}

		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public DateTime TimeValid { get { return timeValid;}}
		
		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public DateTime TimeExpired { get { return timeExpired;}}
		
		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public int UomID { get { return uomID;}}
	}
}
