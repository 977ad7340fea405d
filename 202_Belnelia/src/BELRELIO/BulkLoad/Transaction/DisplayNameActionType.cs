/*
 * Actions that a bulk-load transaction can take on a display name. Delete is 6 and None is 7.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    public enum DisplayNameActionType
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
