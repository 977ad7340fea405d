/*
 * Wraps a repository controller as an IBelrelioComponent, passing ID, GUID, name and description
 * straight through and building a braced text identifier from the ID.
 */
using System;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Services
{
	public class BelrelioComponent : IBelrelioComponent
	{
		private readonly IRepositoryController comp;

		public BelrelioComponent(IRepositoryController comp)
		{
			if (comp == null)
			{
				// A null controller throws ArgumentException at construction, so the properties
				// can read comp without null checks.
				throw new ArgumentException("comp");
			}

			this.comp = comp;
		}

		public string Identifier
		{
			get
			{
				// Uses the same shape as BelrelioCollection.Identifier but leaves the collection slot
				// empty. For example, ID 3 gives "{3,,}".
				StringBuilder builder = new StringBuilder();
				builder.Append("{");
				builder.AppendFormat("{0},,", ID);
				builder.Append("}");
				return builder.ToString();
			}
		}

        public string Description
        {
            get { return comp.Description; }
        }

		public int ID
		{
			get { return comp.ID; }
		}

		public Guid Guid
		{
			get { return comp.Guid; }
		}

		public string Name
		{
			get { return comp.Name; }
		}
	}
}
