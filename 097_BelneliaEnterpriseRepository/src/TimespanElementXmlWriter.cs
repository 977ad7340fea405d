using System;
using System.Xml;

namespace Belnelia.Enterprise.Repository
{
        /// <summary>
        /// Base for writers that emit historized elements as XML; subclasses supply the namespace
        /// and tag used for audit and history elements, while key and historical-property elements
        /// always go to the BELRELIO common namespace.
        /// </summary>
        public abstract class TimespanElementXmlWriter : IXmlWriter
	{
		// - used to determine which namespace is used and generated to prefix the given tag.
		//   additional tags are not prefixed
		private static readonly string bpdCommonNS = "http://www.vendor.example/namespace/bpd/Common";
		private static readonly string belrelioCommonNS = "http://www.vendor.example/namespace/belrelio/Common";

		#region Public Methods and Properties
		public static string BPDCommonNS 
		{ 
			get {return bpdCommonNS;} 
		}

		public static string BELRELIOCommonNS 
		{ 
			get {return belrelioCommonNS;} 
		}

		public abstract void WriteXml(System.Xml.XmlWriter writer, object obj);

		public abstract System.Type SupportedType {get;}
		public abstract string NamespaceURI {get;}
		public abstract string NameTag {get;}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Write the BELRELIO key element and its subelements.
		/// </summary>
		/// <param name="writer">The XML writer to which the core ID block should be written.</param>
		/// <param name="identity">The value for which the ID block should be written.</param>
		protected void WriteBELRELIOKey(System.Xml.XmlWriter writer, IIdentity identity)
		{
			writer.WriteStartElement("BELRELIOKey", BELRELIOCommonNS);
			writer.WriteElementString("ID", BELRELIOCommonNS, XmlConvert.ToString(identity.ID));
			writer.WriteElementString("Name", BELRELIOCommonNS, identity.Name);
			writer.WriteElementString("GUID", BELRELIOCommonNS, XmlConvert.ToString(identity.Guid));			
			writer.WriteEndElement();
		}

		protected void WriteAuditInfo(System.Xml.XmlWriter writer, ITimespanElement timespanElm)
		{
			// Casts to IIdentityAuditable, so a timespan element that does not implement it throws
			// InvalidCastException here.
			writer.WriteElementString("CreatedBy", NamespaceURI, ((IIdentityAuditable)timespanElm).UserIDCreated.ToString());
			writer.WriteElementString("CreationDateTime", NamespaceURI, GetXmlDateTimeString(((IIdentityAuditable)timespanElm).TimeCreated));
		}

		protected void WriteHistorizedInstances(System.Xml.XmlWriter writer, ITimespanElement timespanElm, string tagname)
		{
			// Each child slice gets its own wrapper element named by tagname, and the parent
			// element is passed along as the context object.
			foreach (ITimespanElement elm in timespanElm.Elements)
			{
				writer.WriteStartElement(tagname, NamespaceURI);
				WriteBELRELIOHistoricalPropertiesOuterXml(writer, elm, timespanElm);
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// Writes the times XML outer where the times come from an <see cref="ITimespanElement"/>.
		/// </summary>
		/// <param name="writer">The XML writer to which the times should be written.</param>
		/// <param name="slice">The timespan element from which the times should be written.</param>
		/// <remarks>
		/// Called when access is natural.
		/// </remarks>
		public virtual void WriteBELRELIOHistoricalPropertiesOuterXml(System.Xml.XmlWriter writer, ITimespanElement slice, object obj)
		{
            // Both casts throw InvalidCastException if the slice lacks the audit or description
            // interface.
            IAuditedTimespanElement ae = (IAuditedTimespanElement)slice;
            IIdentityDescription ida = (IIdentityDescription)slice;
			writer.WriteStartElement("BELRELIOHistoricalProperties", BELRELIOCommonNS);
			writer.WriteElementString("StartDateTime", BELRELIOCommonNS, GetXmlDateTimeString(slice.TimeBegin));
			writer.WriteElementString("EndDateTime", BELRELIOCommonNS, GetXmlDateTimeString(slice.TimeEnd));
			writer.WriteElementString("LastModifiedBy", BELRELIOCommonNS, System.Xml.XmlConvert.ToString(ae.UserIDLastChanged));
			writer.WriteElementString("LastModifiedDateTime", BELRELIOCommonNS, GetXmlDateTimeString(ae.TimeLastChanged));
			// Approver and approval time are fixed here, not read from the slice: always "1" and
			// the current UTC time at writing, so repeated output differs.
			writer.WriteElementString("ApprovedBy", BELRELIOCommonNS, "1");
			writer.WriteElementString("ApprovedDateTime", BELRELIOCommonNS, GetXmlDateTimeString(System.DateTime.UtcNow));
			// Description is omitted entirely when null or empty rather than written as an empty
			// element.
			if((ida.Description!= null) && (ida.Description.Length > 0))
				writer.WriteElementString("Description", BELRELIOCommonNS, ida.Description);			
			writer.WriteEndElement();
		}

		/// <summary>
		/// Gets the xs:dateTime value for an System.DateTime value.
		/// </summary>
		public static string GetXmlDateTimeString(System.DateTime dateTime)
		{
			// The "s" format has no offset, so "Z" is appended unconditionally; local or
			// unspecified DateTime values get labelled UTC without conversion. Example: 2020-03-01
			// 14:05:00 becomes "2020-03-01T14:05:00Z".
			string timeStr = XmlConvert.ToString(dateTime, "s");
			timeStr += "Z";
			return timeStr;
		}
		

		/// <summary>
		/// Converts the given value to a string using the XML Convert class. and returns that string.
		/// </summary>
		/// <param name="val">This can be a string, int, double, bool, DateTime, or IUriValue.</param>
		/// <returns>The string result of the conversion using the XmlConvert class to conver the
		/// given value. If the type is not supported, then the value's own string form is returned.</returns>
		protected static string XmlConvertToString(object val)
		{
			// Order matters only for readability; each branch tests a distinct type. A null val
			// falls through to val.ToString() and throws NullReferenceException.
			if (val is string)
				return val as string;
			else if (val is Int32)
				return System.Xml.XmlConvert.ToString((int)val);
			else if (val is double)
				return System.Xml.XmlConvert.ToString((double)val);
			else if (val is bool)
				return System.Xml.XmlConvert.ToString((bool)val);
			else if (val is System.DateTime)
				return GetXmlDateTimeString((System.DateTime)val);
			else if (val is IUriValue)
				return ((IUriValue)val).GetString(); 
			else if (val is TimeSpan)
				return System.Xml.XmlConvert.ToString((TimeSpan) val);
			else
				return val.ToString();
		}
		#endregion
	}
}
