/*
 * Actions that a bulk-load transaction can take on an alias. None is 6 and Delete is 7.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    public enum AliasActionType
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
