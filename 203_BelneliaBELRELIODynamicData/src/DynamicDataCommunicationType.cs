/*
 * Repository item that describes one communication type. It adds nothing of its own beyond an
 * identifier scoped to the communication type collection and a report of
 * IDynamicDataCommunicationType as its repository type. Serialization passes straight through to
 * RepositoryItem.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Define the DynamicDataCommunicationType.
	/// </summary>
	[Serializable]
	public class DynamicDataCommunicationType : RepositoryItem, IDynamicDataCommunicationType
    {
        #region Static Fields

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataCommunicationType));
		#endregion

		#region Constructors and Destructors

		public DynamicDataCommunicationType(IDynamicDataCommunicationTypeBuilder builder)
			: base(builder)
		{
		}

		#endregion

		protected DynamicDataCommunicationType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		protected override IIdentifier CreateIdentifierForItem()
		{
            // The identifier combines the default component ID, the communication type collection
            // ID and this item's own ID, so the predefined items 1 and 2 differ only in the last
            // part.
            return new IdentifierID(Constants.DefaultComponentID, Constants.DynamicDataCommunicationTypeCollectionID, base.ID);
		}

		#region RepositoryItem overrides
		protected override Type GetRepositoryItemType
		{
			get { return typeof(IDynamicDataCommunicationType); }
		}

		#endregion
	}
}
