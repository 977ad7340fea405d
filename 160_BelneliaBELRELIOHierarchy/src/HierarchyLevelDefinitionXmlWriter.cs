/*
 * Writes a hierarchy level definition as XML. WriteXml checks the object's type, opens a root
 * element in this writer's namespace, and writes the key, audit information and historized
 * instances. The per-slice override writes the base class's historical properties first, then the
 * level's complex flag, image names, parent IDs and content types, and finally its attributes.
 * Optional values are left out when they are empty rather than written as empty elements.
 */
using System;
using System.Xml;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Serializes hierarchy level definitions.
	/// </summary>
	public class HierarchyLevelDefinitionXmlWriter : ClassedItemXmlWriter
	{
		public HierarchyLevelDefinitionXmlWriter (IIdentifierConverter identifierConverter) : base (identifierConverter)
		{ }

		public override void WriteXml(XmlWriter writer,Object obj)
		{
			// Any object that does not implement IHierarchyLevelDefinition is rejected here,
			// before the unchecked cast below.
			if(!SupportedType.IsInstanceOfType(obj))
				throw (LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("Not supported type", "obj")));

			writer.WriteStartElement("HierarchyLevelDefinition", this.NamespaceURI);

			IHierarchyLevelDefinition hierarchyLevelDefinition = (IHierarchyLevelDefinition)obj;

            WriteBELRELIOKey(writer, hierarchyLevelDefinition);
			WriteAuditInfo(writer,hierarchyLevelDefinition);
			// The third argument is the element name used for each historized instance.
			WriteHistorizedInstances(writer,hierarchyLevelDefinition,"HierarchyLevelDefinitionHistorizedInstance");
			writer.WriteEndElement();
		}

		public override Type SupportedType { get{return typeof (IHierarchyLevelDefinition);} }
	
		public override string NamespaceURI
		{get{return "http://www.belnelia.com/namespace/belrelio/Hierarch";}}

		public override string NameTag
		{get {return "HierarchyLevelDefinition";}}

		public override void WriteBELRELIOHistoricalPropertiesOuterXml (XmlWriter writer,ITimespanElement slice, object obj)
		{
			IHierarchyLevelDefinition hierarchyLevelDefinition = (IHierarchyLevelDefinition)slice;

			base.WriteBELRELIOHistoricalPropertiesOuterXml (writer, slice, obj);
			// The complex flag is always written, even when false, unlike the optional image names
			// below.
			writer.WriteElementString ("IsComplexLevel", NamespaceURI, TimespanElementXmlWriter.XmlConvertToString (hierarchyLevelDefinition.IsComplexLevel));

			string value = hierarchyLevelDefinition.ImageName;
			// A null or empty image name produces no element at all, so a reader must treat a
			// missing element as empty.
			if (value != null && value.Length > 0)
			{
				writer.WriteElementString ("ImageName", NamespaceURI, value);
			}
			value = hierarchyLevelDefinition.ImageOpenName;
			if (value != null && value.Length > 0)
			{
				writer.WriteElementString ("ImageOpenName", NamespaceURI, value);
			}

            int[] parentID = hierarchyLevelDefinition.ParentIDs;
			// The wrapper element is written only when there is at least one parent ID.
			if (parentID != null && parentID.Length > 0)
			{
				writer.WriteStartElement("HierarchyLevelParentIDs", NamespaceURI);
				foreach (int pID in parentID)
					writer.WriteElementString ("ParentID", NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(pID));
				writer.WriteEndElement();
			}
			ICategory[] categories = hierarchyLevelDefinition.ContentTypes;
			if (categories != null && categories.Length > 0)
			{
				writer.WriteStartElement("HierarchyLevelContentTypes", NamespaceURI);
				foreach (ICategory category in categories)
				{
					// ExpandCategory returns a four-slot tuple that is read by position: component
					// ID, collection ID, property name, then property value.
					object[] tuple = ClassDefinitionBuilder.ExpandCategory(identifierConverter, category);
					int componentID = (int)tuple[0];
					int collectionID = (int)tuple[1];
					string propertyName = (string)tuple[2];
					string propertyValue = tuple[3].ToString();

					// A category whose component or collection ID expands to 0 is skipped. This
					// matches the builder's CreateCategory, which turns a 0 ID back into the
					// default category.
					if (componentID != 0 && collectionID != 0)
					{
						writer.WriteStartElement("ContentType", NamespaceURI);
						writer.WriteElementString ("ItemComponentID", TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString (componentID));
						writer.WriteElementString ("ItemCollectionID", TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString (collectionID));
					    // Name and value are written only as a pair. With either one empty, only
					    // the two IDs appear, which CreateCategory reads back as a type category.
					    if (propertyName.Length > 0 && propertyValue.Length > 0)
						{
							writer.WriteElementString ("ClassifierPropertyName", TimespanElementXmlWriter.BELRELIOCommonNS, propertyName);
							writer.WriteElementString ("ClassifierPropertyValue", TimespanElementXmlWriter.BELRELIOCommonNS, propertyValue);
						}
                        writer.WriteEndElement();
					}
				}
				writer.WriteEndElement();
			}

			// Attributes are written last, after the content types, inside the same slice element.
			AttributedItemXmlWriter.WriteAttributesOuterXml (writer, hierarchyLevelDefinition, NamespaceURI);
		}

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(HierarchyLevelDefinitionXmlWriter));
	}
}
