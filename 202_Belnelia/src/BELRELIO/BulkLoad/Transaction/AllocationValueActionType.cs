/*
 * Actions that a bulk-load transaction can take on an allocation value. None is 6 and Delete is 7.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    public enum AllocationValueActionType
    {
        Add,
        Modify,
        Replace,
        AddOrModify,
        AddOrReplace,
        Validate,
        None,
        Delete,
    }

}
