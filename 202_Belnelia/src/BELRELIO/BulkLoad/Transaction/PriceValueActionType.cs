/*
 * Actions that a bulk-load transaction can take on a price value. Delete is 6 and None is 7.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    public enum PriceValueActionType
    {
        Add,
        Modify,
        Replace,
        AddOrModify,
        AddOrReplace,
        Validate,
        Delete,
        None,
    }

}
