using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// A list of action menus, seen without their selection type.
    /// </summary>
    public interface IActionMenuCollection : IList<IActionMenu>
    {
    }

    /// <summary>
    /// A list of action menus acting on items of type TSelectedItem.
    /// </summary>
    public interface IActionMenuCollection<TSelectedItem> : IList<ActionMenu<TSelectedItem>>, IActionMenuCollection
    {
        new int Count { get; }

        new ActionMenu<TSelectedItem> this[int index] { get; set; }

        new void Add(ActionMenu<TSelectedItem> item);
    }
}
