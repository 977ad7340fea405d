/*
 * Defines one page of a wizard: a content control with a title, four flags saying whether forward,
 * backward, finish and cancel are allowed, and an optional next page. Whenever a flag or
 * ForwardItem changes and ParentWizard is already set, the owning WizardControl is asked to
 * recompute its enabled state. Subclasses override the OnEnter, OnForward, OnBackward and
 * OnFinished hooks. The base OnEnter only records whether this is the first entry, and the other
 * three return true.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    public class WizardControlItem : ContentControl
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(WizardControlItem));
        /// <summary>
        /// Defaults: forward and finish start false and backward and cancel start true, so a page
        /// must set CanForward or CanFinish itself.
        /// </summary>
        public static readonly DependencyProperty CanForwardProperty = DependencyProperty.Register("CanForward", typeof(bool), typeof(WizardControlItem), new FrameworkPropertyMetadata(false, OnCanForwardPropertyChanged));
        public static readonly DependencyProperty CanBackwardProperty = DependencyProperty.Register("CanBackward", typeof(bool), typeof(WizardControlItem), new FrameworkPropertyMetadata(true, OnCanBackwardPropertyChanged));
        public static readonly DependencyProperty CanFinishProperty = DependencyProperty.Register("CanFinish", typeof(bool), typeof(WizardControlItem), new FrameworkPropertyMetadata(false, OnCanFinishPropertyChanged));
        public static readonly DependencyProperty CanCancelProperty = DependencyProperty.Register("CanCancel", typeof(bool), typeof(WizardControlItem), new FrameworkPropertyMetadata(true, OnCanCancelPropertyChanged));
        /// <summary>
        /// No default value is given, so ForwardItem starts null.
        /// </summary>
        public static readonly DependencyProperty ForwardItemProperty = DependencyProperty.Register("ForwardItem", typeof(WizardControlItem), typeof(WizardControlItem), new FrameworkPropertyMetadata(OnForwardItemPropertyChanged));
       
        /// <summary>
        /// Counts OnEnter calls; the count is only compared with zero.
        /// </summary>
        private int _enteredTimes = 0;

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public bool CanForward
        {
            get { return (bool)GetValue(CanForwardProperty); }
            set { SetValue(CanForwardProperty, value); }
        }

        public bool CanBackward
        {
            get { return (bool)GetValue(CanBackwardProperty); }
            set { SetValue(CanBackwardProperty, value); }
        }

        public bool CanFinish
        {
            get { return (bool)GetValue(CanFinishProperty); }
            set { SetValue(CanFinishProperty, value); }
        }

        public bool CanCancel
        {
            get { return (bool)GetValue(CanCancelProperty); }
            set { SetValue(CanCancelProperty, value); }
        }
        public WizardControlItem ForwardItem
        {
            get { return (WizardControlItem)GetValue(ForwardItemProperty); }
            set { SetValue(ForwardItemProperty, value); }
        }
        /// <summary>
        /// The setter is internal. Until it is set, the property-change callbacks below skip the
        /// refresh.
        /// </summary>
        public WizardControl ParentWizard { get; internal set; }

        /// <summary>
        /// True after the first OnEnter and false after any later one.
        /// </summary>
        protected bool IsEnteredFirstTime { get; private set; }

        /// <summary>
        /// Overrides should call this base first so that IsEnteredFirstTime is current before they
        /// read it. For example, the first call sees a count of 0, sets the flag true and makes the
        /// count 1; the second call sees 1 and sets the flag false.
        /// </summary>
        protected internal virtual void OnEnter(WizardControlItem previousItem, bool positiveDirection)
        {
            IsEnteredFirstTime = _enteredTimes == 0;
            _enteredTimes++;
        }

        /// <summary>
        /// The base returns true whatever targetItem is.
        /// </summary>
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

        /// <summary>
        /// The property is registered on this type, so d is a WizardControlItem and the as-cast
        /// yields non-null. The same pattern is repeated in the callbacks below.
        /// </summary>
        private static void OnCanForwardPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WizardControlItem item = d as WizardControlItem;
            if (item.ParentWizard != null)
            {
                item.ParentWizard.RefreshEnableStatus();
            }
        }

        private static void OnCanBackwardPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WizardControlItem item = d as WizardControlItem;
            if (item.ParentWizard != null)
            {
                item.ParentWizard.RefreshEnableStatus();
            }
        }

        private static void OnCanFinishPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WizardControlItem item = d as WizardControlItem;
            if (item.ParentWizard != null)
            {
                item.ParentWizard.RefreshEnableStatus();
            }
        }

        private static void OnCanCancelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WizardControlItem item = d as WizardControlItem;
            if (item.ParentWizard != null)
            {
                item.ParentWizard.RefreshEnableStatus();
            }
        }

        /// <summary>
        /// A new ForwardItem triggers the same refresh as the four flag callbacks.
        /// </summary>
        private static void OnForwardItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WizardControlItem item = d as WizardControlItem;
            if (item.ParentWizard != null)
            {
                item.ParentWizard.RefreshEnableStatus();
            }
        }
    }
}
