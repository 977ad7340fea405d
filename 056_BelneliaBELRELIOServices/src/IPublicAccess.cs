/*
 * Looks up definitions and their values by string identifier and sets values back, with a settable
 * ActiveDate; it accepts repository item builders to precache for adds and changes, and pairs
 * HasUncommitedChanges with CommitChanges.
 */
using System;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IPublicAccessProvider.
	/// </summary>
    public interface IPublicAccess
    {

        IPublicDefinition GetDefinition(String stringIdentifier);

        IPublicValue[] GetValues(String stringIdentifier, String[] valueIdentifier);

        DateTime ActiveDate
        { get; set; }

        bool HasUncommitedChanges { get; }
        void CommitChanges();

        void PrecacheAddBuilder(String stringIdentifier, IRepositoryItemBuilder builder);

        void PrecacheChangeBuilder(String stringIdentifier, IRepositoryItem item, IRepositoryItemBuilder builder);

        void SetValues(String stringIdentifier, IPublicValue[] values);

	}
}
