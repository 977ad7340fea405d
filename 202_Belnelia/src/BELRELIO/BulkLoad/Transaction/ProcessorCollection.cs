/*
 * Reads processor definitions. Attributes set the assembly, class, subscribe mode, processor type
 * and process rate on an IProcessorDefinitionBuilder. Beyond the base class, two child elements
 * are handled: HostDefinitions, whose HostDefinition keys become host IDs, and
 * ServiceDefinitionReferences, whose keys become service reference builders that nested text
 * elements may fill. Keys are resolved through GetIDForKey, and a key that is not resolved stops
 * reading with a TransactionReaderException.
 */
using System;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.Document;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for ProcessorCollection.
	/// </summary>
	internal class ProcessorCollection : ClassedItemCollection
	{
		public ProcessorCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{ }

		#region IDefinitionSchemaNodeFactory Members

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes (builder, reader, definitionContext);

			IProcessorDefinitionBuilder processorBuilder = (IProcessorDefinitionBuilder) builder;

			// Each attribute is applied only when present and non-empty, so a missing one keeps
			// the builder's current value.
			string asmName = reader.GetAttribute("AssemblyName");
			if (!string.IsNullOrEmpty(asmName))
				processorBuilder.AssemblyName = asmName;

			string clsName = reader.GetAttribute("ClassName");
			if (!string.IsNullOrEmpty(clsName))
				processorBuilder.ClassName = clsName;

			// Enum.Parse here is case-sensitive and throws for a name that is not in the enum;
			// likewise, XmlConvert.ToInt32 throws on a ProcessRate that is not an integer.
			string sbsMode = reader.GetAttribute("SubscribeProcessingMode");
			if (!string.IsNullOrEmpty(sbsMode))
				processorBuilder.SubscribeProcessingMode = (SubscribeProcessingMode) Enum.Parse(typeof(SubscribeProcessingMode), sbsMode);

			string processorType = reader.GetAttribute("ProcessorType");
			if (!string.IsNullOrEmpty(processorType))
				processorBuilder.ProcessorType = (ProcessorType)Enum.Parse(typeof(ProcessorType), processorType);

			string processRate = reader.GetAttribute("ProcessRate");

			if (!string.IsNullOrEmpty(processRate))
				processorBuilder.ProcessRate = XmlConvert.ToInt32(processRate);

		}

		/// <summary>
		/// The base class gets the first chance at each child. False is returned for elements not
		/// recognised, so the caller can deal with them.
		/// </summary>
		public override bool ProcessDefinitionChildElement(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			if (base.ProcessDefinitionChildElement(builder, reader, definitionContext))
				return true;

			if (this.IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "HostDefinitions")
			{
				ReadHostDefinitions(reader, builder, definitionContext);
				return true;
			}
			else if (this.IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "ServiceDefinitionReferences")
			{
				ReadServiceDefinitionReferences(reader, builder, definitionContext);
				return true;
			}


			return false;
		}


		#endregion

		private void ReadServiceDefinitionReferences(XmlReader reader, IRepositoryItemBuilder builder, IDefinitionReaderContext definitionContext)
		{
			// An empty element has no end tag, so without this return the loop below would read
			// into the parent's content until the parent's end tag.
			if (reader.IsEmptyElement)
				return;
			int depth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= depth)
						break;
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "ServiceDefinitionReference")
				{
					string key = reader.GetAttribute("Key");
					int id = this.GetIDForKey(typeof(IServiceDefinition), key);
					if (id != 0)
					{
						IProcessorServiceReferenceBuilder psrBuilder = ((IProcessorDefinitionBuilder)builder).AddServiceDefinitionReference(id);
						// An empty reference needs no inner read. Calling
						// ReadServiceDefinitionReference on it would consume the following
						// siblings and the enclosing end tag.
						if (!reader.IsEmptyElement)
						{
							ReadServiceDefinitionReference(reader, psrBuilder);
						}
					}
					else
					{
						throw new TransactionReaderException(reader, "Could not find Service Definition with name " + key);
					}
				}
			}
		}

		/// <summary>
		/// Starts on a ServiceDefinitionReference start tag and returns after its end tag. Each
		/// recognised child's text content is read with ReadString. A child's own end tag is deeper
		/// than the start depth, so it does not end the loop, and children with other names are
		/// ignored.
		/// </summary>
		private void ReadServiceDefinitionReference(XmlReader reader, IProcessorServiceReferenceBuilder psrBuilder)
		{
			int depth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= depth)
						break;
				}
				else if (reader.NodeType == XmlNodeType.Element)
				{
					if (reader.LocalName == "InputTransformAssemblyName")
					{
						psrBuilder.InputTransformAssemblyName = reader.ReadString();
					}
					else if (reader.LocalName == "InputTransformClassName")
					{
						psrBuilder.InputTransformClassName = reader.ReadString();
					}
					else if (reader.LocalName == "InputXslt")
					{
						psrBuilder.InputXslt = reader.ReadString();
					}
					else if (reader.LocalName == "OutputTransformAssemblyName")
					{
						psrBuilder.OutputTransformAssemblyName = reader.ReadString();
					}
					else if (reader.LocalName == "OutputTransformClassName")
					{
						psrBuilder.OutputTransformClassName = reader.ReadString();
					}
					else if (reader.LocalName == "OutputXslt")
					{
						psrBuilder.OutputXslt = reader.ReadString();
					}
                    else if (reader.LocalName == "AttributeMetadata")
                    {
                        psrBuilder.ProcessorAttributesBuilder.AttributeMetaData = reader.ReadString();
                    }
				}
			}
		}

		/// <summary>
		/// Uses the same walk as service references: each HostDefinition Key is resolved to a host
		/// ID and added to the builder, and a key that resolves to 0 throws.
		/// </summary>
		private void ReadHostDefinitions(XmlReader reader, IRepositoryItemBuilder builder, IDefinitionReaderContext definitionContext)
		{
			if (reader.IsEmptyElement)
				return;
			int depth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					if (reader.Depth <= depth)
						break;
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "HostDefinition")
				{
					string key = reader.GetAttribute("Key");
					int id = this.GetIDForKey(typeof(IHostDefinition), key);
					if (id != 0)
					{
						((IProcessorDefinitionBuilder)builder).AddHostDefinition(id);
					}
					else
					{
						throw new TransactionReaderException(reader, "Could not find Host Definition with name " + key);
					}
				}
			}
		}


	}
}
