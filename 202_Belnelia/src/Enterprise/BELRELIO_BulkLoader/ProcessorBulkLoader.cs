using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Document;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulk Loader to handle XML writes of Processor Definitions found in the current Repository
	/// or Workspace. Overrides the WriteXmlOutput method to handle writing of the more
	/// complicated ProcessorDefinition data. 
	/// </summary>
	internal class ProcessorBulkLoader : ClassedBulkLoader
	{
		/// <summary>
		/// Class Constructor
		/// </summary>
		/// <param name="definitionSectionName">XML Section to be written.</param>
		/// <param name="itemSectionName">XML Section item name.</param>
		/// <param name="repo">Repository being loaded.</param>
		/// <param name="itemCollection">Collection of items to be written.</param>
		public ProcessorBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection) : base(definitionSectionName, itemSectionName, repo, itemCollection){}

		/// <summary>
		/// Gets System.Type for the Item being bulkloaded.
		/// </summary>
		protected override Type ItemType
		{
			get { return typeof(IProcessorDefinition); }
		}

		/// <summary>
		/// Writes a single processor definition to the XML Document.
		/// </summary>
		/// <param name="item">The repository item to be written.</param>
		/// <param name="writer">XmlWriter used to write the required repo data.</param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			// The common classed-item data is written first, and the processor-specific elements
			// follow in a fixed order.
			base.WriteXmlOutput(item, writer);
			IProcessorDefinition procDefinition = (IProcessorDefinition) item;
			string assemblyName = procDefinition.AssemblyName;
			// A null AssemblyName or ClassName leaves its element out, but an empty string is
			// still written.
			if(assemblyName != null)
				WriteItemValue(writer, "AssemblyName", NameSpace, assemblyName);

			string className = procDefinition.ClassName;
			if(className != null)
				WriteItemValue(writer, "ClassName", NameSpace, className);
			
			// Only the three listed modes are written; any other enum value leaves the element
			// out.
			SubscribeProcessingMode subscribeProc = procDefinition.SubscribeProcessingMode;
			if(subscribeProc == SubscribeProcessingMode.None)
				WriteItemValue(writer, "SubscribeProcessingMode", NameSpace, "None");
			else if (subscribeProc == SubscribeProcessingMode.Persist)
				WriteItemValue(writer, "SubscribeProcessingMode", NameSpace, "Persist");
			else if (subscribeProc == SubscribeProcessingMode.UseDependancy)
				WriteItemValue(writer, "SubscribeProcessingMode", NameSpace, "UseDependancy");

			// Any processor type not listed here also leaves the element out.
			ProcessorType procDefType = procDefinition.ProcessorType;
			if(procDefType == ProcessorType.Publisher)
				WriteItemValue(writer, "ProcessorType", NameSpace, "Publisher");
			else if(procDefType == ProcessorType.RequestResponse)
				WriteItemValue(writer, "ProcessorType", NameSpace, "RequestResponse");
			else if(procDefType == ProcessorType.Subscriber)
				WriteItemValue(writer, "ProcessorType", NameSpace, "Subscriber");

			int procRate = procDefinition.ProcessRate;
			// XmlConvert gives invariant, culture-independent text, for example a rate of 1500 is
			// written as "1500".
			WriteItemValue(writer, "ProcessRate", NameSpace, System.Xml.XmlConvert.ToString(procRate));
			WriteItemValue(writer, "Enabled", NameSpace, XmlConvert.ToString(procDefinition.Enabled));
			
			IHostDefinition[] hostWriteData = procDefinition.Hosts;
			// With no hosts, the HostDefinitions wrapper is left out entirely.
			if(hostWriteData.Length > 0)
			{
				writer.WriteStartElement("HostDefinitions");
				foreach(IHostDefinition hostDef in hostWriteData)
				{
					writer.WriteStartElement("HostDefinition");
					// Hosts are written by key reference only, so they must already exist where
					// the file is loaded.
					WriteItemValue(writer, "Key", NameSpace, FormatedItemName(typeof(IHostDefinition), hostDef));
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			IProcessorServiceReference[] serviceWriteData = procDefinition.ProcessorServiceReferences;
			// With no service references, the ServiceDefinitionReferences wrapper is left out
			// entirely.
			if(serviceWriteData.Length > 0)
			{
				writer.WriteStartElement("ServiceDefinitionReferences");
				foreach(IProcessorServiceReference procRef in serviceWriteData)
				{
					writer.WriteStartElement("ServiceDefinitionReference");
					WriteItemValue(writer, "Key", NameSpace, FormatedItemName(typeof(IServiceDefinition), procRef.ServiceDefinition));
					// Add the element if and only if these values are non-empty.
					if(!string.IsNullOrEmpty(procRef.InputTransformAssemblyName))
						writer.WriteElementString("InputTransformAssemblyName", procRef.InputTransformAssemblyName);
					if(!string.IsNullOrEmpty(procRef.InputTransformClassName))
						writer.WriteElementString("InputTransformClassName", procRef.InputTransformClassName);
					if(!string.IsNullOrEmpty(procRef.InputXslt))
						writer.WriteElementString("InputXslt", procRef.InputXslt);
					if(!string.IsNullOrEmpty(procRef.OutputTransformAssemblyName))
						writer.WriteElementString("OutputTransformAssemblyName", procRef.OutputTransformAssemblyName);
					if(!string.IsNullOrEmpty(procRef.OutputTransformClassName))
						writer.WriteElementString("OutputTransformClassName", procRef.OutputTransformClassName);
					if(!string.IsNullOrEmpty(procRef.OutputXslt))
						writer.WriteElementString("OutputXslt", procRef.OutputXslt);

					IProcessorAttributes procAttributes = procRef.ProcessorAttributes;
					// ProcessorAttributes is dereferenced without a null check, so every reference
					// needs an attributes object.
					if(!string.IsNullOrEmpty(procAttributes.AttributeMetaData))
						writer.WriteElementString("AttributeMetadata", procAttributes.AttributeMetaData);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
	}
}
