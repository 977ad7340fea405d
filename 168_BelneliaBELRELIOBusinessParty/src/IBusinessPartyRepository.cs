using Belnelia.Enterprise;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.BusinessParty
{
    /// <summary>
    /// Partner Interface for the BusinessPartyRepository controller.
    /// This interface includes the public and internal interfaces
    /// for the associated BusinessPartyRepositoryController
    /// </summary>
    public interface IBusinessPartyRepository : IClassedItemRepository
	{
        /// <summary>
        /// Gets a BusinessPartyDefinitionCollection which contains the unique list of
        /// all BusinessPartyDefinitions in the Repository
        /// </summary>
        IBusinessPartyDefinitionCollection BusinessPartyDefinitions { get; }
        
        /// <summary>
        /// Gets a BusinessPartyTypeDefinitionCollection which contains the unique list of
        /// all BusinessPartyTypeDefinitions in the Repository
        /// </summary>
        IBusinessPartyTypeDefinitionCollection BusinessPartyTypeDefinitions { get; }
	}
}
