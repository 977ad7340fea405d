using System;
using System.Collections.Generic;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// Provides base functionality to implements the ICxvViewDataIndexBasis interface for use by view data.
    /// </summary>
    public class CxvIndexBasisBaseData
    {

        /// <summary>
        /// Gets the number of items in the basis.
        /// </summary>
        public virtual int Count { get { return 0; } }

        /// <summary>
        /// Gets a value indicating the basis is guaranteed to have the same extent at all elements of any known future use.
        /// Other basis can use this to reduce the number of watches for this basis that they need to create.
        /// This value is null when the result is not known.
        /// A listbox uses this to optimize index translation for unrelated properties.
        /// </summary>
        public virtual bool? IsNotJagged
        {
            get
            {
                // Null means unknown, so callers must not use it to save watches.
                return null;
            }
        }

        /// <summary>
        /// Occurs when the Count property changes.
        /// </summary>
        public event EventHandler CountChanged;

        /// <summary>
        /// Raises the CountChanged event.
        /// </summary>
        protected void OnCountChanged()
        {
            // A local copy is not taken, so a handler removed between the check and the call could
            // leave the event null.
            if (CountChanged != null)
            {
                CountChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gets the substitution for the a basis index.
        /// </summary>
        /// <param name="index">The index to substitute.</param>
        /// <param name="dependencies">Records the variable dependencies of the substitution.</param>
        /// <returns>The substitution for the index.</returns>
        public virtual object GetIndexSubstitution(int index, CxvPropertyWatch dependencies)
        {
            // The default substitution is the index itself and records no dependencies.
            return index;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public virtual void Unload()
        {
        }

        #region Actions
        /// <summary>
        /// Gets a value indicating whether items can be removed.
        /// </summary>
        public virtual bool AllowRemove { get { return false; } }

        /// <summary>
        /// Gets a value indicating whether an item can be removed at a specified index.
        /// </summary>
        /// <param name="index">The index at which to determine whether an item can be removed.</param>
        /// <returns>true  if an index can be removed at index, otherwise false.</returns>
        public virtual bool AllowRemoveAt(int index)
        {
            return false;
        }

        /// <summary>
        /// Removes the item at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        public virtual void RemoveAt(int index)
        {
            // Derived classes that return true from AllowRemove must override this.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Removes the items at the specified index.
        /// </summary>
        /// <param name="indices">The zero-based indices of the items to remove.</param>
        public virtual void RemoveAt(List<int> indices)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets a value indicating whether items can be added.
        /// </summary>
        public virtual bool AllowNew { get { return false; } }

        /// <summary>
        /// Inserts an item at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the item to insert.</param>
        /// <param name="value">The item to insert.</param>
        public virtual void Insert(int index, object value)
        {
            // Derived classes that return true from AllowNew must override this.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets a value indicating whether the items can be reordered.
        /// </summary>
        public virtual bool AllowReorder { get { return false; } }
        #endregion

    }
}
