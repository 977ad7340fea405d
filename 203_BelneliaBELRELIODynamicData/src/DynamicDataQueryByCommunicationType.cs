using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Specifies that only <see cref="IDynamicDataCommunicationType">IDynamicDataCommunicationTypes</see>
	/// with the specified ID should be returned.
	/// </summary>
	public class DynamicDataQueryByCommunicationType : DynamicDataQuery, IDynamicDataQueryByCommunicationType
	{
		/// <summary>
		/// A value of 0 means all communication types. This class only stores the ID and does no
		/// filtering itself.
		/// </summary>
		private readonly int communicationTypeID;

		/// <summary>
		/// Each constructor mirrors a base constructor, so the base rules apply first. For example,
		/// a null queryProcessor throws before the ID is stored.
		/// </summary>
		public DynamicDataQueryByCommunicationType(IQueryProcessor queryProcessor, IRepositoryItem[] items, int communicationTypeID)
			:base(queryProcessor, items)
		{
			this.communicationTypeID = communicationTypeID;
		}

		public DynamicDataQueryByCommunicationType(IQueryProcessor queryProcessor, IRepository repository, int communicationTypeID)
			:base(queryProcessor, repository)
		{
			this.communicationTypeID = communicationTypeID;
		}

		public DynamicDataQueryByCommunicationType(System.Collections.ICollection dynamicDefinitions, int communicationTypeID) 
			: base(dynamicDefinitions)
		{
			this.communicationTypeID = communicationTypeID;
		}

		/// <summary>
		/// Gets the id of the communication type that should be returned. 
		/// If the id is 0, all items should be returned.
		/// </summary>
		public int CommunicationTypeID
		{
			get
			{
				return communicationTypeID;
			}
		}
	}
}
