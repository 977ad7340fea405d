/*
 * Writes a whole hierarchy repository as a single HierarchyConfigurationDetails element. Each
 * level and each hierarchy definition is handed to its own writer, and both writers share the
 * converter given to the constructor. Levels are written before hierarchies, and a group's wrapper
 * element is left out when that group is empty.
 */
using System;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;


namespace Belnelia.BELRELIO.Hierarchy
{
	public class HierarchyRepositoryXmlWriter : IXmlWriter
	{
		private readonly IIdentifierConverter identifierConverter;

		public HierarchyRepositoryXmlWriter(IIdentifierConverter identifierConverter)
		{
			this.identifierConverter = identifierConverter;
		}
		#region IRepository interface properties


		/// <summary>
		/// Writes the output defined by the specified object.
		/// </summary>
		/// <param name="writer">the XmlWriter to use to output the definition</param>
		/// <param name="obj">the object to be serialized</param>
		public void WriteXml(XmlWriter writer, Object obj)
		{
			writer.WriteStartElement("HierarchyConfigurationDetails", this.NamespaceURI);

			// The object must be an IHierarchyRepository or this cast throws.
			IHierarchyRepository hierarchyRepository = (IHierarchyRepository)obj;

			HierarchyDefinitionXmlWriter hierarchyDefinitionXmlWriter = new HierarchyDefinitionXmlWriter(identifierConverter);
			HierarchyLevelDefinitionXmlWriter hierarchyLevelDefinitionXmlWriter = new HierarchyLevelDefinitionXmlWriter(identifierConverter);
			
			if (hierarchyRepository.Levels.Count > 0)
			{	
				writer.WriteStartElement("HierarchyLevels", NamespaceURI);
				// The foreach casts each level to HierarchyLevelDefinition; any other
				// implementation in the collection would throw here.
				foreach (HierarchyLevelDefinition level in hierarchyRepository.Levels)
				{
					hierarchyLevelDefinitionXmlWriter.WriteXml(writer, level);
				}
				writer.WriteEndElement();
			}
			
			if (hierarchyRepository.Hierarchies.Count > 0)
			{	
				writer.WriteStartElement("Hierarchies", NamespaceURI);
				foreach (HierarchyDefinition hierarchyDef in hierarchyRepository.Hierarchies)
				{
					hierarchyDefinitionXmlWriter.WriteXml(writer, hierarchyDef);
				}
				writer.WriteEndElement();
			}
			
			writer.WriteEndElement();
		}

		public Type SupportedType
		{
			get{return typeof(IHierarchyRepository);}
		}

		public String NamespaceURI
		{
			// The outer element and both group wrappers use this one namespace.
			get{return "http://www.hierarchy-schemas.example/namespace/belrelio/Hierarch";}
		}
		#endregion
	}
}
