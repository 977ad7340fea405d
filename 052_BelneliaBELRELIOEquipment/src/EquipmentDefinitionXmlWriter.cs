using System;
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// Provides an XmlWriter which serializes an IEquipmentDefinition object.
	/// </summary>
	public class EquipmentDefinitionXmlWriter : AttributedItemXmlWriter
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(EquipmentDefinitionXmlWriter));
		public EquipmentDefinitionXmlWriter(IIdentifierConverter identifierConverter) : base(identifierConverter) { }

		/// <summary>
		/// Write XML version of this instance placed in the writer for retrieval.
		/// </summary>
		public override void WriteXml(XmlWriter writer, object obj)
		{
			// Rejects objects that are not IEquipmentDefinition before any element is opened, so
			// no half-written element is left on failure.
			if (!SupportedType.IsInstanceOfType(obj))
				throw LogHelper.Throwing(diagnosticLog, "WriteXml",
					 new ArgumentException("Not supported type", "obj"));

			writer.WriteStartElement("EquipmentDefinition", this.NamespaceURI);

			IEquipmentDefinition item = (IEquipmentDefinition) obj;
			base.WriteBELRELIOKey(writer, item);
			base.WriteAuditInfo(writer, item);

			// Each historized version is written under this element name, and the XML adapter
			// reads that layout back.
			this.WriteHistorizedInstances(writer, item, "EquipmentDefinitionHistorizedInstance");

			writer.WriteEndElement();
		}
		public override Type SupportedType { get { return typeof(IEquipmentDefinition); } }
		public override string NamespaceURI{ get { return "http://www.vendor.example/namespace/belrelio/Equ"; } }
		public override string NameTag { get { return "EquipmentDefinition"; } }

		#region BELRELIOAttributedItemXmlWriter Supplement Overrides
		/// <summary>
		/// EquipmentTypeID and LocationID are written ahead of the base fields and attributes, with
		/// element names that must match what LoadOtherHistorizedFields reads in the XML adapter.
		/// </summary>
		public override void WriteBELRELIOHistoricalPropertiesOuterXml(XmlWriter writer, ITimespanElement slice, object obj)
		{
			// this is the additioanl historized EquipmentDefinition data we need
			// serialized.  The 'EquipmentType' which we want to make sure be a reference
			IEquipmentDefinition equipmentDefintion = (IEquipmentDefinition) slice;

			// output the type
			writer.WriteElementString("EquipmentTypeID", NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(equipmentDefintion.EquipmentTypeID));

			// output the location
			writer.WriteElementString("LocationID", NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(equipmentDefintion.LocationID));

			// let the base class handle the default implementation
			base.WriteBELRELIOHistoricalPropertiesOuterXml(writer, slice, obj);

			// write the specialized attributes to be exported via XML.
			WriteAttributesOuterXml(writer, (IAttributedItem) slice, NamespaceURI);
		}
		#endregion
	}
}
