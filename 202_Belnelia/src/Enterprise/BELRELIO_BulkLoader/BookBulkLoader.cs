/*
 * Exports book definitions through the classed loader. After the base fields, it adds one Bench
 * element holding the formatted name of the book's bench.
 */
using Belnelia.BELRELIO.Portfolio;
using Belnelia.Enterprise.Repository;
using System;
using System.Xml;
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	internal class BookBulkLoader : ClassedBulkLoader
	{
		#region Constructors 

		public BookBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base(definitionSectionName, itemSectionName, repo, itemCollection)
		{
		}

		#endregion

		#region ItemType abstract implementation

		// To be implemented by all class members
		protected override Type ItemType
		{
			get {return typeof(IBookDefinition);} 
		}

		#endregion

		public override void WriteXmlOutput(IRepositoryItem item, System.Xml.XmlWriter writer)
		{
            base.WriteXmlOutput(item, writer);
            
            // The cast assumes the item is an IBookDefinition.
            IBenchDefinition bench = ((IBookDefinition)item).Bench;

			// A book with no bench writes no Bench element at all, not an empty one.
			if (bench != null)
			{
				AbstractBulkLoader.WriteItemValue (writer, "Bench", NameSpace, FormatedItemName(typeof(IBenchDefinition),bench));
			}
		}
	}
}
