/*
 * Adds a computer name and an adapter configuration to what ClassedItemCollection reads, casting
 * the builder to IHostDefinitionBuilder.
 */
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Document;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Class to handle loading Hosts from a BELRELIO bulkload file.
	/// </summary>
	internal class HostCollection : ClassedItemCollection
	{
		public HostCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);

			string computerName = reader.GetAttribute("ComputerName", null);
			// An absent or empty ComputerName leaves the builder's value unchanged.
			if (!string.IsNullOrEmpty(computerName))
				((IHostDefinitionBuilder)builder).ComputerName = computerName;
		}

		public override bool ProcessDefinitionChildElement(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			if (base.ProcessDefinitionChildElement(builder, reader, definitionContext))
				return true;

			// The element's text content becomes the adapter configuration. Returning false tells
			// the caller the element was not recognized here.
			if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "AdapterConfiguration")
			{
				((IHostDefinitionBuilder)builder).AdapterConfiguration = reader.ReadString();
				return true;
			}

			return false;
		}
	}
}
