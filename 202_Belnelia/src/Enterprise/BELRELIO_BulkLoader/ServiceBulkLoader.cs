using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Document;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulk Loader to handle XML writes of Service Definitions found in the current Repository
	/// or Workspace. Overrides the WriteXmlOutput method to handle writing of the more
	/// complicated ServiceDefinition data. 
	/// </summary>
	internal class ServiceBulkLoader : ClassedBulkLoader
	{
		/// <summary>
		/// Class Constructor
		/// </summary>
		/// <param name="definitionSectionName">XML Section to be written.</param>
		/// <param name="itemSectionName">XML Section item name.</param>
		/// <param name="repo">Repository being loaded.</param>
		/// <param name="itemCollection">Collection of items to be written.</param>
		public ServiceBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection) : base(definitionSectionName, itemSectionName, repo, itemCollection){}

		/// <summary>
		/// Property which returns typeof(ServiceDefinition) from the BELRELIO.Document.Interfaces
		/// </summary>
		protected override Type ItemType
		{
			get { return typeof(IServiceDefinition); }
		}

		/// <summary>
		/// Writes the Item State data for a Document Service to the XML output document.
		/// </summary>
		/// <param name="item">Repository item.</param>
		/// <param name="writer">XmlWriter used to build the XML output doc.</param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			// Get the common attributes and properties for Classed Items.
			base.WriteXmlOutput(item, writer);
			IServiceDefinition serviceDefinition = (IServiceDefinition) item;
			string adapterServiceName = serviceDefinition.AdapterServiceName;

			// Empty adapter names and schema namespaces are left out.
			if(!string.IsNullOrEmpty(adapterServiceName))
				WriteItemValue(writer, "AdapterServiceName", NameSpace, serviceDefinition.AdapterServiceName);

			string adapterSchemaNamespace = serviceDefinition.SchemaNamespace;
			if(!string.IsNullOrEmpty(adapterSchemaNamespace))
				WriteItemValue(writer, "SchemaNamespace", NameSpace, serviceDefinition.SchemaNamespace);

			// The enums are written by their ToString names, so renaming an enum member changes
			// the file format.
			WriteItemValue(writer, "ServiceType", NameSpace, serviceDefinition.ServiceType.ToString());
			WriteItemValue(writer, "RetentionPolicy", NameSpace, serviceDefinition.RetentionPolicy.ToString());
			// Written through XmlConvert for invariant text.
			WriteItemValue(writer, "RetentionDuration", NameSpace, System.Xml.XmlConvert.ToString(serviceDefinition.RetentionDuration));
			WriteItemValue(writer, "ApproveChangeLogEntry", NameSpace, XmlConvert.ToString(serviceDefinition.ApproveChangeLogEntry));

			// Additional Persistence Options for Generic Lot Definition and Other Pub/Sub Services
			WriteItemValue(writer, "Enabled", NameSpace, XmlConvert.ToString(serviceDefinition.Enabled));
			WriteItemValue(writer, "StorageMode", NameSpace, serviceDefinition.StorageMode.ToString());
			IServiceDefinition subscrServiceDef = serviceDefinition.SubscribeResponseService;
			// The response service is written as a key reference, so it must resolve on load.
			if(subscrServiceDef != null)
				WriteItemValue(writer, "SubscribeResponseService", NameSpace, FormatedItemName(typeof(IServiceDefinition), subscrServiceDef));
		}
	}
}
