using System.Security.Principal;

using Belnelia.Enterprise;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Repository.Constraint;

using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.BusinessParty
{
    /// <summary>
    /// Partner Interface for the BusinessPartyDefinition parameter item controller.
    /// This interface includes the public and internal interfaces for the
    /// associated BusinessPartyDefinitionController
    /// </summary>
    [ComponentTypeAttribute(typeof(IBusinessPartyRepositoryController))]
    public interface IBusinessPartyDefinition : IClassedItem
    {
        /// <summary>
        /// Gets the ID of the BusinessPartyType associated with the type time range of this 
        /// BusinessParty Definition
        /// </summary>
        int BusinessPartyTypeID { get; }

        /// <summary>
        /// Returns the BusinessPartyTypeDefinition associated with the membership
        /// time range of this BusinessParty Definition.
        /// </summary>
        [Exists( AllowNull = true )]
        IBusinessPartyTypeDefinition BusinessPartyType { get; }
    }
}
