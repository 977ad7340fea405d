using System.Security.Principal;

using Belnelia.Enterprise;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;

using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.BusinessParty
{
    /// <summary>
    /// Partner Interface for the BusinessPartyDefinition builder
    /// </summary>
    public interface IBusinessPartyDefinitionBuilder : IClassedItemBuilder
    {
        /// <summary>
        /// Creates an instance of the BusinessPartyDefinition based on the captured state
        /// in the BusinessPartyDefinitionBuilder
        /// </summary>
        IBusinessPartyDefinition CreateBusinessPartyDefinition();
        /// <summary>
        /// Gets or Sets the ID of the BusinessPartyType associated with the
        /// type time range of the initial BusinessParty Definition
        /// </summary>
        int BusinessPartyTypeID { get; set; }
        /// <summary>
        /// Gets or Sets the Name of the BusinessPartyType associated with the
        /// type time range of the initial BusinessParty Definition
        /// </summary>
        string BusinessPartyTypeName { get; set; }
    }
}
