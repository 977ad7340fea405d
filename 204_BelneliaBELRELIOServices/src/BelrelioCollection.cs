/*
 * Exposes a repository item collection as an IBelrelioCollection. It reads ID, GUID and name from
 * the collection and pairs the collection's ID with the owning controller's ID in a text
 * identifier.
 */
using System;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Services
{
	public class BelrelioCollection : IBelrelioCollection
	{
		private readonly IRepositoryController comp;
		private readonly IRepositoryItemCollection coll;
		
		public BelrelioCollection(IRepositoryController comp, IRepositoryItemCollection coll)
		{
			if (comp == null)
			{
				// Both arguments are required. A null one throws ArgumentException with the
				// parameter name as its message.
				throw new ArgumentException("comp");
			}
			if (coll == null)
			{
				throw new ArgumentException("coll");
			}

			this.comp = comp;
			this.coll = coll;
		}

		public string Identifier 
		{ 
			get
			{
				StringBuilder builder = new StringBuilder();
				builder.Append("{");
				// Component ID 3 and collection ID 7 give "{3,7,}".
				builder.AppendFormat("{0},{1},", comp.ID, this.ID);
				builder.Append("}");
				return builder.ToString();
			}
		}

        public string Description
        {
            get
            {
                return null;
            }
        }

		public int ID
		{
			get { return coll.ID;	}
		}

		public Guid Guid
		{
			get { return coll.Guid; }
		}

		public string Name
		{
			get { return coll.Name; }
		}

	}
}
