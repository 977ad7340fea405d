using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// Collection that hands each added item its owner and clears it again on removal.
    /// </summary>
    public abstract class ParentedCollection<TItem, TParent> : ObservableCollection<TItem>
        where TItem : class
        where TParent : class
    {
        private readonly TParent owner;

        protected ParentedCollection(TParent owner)
        {
            this.owner = owner;
        }

        protected abstract void SetParent(TItem item, TParent parent);

        protected override void InsertItem(int index, TItem item)
        {
            SetParent(item, owner);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, TItem item)
        {
            SetParent(this[index], null);
            SetParent(item, owner);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            SetParent(this[index], null);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (TItem item in this)
            {
                SetParent(item, null);
            }
            base.ClearItems();
        }
    }
}
