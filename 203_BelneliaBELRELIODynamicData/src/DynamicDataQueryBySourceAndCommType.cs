/*
 * Extends DynamicDataQuery with a source type ID and a communication type ID, both set once at
 * construction and exposed read-only through the IDynamicDataQueryBySourceAndCommType properties.
 * Each of the three constructors passes its leading arguments unchanged to the matching base
 * constructor, then stores the two IDs.
 */
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	public class DynamicDataQueryBySourceAndCommType : DynamicDataQuery, IDynamicDataQueryBySourceAndCommType
	{
		/// <summary>
		/// Readonly, so neither ID can change after construction; no range check is made, so zero
		/// or negative values are kept as given.
		/// </summary>
		private readonly int sourceTypeID;
		private readonly int communicationTypeID;
		public DynamicDataQueryBySourceAndCommType(IQueryProcessor queryProcessor, IRepositoryItem[] items, int sourceTypeID, int communicationTypeID) :
			base(queryProcessor, items)
		{
			this.sourceTypeID = sourceTypeID;
			this.communicationTypeID = communicationTypeID;
		}

		public DynamicDataQueryBySourceAndCommType(IQueryProcessor queryProcessor, IRepository repository, int sourceTypeID, int communicationTypeID) :
			base(queryProcessor, repository)
		{
			this.sourceTypeID = sourceTypeID;
			this.communicationTypeID = communicationTypeID;
		}

		public DynamicDataQueryBySourceAndCommType(ICollection dynamicDefinitions, int sourceTypeID, int communicationTypeID) :
			base(dynamicDefinitions)
		{
			this.sourceTypeID = sourceTypeID;
			this.communicationTypeID = communicationTypeID;
		}

		#region IDynamicDataQueryBySourceAndCommType Members

		public int DynamicDataSourceTypeID => sourceTypeID;

		public int CommunicationTypeID => communicationTypeID;

		#endregion
	}
}
