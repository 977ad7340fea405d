/*
 * Each constructor passes its leading arguments to the matching DynamicDataQuery base constructor
 * and stores a single source type ID, which DynamicDataSourceTypeID returns unchanged.
 */
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	public class DynamicDataQueryBySourceType : DynamicDataQuery, IDynamicDataQueryBySourceType
	{
		/// <summary>
		/// Not validated, so any int, including zero or a negative value, is stored as given.
		/// </summary>
		private readonly int sourceTypeID;

		public DynamicDataQueryBySourceType(IQueryProcessor queryProcessor, IRepositoryItem[] items, int sourceTypeID) :
			base(queryProcessor, items)
		{
			this.sourceTypeID = sourceTypeID;
		}

		public DynamicDataQueryBySourceType(IQueryProcessor queryProcessor, IRepository repository, int sourceTypeID) :
			base(queryProcessor, repository)
		{
			this.sourceTypeID = sourceTypeID;
		}

		public DynamicDataQueryBySourceType(ICollection dynamicDefinitions, int sourceTypeID) :
			base(dynamicDefinitions)
		{
			this.sourceTypeID = sourceTypeID;
		}

		#region IDynamicDataQueryBySourceType Members

		public int DynamicDataSourceTypeID => sourceTypeID;

		#endregion
	}
}
