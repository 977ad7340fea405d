using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Pairs a repository item with its instance identifier, which is built on demand when none is
	/// given.
	/// </summary>
	public class SelectedItem
	{
		public SelectedItem(IRepositoryItem item)
		{
			this.item = item;
			this.instanceIdentifier = null;
		}

		public SelectedItem(string instanceIdentifier, IRepositoryItem item)
		{
			this.item = item;
			this.instanceIdentifier = instanceIdentifier;
		}

		public string InstanceIdentifier
		{
			get
			{
				if (instanceIdentifier == null)
				{
					// This case should be unusual - normally, instances of IRepositoryItem would
					// contain a pointer to their collection and we would add an additional level to
					// the identifier.  If this isn't a timespanelement, we are in trouble and cannot
					// resolve throw this means.
					if (item is TimespanElement)
					{
						RepositoryBase query = ((TimespanElement)item).QueryProcessor as RepositoryBase;
						if (query != null)
						{
							string repository = ((IIdentity)query.Controller).Name;
							string collection = null;
							Type   itemtype = item.GetType();

							foreach (IRepositoryItemCollection col in query.Collections)
							{
								if (col.ItemType.IsAssignableFrom(itemtype))
								{
									collection = ((IIdentity)col).Name;
									break;
								}
							}

							if (collection != null)
							{
								// Names that contain a dot are quoted so the dot is not read as a
								// separator, e.g. Repo.Col."A.B".
								if (((IIdentity)item).Name.IndexOf(".") >= 0)
									instanceIdentifier = String.Format("{0}.{1}.\"{2}\"", repository, collection, ((IIdentity)item).Name);
								else
									instanceIdentifier = String.Format("{0}.{1}.{2}", repository, collection, ((IIdentity)item).Name);

								// Only this built identifier is cached; the fallback below is
								// built again on every read.
								return instanceIdentifier;
							}
						}
					}

					// Used for items that are not timespan elements and when no owning collection
					// is found.
					return item.CreateIdentifier().ToString();
				}
				else
					return instanceIdentifier;
			}
		}

		public IRepositoryItem Item
		{
			get { return this.item; }
		}

		private string instanceIdentifier;
		private IRepositoryItem	item;
	}
}
