using System;
using System.Collections.ObjectModel;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// A collection of WizardControlItem.
    /// </summary>
    public class WizardControlItemCollection : ObservableCollection<WizardControlItem>
    {
        /// <summary>
        /// Parent wizard.
        /// </summary>
        private readonly WizardControl _parentWizard;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:BelneLia.EDR.Infrastructure.CommonControls.WizardControlItemCollection"/> class.
        /// </summary>
        /// <param name="parentWizard">The parent wizard.</param>
        public WizardControlItemCollection(WizardControl parentWizard)
        {
            // The collection must have an owner, because every inserted step is linked back to it.
            if (parentWizard == null)
            {
                throw new ArgumentNullException("parentWizard");
            }

            this._parentWizard = parentWizard;
        }

        /// <summary>
        /// Inserts the item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        protected override void InsertItem(int index, WizardControlItem item)
        {
            // The owner is set before the base insert, so the step already knows its wizard when
            // CollectionChanged is raised.
            item.ParentWizard = this._parentWizard;

            base.InsertItem(index, item);
        }

        /// <summary>
        /// Removes the item.
        /// </summary>
        /// <param name="index">The index.</param>
        protected override void RemoveItem(int index)
        {
            // The link is cleared before removal, while the index is still valid. ClearItems is
            // not overridden, so Clear leaves ParentWizard set on the removed steps.
            this.Items[index].ParentWizard = null;

            base.RemoveItem(index);
        }
    }
}
