/*
 * Abstract base that leaves only the query description for subclasses to supply.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository.Query
{
	public abstract class RepositoryQueryBase : IQuery
	{
		public abstract String QueryDescription 
		{
			get;
		}
	}

}
