/*
 * Extends a timespan element's historical properties output with its display entries. After the
 * base properties, it writes a DisplayNames element holding one DisplayInformation child per
 * entry, with LocaleID, BusinessProcessID, Name and Description.
 */
using System.Xml;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Summary description for DisplayedItemXMLWriter.
	/// </summary>
	public abstract class DisplayedItemXmlWriter : TimespanElementXmlWriter
	{
		public DisplayedItemXmlWriter()
		{
		}

        public override void WriteBELRELIOHistoricalPropertiesOuterXml(XmlWriter writer, ITimespanElement slice, object obj)
		{
			//Call base class first to ensure effective
            base.WriteBELRELIOHistoricalPropertiesOuterXml(writer, slice, obj);

			if ( slice is IDisplayedItem )
			{
				// Write all of the Display Information.
				IDisplayInformation[] disInfos = ((IDisplayedItem)slice).GetAllDisplayInformation();
				// An item without entries gets no DisplayNames element at all, rather than an
				// empty one.
				if (disInfos != null && disInfos.Length > 0)
				{
					writer.WriteStartElement("DisplayNames", NamespaceURI);
					foreach (IDisplayInformation info in disInfos)
					{
						// These child element names are the ones LoadDisplayInformation reads
						// back.
						writer.WriteStartElement("DisplayInformation", NamespaceURI);
						writer.WriteElementString("LocaleID", NamespaceURI, XmlConvertToString(info.LocaleID));
						writer.WriteElementString("BusinessProcessID", NamespaceURI, XmlConvertToString(info.BusinessProcessID));
						writer.WriteElementString("Name", NamespaceURI, XmlConvertToString(info.Name));
						writer.WriteElementString("Description", NamespaceURI, XmlConvertToString(info.Description));
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
			}
		}
	}
}
