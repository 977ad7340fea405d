//Action Enumeration for Classes
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    /// <summary>
    /// Actions on class values. Delete comes before None, so Delete is 6 and None is 7.
    /// </summary>
    public enum ClassValueActionType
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
