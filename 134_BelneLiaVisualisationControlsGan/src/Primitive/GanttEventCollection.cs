/*
 * Adds bulk add and remove to an observable list of Gantt events. Both methods change the
 * underlying Items list directly, so no per-item notifications are raised. They then raise one
 * Count change, one indexer change and one collection-changed event for the whole batch.
 */
namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;

    /// <summary>
    /// Represents a collection of Gantt events.
    /// </summary>
    public class GanttEventCollection : ObservableCollection<GanttEvent>
    {
        /// <summary>
        /// Adds the range.
        /// </summary>
        /// <param name="events">
        /// The events.
        /// </param>
        public void AddRange(IEnumerable<GanttEvent> events)
        {
            if (events == null)
            {
                throw new ArgumentNullException("events");
            }

            // The count is captured before adding so the Add event reports where the new block
            // starts; with 3 existing items and 2 added, index is 3.
            int index = this.Items.Count;
            var list = new List<GanttEvent>();

            foreach (var item in events)
            {
                this.Items.Add(item);
                list.Add(item);
            }

            this.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            this.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            // The notifications are raised even when the input was empty, in which case the list
            // passed is empty.
            this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, list, index));
        }

        /// <summary>
        /// Removes the range.
        /// </summary>
        /// <param name="events">
        /// The events.
        /// </param>
        public void RemoveRange(IEnumerable<GanttEvent> events)
        {
            if (events == null)
            {
                throw new ArgumentNullException("events");
            }

            var list = new List<GanttEvent>();

            foreach (var item in events)
            {
                // Items.Remove takes out only the first matching occurrence; items not in the
                // collection are skipped and not reported.
                if (this.Items.Remove(item))
                {
                    list.Add(item);
                }
            }

            // If nothing was removed, no notifications are raised.
            if (list.Count > 0)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                this.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                // Index -1 is passed because removed items may have come from scattered positions,
                // so no single starting index applies.
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, list, -1));
            }
        }
    }
}
