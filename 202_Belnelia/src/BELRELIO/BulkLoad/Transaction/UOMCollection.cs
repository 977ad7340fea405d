/*
 * Finds an existing unit of measure during a bulk load by its name and, when the element has a
 * QuantityType attribute, by that quantity type too.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	using System.Xml;
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using Belnelia.BELRELIO.UOM;

	public class UOMCollection : TransactionReaderCollection
	{
		public UOMCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		protected override bool AssignID_Early
		{
			get { return true; }
		}

		/// <summary>
		/// A QuantityType attribute that is present but resolves to ID 0, or that matches no unit
		/// with that name, gives null. It does not fall back to a plain name lookup.
		/// </summary>
		protected override IRepositoryItem FindExistingByName(string name, XmlReader context)
		{
			string quantityType = context.GetAttribute("QuantityType");
			if (quantityType != null)
			{
				int quantityTypeID = GetIDForKey(typeof (IQuantityType), quantityType);
				if (quantityTypeID != 0)
				{
					foreach (IUOM uom in Collection.FindMultiple(new TypeQualifiedName(typeof (IUOM), name)))
					{
						if (uom.PureQuantityTypeID == quantityTypeID)
						{
							return uom;
						}
					}
				}
				return null;
			}
			return Collection.Find(name);
		}

	}
}
