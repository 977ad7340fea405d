using System.Security.Principal;

using Belnelia.Enterprise;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;

using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.BusinessParty
{
    /// <summary>
    /// Partner Interface for the BusinessPartyTypeDefinition builder
    /// </summary>
    public interface IBusinessPartyTypeDefinitionBuilder : IClassedItemBuilder
    {
        /// <summary>
        /// Creates an instance of the BusinessPartyTypeDefinition based on the captured state
        /// in the BusinessPartyTypeDefinitionBuilder
        /// </summary>
        IBusinessPartyTypeDefinition CreateBusinessPartyTypeDefinition();
    }
}
