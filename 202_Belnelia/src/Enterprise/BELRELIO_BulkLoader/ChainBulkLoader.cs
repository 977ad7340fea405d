using System;
using Belnelia.Enterprise.Repository;
using System.Xml;
using BELRELIO = Belnelia.BELRELIO;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulk loader for chain items
	/// </summary>
	internal class ChainBulkLoader : ClassedBulkLoader
	{
		/// <summary>
		/// Creates a new ChainBulkLoader. Refer to ClassedBulkLoader for more information.
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public ChainBulkLoader(string definitionSectionName, string itemSectionName,
									 IRepository repo, IRepositoryItemCollection itemCollection)
			: base(definitionSectionName, itemSectionName, repo, itemCollection)
		{ }

		/// <summary>
		/// The type of item.
		/// </summary>
		protected override Type ItemType
		{
			// Chain definitions are exported with a reference to their book.
			get { return typeof(BELRELIO.Portfolio.IChainDefinition); }
		}


		/// <summary>
		/// Output xml for the chain definition that can be imported to bulkload.
		/// Outputs the book for the chain as part of output
		/// </summary>
		/// <param name="item">Chain definition.</param>
		/// <param name="writer"><see cref="XmlWriter"/> to write xml to.</param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			base.WriteXmlOutput(item, writer);

			// Write out the Book
			BELRELIO.Portfolio.IBookDefinition book = ((BELRELIO.Portfolio.IChainDefinition)item).Book;
			// The Book element is omitted when the chain has no book.
			if (book != null)
			{
				WriteItemValue(writer, "Book", NameSpace, FormatedItemName(typeof(BELRELIO.Portfolio.IBookDefinition), book));
			}
		}
	}
}
