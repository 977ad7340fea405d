using System;
using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.Controls {
    /// <summary>
    /// Event argument class for SelectedItemChanged
    /// </summary>
    public class CollectionItemEventArgs : EventArgs {
        /// <summary>
        /// The item may be null, because the constructor and setter accept any value without a
        /// check.
        /// </summary>
        private CollectionItem m_Item;

        /// <summary>
        /// Constructor to create event arguments from CollectionItem
        /// </summary>
        /// <param name="item">collection item</param>
        public CollectionItemEventArgs(CollectionItem item) {
            m_Item = item;
        }
        /// <summary>
        /// Property to get or sets the collectionItem
        /// </summary>
        public CollectionItem Item {
            get {
                return m_Item;
            }
            set {
                m_Item = value;
            }
        }
    }
}
