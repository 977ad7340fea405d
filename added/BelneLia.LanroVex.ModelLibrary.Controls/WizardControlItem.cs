using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.ModelLibrary.Controls
{
    /// <summary>
    /// One page of a WizardControl. The page says which moves its state allows (CanForward, CanBackward,
    /// CanFinish, CanCancel) and may refuse a move from its OnForward, OnBackward and OnFinished overrides.
    /// </summary>
    public class WizardControlItem : ContentControl
    {
        private WizardControlItem forwardItem;
        private bool canForward, canBackward = true, canFinish, canCancel = true;

        public WizardControl ParentWizard { get; internal set; }

        public string Title { get; set; }

        /// <summary>
        /// The page Next goes to from this one; null means the next page in the wizard's Items.
        /// </summary>
        public WizardControlItem ForwardItem { get { return forwardItem; } set { forwardItem = value; Refresh(); } }

        public bool CanForward { get { return canForward; } set { canForward = value; Refresh(); } }

        public bool CanBackward { get { return canBackward; } set { canBackward = value; Refresh(); } }

        public bool CanFinish { get { return canFinish; } set { canFinish = value; Refresh(); } }

        public bool CanCancel { get { return canCancel; } set { canCancel = value; Refresh(); } }

        private void Refresh()
        {
            if (ParentWizard != null && ParentWizard.CurrentItem == this)
            {
                ParentWizard.RefreshButtons();
            }
        }

        /// <summary>
        /// Called when the page is shown; positiveDirection is true when it was reached by Next.
        /// </summary>
        protected internal virtual void OnEnter(WizardControlItem previousItem, bool positiveDirection)
        {
        }

        protected internal virtual bool OnForward(WizardControlItem targetItem)
        {
            return true;
        }

        protected internal virtual bool OnBackward(WizardControlItem targetItem)
        {
            return true;
        }

        protected internal virtual bool OnFinished()
        {
            return true;
        }
    }
}
