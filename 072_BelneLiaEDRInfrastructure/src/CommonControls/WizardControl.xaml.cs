using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// A wizard control that supports forward & backward navigation.
    /// </summary>
    [System.Windows.Markup.ContentProperty("Items")]
    public class WizardControl : System.Windows.Controls.Control
    {
        /// <summary>
        /// Item property key.
        /// </summary>
        private static readonly DependencyPropertyKey ItemsPropertyKey =
            DependencyProperty.RegisterReadOnly(
            "Items",
            typeof(WizardControlItemCollection),
            typeof(WizardControl),
            new FrameworkPropertyMetadata());

        /// <summary>
        /// Item dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty =
            ItemsPropertyKey.DependencyProperty;

        /// <summary>
        /// Current item property key.
        /// </summary>
        private static readonly DependencyPropertyKey CurrentItemPropertyKey =
            DependencyProperty.RegisterReadOnly(
            "CurrentItem",
            typeof(WizardControlItem),
            typeof(WizardControl),
            new FrameworkPropertyMetadata(
                new PropertyChangedCallback(OnWizardControlItemChanged)));

        /// <summary>
        /// Current item dependency property.
        /// </summary>
        public static readonly DependencyProperty CurrentItemProperty =
            CurrentItemPropertyKey.DependencyProperty;

        /// <summary>
        /// Forward property key.
        /// </summary>
        private static readonly DependencyPropertyKey CanForwardPropertyKey =
            DependencyProperty.RegisterReadOnly(
            "CanForward",
            typeof(bool),
            typeof(WizardControl),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// CanForward dependency property.
        /// </summary>
        public static readonly DependencyProperty CanForwardProperty =
            CanForwardPropertyKey.DependencyProperty;

        /// <summary>
        /// Backward property key.
        /// </summary>
        private static readonly DependencyPropertyKey CanBackwardPropertyKey =
            DependencyProperty.RegisterReadOnly(
            "CanBackward",
            typeof(bool),
            typeof(WizardControl),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// CanBackward dependency property.
        /// </summary>
        public static readonly DependencyProperty CanBackwardProperty =
            CanBackwardPropertyKey.DependencyProperty;

        /// <summary>
        /// Finish property key.
        /// </summary>
        private static readonly DependencyPropertyKey CanFinishPropertyKey =
            DependencyProperty.RegisterReadOnly(
            "CanFinish",
            typeof(bool),
            typeof(WizardControl),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// CanFinish dependency property.
        /// </summary>
        public static readonly DependencyProperty CanFinishProperty =
            CanFinishPropertyKey.DependencyProperty;

        /// <summary>
        /// Cancel property key.
        /// </summary>
        private static readonly DependencyPropertyKey CanCancelPropertyKey =
            DependencyProperty.RegisterReadOnly(
            "CanCancel",
            typeof(bool),
            typeof(WizardControl),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// CanCancel dependency property.
        /// </summary>
        public static readonly DependencyProperty CanCancelProperty =
            CanCancelPropertyKey.DependencyProperty;

        /// <summary>
        /// Backward command.
        /// </summary>
        public static readonly RoutedUICommand BackwardCommand = new RoutedUICommand(
            "Back",
            "BackwardCommand",
            typeof(WizardControl));

        /// <summary>
        /// Forward command.
        /// </summary>
        public static readonly RoutedUICommand ForwardCommand = new RoutedUICommand(
            "Next",
            "ForwardCommand",
            typeof(WizardControl));

        /// <summary>
        /// Finish command.
        /// </summary>
        public static readonly RoutedUICommand FinishCommand = new RoutedUICommand(
            "Finish",
            "FinishCommand",
            typeof(WizardControl));

        /// <summary>
        /// Finished event.
        /// </summary>
        public static readonly RoutedEvent FinishedEvent = EventManager.RegisterRoutedEvent(
            "Finished",
            RoutingStrategy.Bubble,
            typeof(RoutedEventHandler),
            typeof(WizardControl));

        //loaded times.
        private int _loadedTimes;

        /// <summary>
        /// Defines a static constructor.
        /// </summary>
        static WizardControl()
        {
            // Without this override the control would not pick up a default template keyed on its
            // own type, and it would render with no chrome.
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(WizardControl),
                new FrameworkPropertyMetadata(typeof(WizardControl)));

            // Class bindings route Back, Next and Finish to every instance, so templates can bind
            // buttons to these commands without any per-instance wiring.
            CommandManager.RegisterClassCommandBinding(
                typeof(WizardControl),
                new CommandBinding(BackwardCommand,
                    new ExecutedRoutedEventHandler(BackwardCommand_Executed),
                    new CanExecuteRoutedEventHandler(BackwardCommand_CanExecute)));

            CommandManager.RegisterClassCommandBinding(
                typeof(WizardControl),
                new CommandBinding(ForwardCommand,
                    new ExecutedRoutedEventHandler(ForwardCommand_Executed),
                    new CanExecuteRoutedEventHandler(ForwardCommand_CanExecute)));

            CommandManager.RegisterClassCommandBinding(
                typeof(WizardControl),
                new CommandBinding(FinishCommand,
                    new ExecutedRoutedEventHandler(FinishCommand_Executed),
                    new CanExecuteRoutedEventHandler(FinishCommand_CanExecute)));
        }

        /// <summary>
        /// A stack represenets the navigation history.
        /// </summary>
        private readonly Stack<WizardControlItem> _nagivationHistory = new Stack<WizardControlItem>();

        /// <summary>
        /// Initializes a new instance of the <see cref="T:BelneLia.EDR.Infrastructure.CommonControls.WizardControl"/> class.
        /// </summary>
        public WizardControl()
        {
            // Items is read-only to callers, so this collection is the only one the control ever
            // has. Passing this control in lets each added step receive its ParentWizard.
            this.Items = new WizardControlItemCollection(this);

            // The first step is entered on load rather than here, because XAML content is added to
            // Items after the constructor runs.
            this.Loaded += this.WizardControl_Loaded;
        }

        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <value>The collection of the items.</value>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WizardControlItemCollection Items
        {
            get
            {
                return (WizardControlItemCollection)this.GetValue(ItemsProperty);
            }

            private set
            {
                this.SetValue(ItemsPropertyKey, value);
            }
        }

        /// <summary>
        /// Gets the current item.
        /// </summary>
        /// <value>The current item.</value>
        public WizardControlItem CurrentItem
        {
            get
            {
                return (WizardControlItem)this.GetValue(CurrentItemProperty);
            }

            private set
            {
                this.SetValue(CurrentItemPropertyKey, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can forward.
        /// </summary>
        /// <value>
        /// 	<see langword="true"/> if this instance can forward; otherwise, <see langword="false"/>.
        /// </value>
        public bool CanForward
        {
            get
            {
                return (bool)this.GetValue(CanForwardProperty);
            }

            private set
            {
                this.SetValue(CanForwardPropertyKey, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can backward.
        /// </summary>
        /// <value>
        /// 	<see langword="true"/> if this instance can backward; otherwise, <see langword="false"/>.
        /// </value>
        public bool CanBackward
        {
            get
            {
                return (bool)this.GetValue(CanBackwardProperty);
            }

            private set
            {
                this.SetValue(CanBackwardPropertyKey, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can finish.
        /// </summary>
        /// <value>
        /// 	<see langword="true"/> if this instance can finish; otherwise, <see langword="false"/>.
        /// </value>
        public bool CanFinish
        {
            get
            {
                return (bool)this.GetValue(CanFinishProperty);
            }

            private set
            {
                this.SetValue(CanFinishPropertyKey, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can cancel.
        /// </summary>
        /// <value>
        /// 	<see langword="true"/> if this instance can cancel; otherwise, <see langword="false"/>.
        /// </value>
        public bool CanCancel
        {
            get
            {
                return (bool)this.GetValue(CanCancelProperty);
            }

            private set
            {
                this.SetValue(CanCancelPropertyKey, value);
            }
        }

        /// <summary>
        /// Occurs when [finished].
        /// </summary>
        public event RoutedEventHandler Finished
        {
            add
            {
                this.AddHandler(FinishedEvent, value);
            }

            remove
            {
                this.RemoveHandler(FinishedEvent, value);
            }
        }

        /// <summary>
        /// Handles the Loaded event of the WizardControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void WizardControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control is re-parented or its tab is reselected. The
            // entry logic runs only the first time, so the first step is not entered twice.
            if (this._loadedTimes == 0)
            {
                if (this.CurrentItem == null)
                {
                    // A CurrentItem that is already set is kept. With no steps, this stays null
                    // and every Can flag is cleared through the change callback.
                    this.CurrentItem = this.Items.FirstOrDefault();
                }

                // A non-empty history means navigation has already happened, so the current step
                // has already been entered.
                if (this.CurrentItem != null &&
                    this._nagivationHistory.Count == 0)
                {
                    // A null previous item and true for forward mark the initial entry.
                    this.CurrentItem.OnEnter(null, true);
                }
            }

            this._loadedTimes++;
        }

        /// <summary>
        /// Move forward.
        /// </summary>
        public void GoForward()
        {
            // CanForward is only true when a next step exists, so the index lookup below cannot
            // run past the end of the list.
            if (this.CanForward)
            {
                /////
                //// IMPORTANT: stores ref first, because currentItem might be changed when executing "OnEnter".
                /////
                var currentItemRef = this.CurrentItem;

                // An explicit ForwardItem overrides list order. Otherwise the next step is the
                // following index; for example, a step at index 2 of 5 moves to index 3. If the
                // current step is not in Items and has no ForwardItem, CanForward is false and
                // this line never runs.
                var nextItem = currentItemRef.ForwardItem == null ?
                    Items[Items.IndexOf(currentItemRef) + 1] :
                    currentItemRef.ForwardItem;

                // The current step can veto leaving by returning false. In that case nothing
                // changes.
                if (currentItemRef.OnForward(nextItem))
                {
                    // The history push happens before CurrentItem is set, because the change
                    // callback reads the history count to compute CanBackward. Reversing the order
                    // would leave Back disabled on the second step.
                    this._nagivationHistory.Push(currentItemRef);

                    this.CurrentItem = nextItem;

                    // OnEnter runs last so the step sees itself as current. It may navigate again,
                    // which is why the reference was captured first.
                    nextItem.OnEnter(currentItemRef, true);
                }
            }
        }

        /// <summary>
        /// Move backward.
        /// </summary>
        public void GoBackward()
        {
            // CanBackward requires a non-empty history, so Peek cannot throw here.
            if (this.CanBackward)
            {
                /////
                //// IMPORTANT: stores ref first, because currentItem might be changed when executing "OnEnter".
                /////
                var currentItemRef = this.CurrentItem;

                // Peek rather than Pop, so a vetoed backward move leaves the history intact.
                var prevItem = _nagivationHistory.Peek();

                if (currentItemRef.OnBackward(prevItem))
                {
                    // Pop happens before CurrentItem is set, so the change callback sees the
                    // reduced history count.
                    _nagivationHistory.Pop();

                    this.CurrentItem = prevItem;

                    // False tells the step it was entered by going back, not forward.
                    prevItem.OnEnter(currentItemRef, false);
                }
            }
        }

        /// <summary>
        /// Finish.
        /// </summary>
        public void Finish()
        {
            // Every step is asked, not just the current one. Any single false cancels finishing,
            // and the Finished event is not raised.
            if (this.CanFinish)
            {
                // Any stops at the first refusal, so steps after it are not asked.
                if (this.Items.Any(wizardItem => !wizardItem.OnFinished()))
                {
                    return;
                }

                this.OnFinished();
            }
        }

        /// <summary>
        /// Reset.
        /// </summary>
        public void Reset()
        {
            // The history is cleared before CurrentItem is set, so the change callback computes
            // CanBackward from the empty history. OnEnter is not called here.
            this._nagivationHistory.Clear();
            this.CurrentItem = this.Items.FirstOrDefault();
        }

        /// <summary>
        /// Refreshs the enable status.
        /// </summary>
        public void RefreshEnableStatus()
        {
            // With no current step, every action is disabled.
            if (this.CurrentItem == null)
            {
                this.CanFinish = this.CanCancel = this.CanForward = this.CanBackward = false;
            }
            else
            {
                // CanFinish depends only on the current step, not on its position in the list.
                this.CanFinish = this.CurrentItem.CanFinish;

                // A step reached only through ForwardItem may not belong to Items. Index-based
                // rules apply only to steps that are in the list.
                if (this.Items.Contains(this.CurrentItem))
                {
                    var idx = Items.IndexOf(this.CurrentItem);

                    // Next is allowed when a target exists, either an explicit ForwardItem or a
                    // later index, and the step itself permits it.
                    this.CanForward = (this.CurrentItem.ForwardItem != null || idx < Items.Count - 1) && this.CurrentItem.CanForward;
                    this.CanCancel = this.CurrentItem.CanCancel;
                    // Back needs both recorded history and the step's consent. The first step
                    // never has history.
                    this.CanBackward = this._nagivationHistory.Count > 0 && this.CurrentItem.CanBackward;
                }
                else
                {
                    // For a step outside Items, CanCancel and CanBackward keep their previous
                    // values.
                    this.CanForward = this.CurrentItem.ForwardItem != null && this.CurrentItem.CanForward;
                }
            }
        }

        #region OnXXX

        /// <summary>
        /// Raises the <see cref="BelneLia.EDR.Infrastructure.CommonControls.WizardControl.Finished"/> event.
        /// </summary>
        protected virtual void OnFinished()
        {
            // The event bubbles, so ancestors of the control can handle Finished as well.
            this.RaiseEvent(new RoutedEventArgs(FinishedEvent, this));
        }
        #endregion

        #region static method

        /// <summary>
        /// Called when [Wizard Control item changed].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The e.</param>
        private static void OnWizardControlItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as WizardControl).RefreshEnableStatus();
        }

        /// <summary>
        /// Handles the Executed event of the BackwardCommand control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The e.</param>
        private static void BackwardCommand_Executed(
            object sender,
            ExecutedRoutedEventArgs e)
        {
            (sender as WizardControl).GoBackward();
        }

        /// <summary>
        /// Handles the CanExecute event of the BackwardCommand control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        private static void BackwardCommand_CanExecute(
            object sender,
            CanExecuteRoutedEventArgs e)
        {
            // Class bindings only fire for WizardControl instances, so sender is always the
            // wizard.
            var wizard = sender as WizardControl;
            e.CanExecute = wizard.CanBackward;
        }

        /// <summary>
        /// Handles the Executed event of the ForwardCommand control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The e.</param>
        private static void ForwardCommand_Executed(
            object sender,
            ExecutedRoutedEventArgs e)
        {
            (sender as WizardControl).GoForward();
        }

        /// <summary>
        /// Handles the CanExecute event of the ForwardCommand control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        private static void ForwardCommand_CanExecute(
            object sender,
            CanExecuteRoutedEventArgs e)
        {
            var wizard = sender as WizardControl;
            e.CanExecute = wizard.CanForward;
        }

        /// <summary>
        /// Handles the Executed event of the FinishCommand control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The e.</param>
        private static void FinishCommand_Executed(
            object sender,
            ExecutedRoutedEventArgs e)
        {
            (sender as WizardControl).Finish();
        }

        /// <summary>
        /// Handles the CanExecute event of the FinishCommand control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        private static void FinishCommand_CanExecute(
            object sender,
            CanExecuteRoutedEventArgs e)
        {
            var wizard = sender as WizardControl;
            e.CanExecute = wizard.CanFinish;
        }

        #endregion
    }
}
