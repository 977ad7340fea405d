namespace BelneLia.Visualisation.Controls.Support
{
    using System.Collections.Generic;

    /// <summary>
    /// A collection of selected items.
    /// </summary>
    /// <typeparam name="TSelectedItem"></typeparam>
    public class SelectedItemCollection<TSelectedItem> : List<TSelectedItem>
    {
        /// <summary>
        /// This builds a single-item selection, so handlers can always receive a list.
        /// </summary>
        public SelectedItemCollection(TSelectedItem item)
        {
            this.Add(item);
        }

        public SelectedItemCollection() : base() { }
    }

}
