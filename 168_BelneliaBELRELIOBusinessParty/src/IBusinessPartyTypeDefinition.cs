using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.BusinessParty
{
    /// <summary>
    /// A business party type: the category business parties are classed into.
    /// </summary>
    public interface IBusinessPartyTypeDefinition : IClassedItemCategory
    {
    }
}
