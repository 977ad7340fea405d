using System.Windows;
using System.Windows.Controls;
using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// This is the event args class for the event that the page owner sets Handled to true 
    /// whenever the event is handled by it.
    /// </summary>
    public class HandledCollectionItemEventArgs
    {
        private CollectionItem m_Item;

        /// <summary>
        /// Event args of the event that the page owner sets Handled to true whenever the event is handled by it.
        /// </summary>
        /// <param name="item">The collection item contained in the event.</param>
        public HandledCollectionItemEventArgs(CollectionItem item)
        {
            m_Item = item;
            // Every new args object starts unhandled, so a subscriber that does nothing leaves
            // Handled false and the raiser can tell no owner acted on the item.
            Handled = false;
        }

        /// <summary>
        /// Get/set the collection item contained in the event.
        /// </summary>
        public CollectionItem Item
        {
            get
            {
                return m_Item;
            }
            set
            {
                m_Item = value;
            }
        }

        /// <summary>
        /// Get/set if the event is handled.
        /// </summary>
        public bool Handled
        {
            // Handled is only read and written by whoever raises and handles the event; nothing in
            // this class sets it back to false after construction.
            get;
            set;
        }
    }
}
