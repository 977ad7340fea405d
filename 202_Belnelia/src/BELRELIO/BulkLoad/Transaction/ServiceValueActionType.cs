/*
 * Actions that a bulk-load transaction can take on a service value. Delete is 6 and None is 7.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    public enum ServiceValueActionType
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
