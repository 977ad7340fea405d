using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DynamicData;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// This class uses composition to create different derived 
	/// classes for different repository types. This class really
	/// handles the DynamicDataSourceDefinitions.
	/// </summary>
	public class DynamicDataSourceBulkLoader: ClassedBulkLoader
	{
		/// <summary>
		/// This constructor is looked for in all the Domain Namespace Implementations as the constructor is invoked from the Implementation
		/// itself. 
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public DynamicDataSourceBulkLoader(
			string			   definitionSectionName, 
			string			   itemSectionName, 
			IRepository		   repo, 
			IRepositoryItemCollection itemCollection)
			:base(definitionSectionName, itemSectionName, repo, itemCollection)
			{;}

		/// <summary>
		/// This is an abstract property declared in the Implementation and overriden here to return the type of the item in question. In this case, it returns typeof(IDynamicDataSourceDefinition)
		/// </summary>
		protected override Type ItemType { get { return typeof(IDynamicDataSourceDefinition) ;} }

		/// <summary>
		///  This method allows for the derived classes to write their own repository item type specific XML tags. For implementation 
		///	of the DynamicDataSource component follows.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			// Allow base class to write its content.
			base.WriteXmlOutput(item, writer);


			// Create a strongly type version of the item.
			IDynamicDataSourceDefinition dsd = (IDynamicDataSourceDefinition) item;
			// An ID of zero or less is taken to mean no source type, and the SourceType element is
			// omitted.
			if(dsd.DynamicDataSourceTypeID>0)
				WriteItemValue(writer, "SourceType",					NameSpace, XmlConvertToString(dsd.DynamicDataSourceType.Name));

			// write Communication Layers
			IDynamicDataCommunicationLayer[]  cls = dsd.CommunicationLayers;
			// An empty or null layer array writes no CommunicationLayers wrapper at all, not an
			// empty element.
			if(null != cls && 0< cls.Length)
			{
				writer.WriteStartElement("CommunicationLayers");
				foreach(IDynamicDataCommunicationLayer cl in cls)
				{
					// Each layer gets its own element, so layers with the same Key stay separate
					// in the output.
					writer.WriteStartElement("CommunicationLayer");
				
					WriteItemValue(writer, "Key",				NameSpace, XmlConvertToString(cl.Name));
					// CommunicationType is dereferenced without a null check, so every layer must
					// have a type set.
					WriteItemValue(writer, "CommunicationType",	NameSpace, XmlConvertToString(cl.CommunicationType.Name));
					WriteItemValue(writer, "ConnectionString",	NameSpace, XmlConvertToString(cl.ConnectionString));
					WriteItemValue(writer, "ConnectionTimeout", NameSpace, XmlConvertToString(cl.ConnectionTimeout));
				
					writer.WriteEndElement();
				}
				// Closes the CommunicationLayers wrapper opened above; the start and end calls
				// must stay paired.
				writer.WriteEndElement();
			}
		}
	}
}
