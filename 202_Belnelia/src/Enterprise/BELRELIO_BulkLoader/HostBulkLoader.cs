/*
 * Writes host definitions to XML: the base fields, then the computer name, then the adapter
 * configuration when it holds more than whitespace.
 */
using System;
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Material;

using Belnelia.BELRELIO.Document;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    internal class HostBulkLoader : ClassedBulkLoader
	{
		public HostBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base( definitionSectionName, itemSectionName, repo, itemCollection )
		{
		}



		protected override System.Type ItemType
		{
			get
			{
				return typeof( IHostDefinition );
			}
		}


		public override void WriteXmlOutput( IRepositoryItem item, XmlWriter writer )
		{
			//do base writes
			base.WriteXmlOutput(item, writer);

			IHostDefinition host = (IHostDefinition) item;

			// ComputerName is written whatever its value.
			WriteItemValue( writer, "ComputerName", NameSpace, host.ComputerName );

			// Trim is called directly on AdapterConfiguration, so it must not be null here.
			// Configuration that holds only whitespace trims to empty, and the element is left
			// out.
			string adapterConfig = host.AdapterConfiguration.Trim();
			
			if( !string.IsNullOrEmpty(adapterConfig) )
			{
				writer.WriteStartElement( "AdapterConfiguration" );
				// The configuration goes out as the element's text through XmlWriter.WriteValue,
				// which escapes it, rather than through WriteItemValue.
				writer.WriteValue( adapterConfig );
				writer.WriteEndElement();
			}
		}
	}
}//end namespace
