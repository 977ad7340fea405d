/*
 * Derives IsFirstItem, CanMoveUp and CanMoveDown from an item's index and the collection's item
 * count. The setters of those three flags ignore the assigned value and only raise a change
 * notification. Assigning true to them in the internal setters is how a position or count change
 * notifies listeners.
 */
using System.ComponentModel;
using System.Linq.Expressions;

namespace BelneLia.PME.ExcelAddin.ViewModel
{
    public class CollectionItem: INotifyPropertyChanged
    {
        /// <summary>
        /// Both fields start at -1, so the item counts as unplaced and all three flags read false
        /// until the collection sets them.
        /// </summary>
        private int m_nIndexInCollection = -1;
        private int m_nItemsInCollection = -1;

        public bool IsFirstItem
        {
            get
            {
                return (m_nIndexInCollection == 0);
            }
            set
            {
                PropertyChangedExtensions.Raise(PropertyChanged, () => IsFirstItem);
            }
        }

        public bool CanMoveUp
        {
            get
            {
                return (IndexInCollection > 0);
            }
            set
            {
                PropertyChangedExtensions.Raise(PropertyChanged, () => CanMoveUp);
            }
        }

        public bool CanMoveDown
        {
            get
            {
                // With 3 items, index 1 gives 1 < 2, true, and index 2 gives 2 < 2, false. A count
                // of -1 makes the bound -2, so the result is false.
                return (IndexInCollection >= 0 && IndexInCollection < (ItemsInCollection-1));              
            }
            set
            {
                PropertyChangedExtensions.Raise(PropertyChanged, () => CanMoveDown);
            }
        }

        internal int IndexInCollection
        {
            get
            {
                return this.m_nIndexInCollection;
            }
            set
            {
                // This setter notifies even when the index is unchanged, unlike ItemsInCollection.
                m_nIndexInCollection = value;
                IsFirstItem = true;
                CanMoveUp = true;
                CanMoveDown = true;
            }
        }

        internal int ItemsInCollection
        {
            get
            {
                return this.m_nItemsInCollection;
            }
            set
            {
                // An unchanged count raises no notifications.
                if (value != m_nItemsInCollection)
                {
                    m_nItemsInCollection = value;
                    IsFirstItem = true;
                    CanMoveUp = true;
                    CanMoveDown = true;
                }
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
