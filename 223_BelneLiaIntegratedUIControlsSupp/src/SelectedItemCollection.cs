using System.Collections.Generic;

namespace BelneLia.IntegratedUI.Controls.Support
{
    /// <summary>
    /// The items an action acts on; a single item makes a one-item selection.
    /// </summary>
    public class SelectedItemCollection<TSelectedItem> : List<TSelectedItem>
    {
        public SelectedItemCollection() { }

        public SelectedItemCollection(TSelectedItem item)
        {
            Add(item);
        }
    }
}
