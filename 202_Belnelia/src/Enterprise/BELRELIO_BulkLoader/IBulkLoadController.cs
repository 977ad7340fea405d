/*
 * Returns the bulk-load interface of a component, given the component's name.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    public interface IBulkLoadController
    {
        IBulkLoadable GetBulkLoadInterface(string compName);
    }

}
