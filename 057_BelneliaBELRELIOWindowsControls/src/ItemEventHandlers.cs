/*
 * Declares delegates for item modified, selected and updated events, along with the kinds of
 * update operation.
 */
namespace Belnelia.BELRELIO.Windows.Controls
{
    /// <summary>
    /// Describes a <see cref="ItemModifiedEventHandler"/> 
    /// </summary>
    public delegate void ItemModifiedEventHandler(object sender, ItemModifiedEventArgs e);

    public delegate void ItemSelectedEventHandler(object sender, ItemSelectedEventArgs e);

    public enum ItemUpdateOperation
    {
        /// <summary>
        /// Undefined is the first member, so it is the enum's default value.
        /// </summary>
        Undefined,
        Added,
        Modified,
        ModifiedEndTime,
        Deleted
    }

    public delegate void ItemUpdatedEventHandler(object sender, ItemUpdatedEventArgs e);
}
