namespace BelneLia.WpfControls.Engineering
{
    using System;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Input;

    using BelneLia.Visualisation.Controls.Support.AutomationPeers;

    /// <summary>
    /// Represents a control that supports some Belnelia specific features in Belnelia controls.
    /// </summary>
    public abstract class AesControlBase : Control
    {
        /// <summary>
        /// Identifies the IsMMEnabled dependency property.
        /// </summary>
        public static readonly DependencyProperty IsMMEnabledProperty =
            DependencyProperty.Register("IsMMEnabled", typeof(bool), typeof(AesControlBase), new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Identifies the Prompt dependency property.
        /// </summary>
        public static readonly DependencyProperty PromptProperty =
            DependencyProperty.Register("Prompt", typeof(string), typeof(AesControlBase), new FrameworkPropertyMetadata(OnPromptChanged));

        /// <summary>
        /// Identifies the PromptDisplayed routed event.
        /// </summary>
        public static readonly RoutedEvent PromptDisplayedEvent = EventManager.RegisterRoutedEvent("PromptDisplayed", RoutingStrategy.Bubble, typeof(EventHandler<RoutedEventArgs<string>>), typeof(AesControlBase));

        /// <summary>
        /// Identifies the IsReadOnly dependency property.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(AesControlBase));

        /// <summary>
        /// Identifies the IsCalculated dependency property.
        /// </summary>
        public static readonly DependencyProperty IsCalculatedProperty =
            DependencyProperty.Register("IsCalculated", typeof(bool), typeof(AesControlBase), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Identifies the IsEntered dependency property.
        /// </summary>
        public static readonly DependencyProperty IsEnteredProperty =
            DependencyProperty.Register("IsEntered", typeof(bool), typeof(AesControlBase), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Identifies the SuppressSimulatorStatusCheck dependency property.
        /// </summary>
        public static readonly DependencyProperty SuppressSimulatorStatusCheckProperty =
            DependencyProperty.Register("SuppressSimulatorStatusCheck", typeof(bool), typeof(AesControlBase), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Initializes static members of the <see cref="AesControlBase"/> class.
        /// </summary>
        static AesControlBase()
        {
            // A null FocusVisualStyle removes the default focus rectangle from every derived
            // control.
            FocusVisualStyleProperty.OverrideMetadata(typeof(AesControlBase), new FrameworkPropertyMetadata(null));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AesControlBase"/> class.
        /// </summary>
        protected AesControlBase()
        {
        }

        /// <summary>
        /// Occurs when the prompt is displayed.
        /// </summary>
        public event EventHandler<RoutedEventArgs<string>> PromptDisplayed
        {
            add { this.AddHandler(PromptDisplayedEvent, value); }
            remove { this.RemoveHandler(PromptDisplayedEvent, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether gets or sets whether MM is enabled or disabled.
        /// </summary>
        public bool IsMMEnabled
        {
            get { return (bool)this.GetValue(IsMMEnabledProperty); }
            set { this.SetValue(IsMMEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets the prompt.
        /// </summary>
        public string Prompt
        {
            get { return (string)this.GetValue(PromptProperty); }
            set { this.SetValue(PromptProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether we should ignore the simulator status check property
        /// This property basically determines if the simulator status should determine
        /// whether the control is readonly.
        /// </summary>
        public bool SuppressSimulatorStatusCheck
        {
            get { return (bool)GetValue(SuppressSimulatorStatusCheckProperty); }
            set { SetValue(SuppressSimulatorStatusCheckProperty, value); }
        }

        private static void OnPromptChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AesControlBase control = d as AesControlBase;
            // The prompt is announced only while focus is inside the control, so prompt changes on
            // unfocused controls stay silent. A null prompt is never announced here.
            if ((e.NewValue != null) && control.IsKeyboardFocusWithin)
            {
                control.OnPromptDisplayed(e.NewValue.ToString());
            }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public bool IsCalculated
        {
            get { return (bool)GetValue(IsCalculatedProperty); }
            set { SetValue(IsCalculatedProperty, value); }
        }

        public bool IsEntered
        {
            get { return (bool)GetValue(IsEnteredProperty); }
            set { SetValue(IsEnteredProperty, value); }
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            // Runs on every press, even when the control is already focused. Clicking an unfocused
            // control announces the prompt twice: here, and again when OnMouseDown moves focus.
            this.OnPromptDisplayed(this.Prompt);
            base.OnPreviewMouseDown(e);
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            // Focus is taken only when it is not already inside, so a click on the inner editor
            // does not pull focus back to this outer control.
            if (!IsKeyboardFocusWithin)
            {
                Focus();
            }

            base.OnMouseDown(e);
        }

        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            // Raised in the preview phase, before the focus change completes, with the prompt as
            // it stands at that moment.
            this.OnPromptDisplayed(this.Prompt);
            base.OnPreviewGotKeyboardFocus(e);
        }

        /// <summary>
        /// When the prompt displayed.
        /// </summary>
        /// <param name="prompt">
        /// The prompt.
        /// </param>
        protected virtual void OnPromptDisplayed(string prompt)
        {
            // The event bubbles from this control, so any ancestor can show prompts with one
            // handler.
            var args = new RoutedEventArgs<string>(prompt, PromptDisplayedEvent, this);
            this.RaiseEvent(args);
        }

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // The automation class name is the runtime type name and the automation name is the
            // control's Name, so unnamed instances of one type cannot be told apart by name.
            return new UIACustomControlAutomationPeer(this) { ClassName = GetType().Name, GetNameFunction = control => (control as AesControlBase).Name };
        }
    }
}
