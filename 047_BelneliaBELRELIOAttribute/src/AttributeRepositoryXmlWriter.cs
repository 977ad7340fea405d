/*
 * Serializes an attribute repository to XML by writing one AttributeConfigurationDetails element
 * and, inside it, each attribute definition in the repository's order, each written by an
 * AttributeDefinitionXmlWriter that shares this writer's identifier converter.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
namespace Belnelia.BELRELIO.Attribute
{
	/// <summary>
	/// This class converts instances of IAttributeRepository into XML.
	/// </summary>
	public class AttributeRepositoryXmlWriter : IXmlWriter
	{
		private readonly IIdentifierConverter identifierConverter;
		public AttributeRepositoryXmlWriter(IIdentifierConverter identifierConverter)
		{
			this.identifierConverter = identifierConverter;
		}
		public void WriteXml(XmlWriter writer, object obj)
		{
			writer.WriteStartElement("AttributeConfigurationDetails", NamespaceURI);
			IAttributeRepository config = (IAttributeRepository)obj;

			AttributeDefinitionXmlWriter writer1 = new AttributeDefinitionXmlWriter(identifierConverter);
			// Each entry is cast to AttributeDefinition, so an entry of another type throws
			// InvalidCastException; an empty collection still gives the empty wrapper element.
			foreach(AttributeDefinition attrDef in config.Attributes)
				writer1.WriteXml(writer, attrDef);

			writer.WriteEndElement();
		}
		public Type SupportedType
		{
			get { return typeof(IAttributeRepository); }
		}
		public string NamespaceURI
		{
			get { return "http://www.vendor.example/namespace/belrelio/Attr"; }
		}
	}
}
