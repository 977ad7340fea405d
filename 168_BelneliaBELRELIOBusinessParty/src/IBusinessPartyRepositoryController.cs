using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.BusinessParty
{
    /// <summary>
    /// The repository controller of the business party component; a workspace finds it by this type.
    /// </summary>
    public interface IBusinessPartyRepositoryController : IClassedItemController
    {
    }
}
