/*
 * Names the verb strings for adding, deleting, moving, clearing and renaming items as constants
 * whose values equal their names.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public static class CxvStandardVerbs
    {
        public const string AddItem = "AddItem";
        public const string DeleteItem = "DeleteItem";
        public const string MoveItem = "MoveItem";
        public const string ClearItemData = "ClearItemData";
        public const string RenameItem = "RenameItem";
    }
}
