/*
 * Actions that a bulk-load transaction can take on a class attribute. Delete is 6 and None is 7.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    public enum ClassAttributeActionType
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
