/*
 * Radio-style option button that stays in step with an enclosing MMOptionGroup. It finds the group
 * through an ancestor binding, checks itself when the group's OptionValue matches its
 * CheckedValue, and pushes its CheckedValue into the group when it becomes checked. Its Prompt
 * comes from a multi-binding over its content, the group's prompt and prompts dictionary, and its
 * CheckedValue, and a click or keyboard focus raises PromptDisplayed. Arrow keys move the check
 * around the group's OptionButtons with wrap-around. The bindings set in the constructor are kept
 * out of serialization.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMControls
{
	public class MMOptionButton : RadioButton
	{
        /// <summary>
        /// The bindings are kept as fields so the Loaded handler can reapply the same binding and
        /// ShouldSerializeProperty can recognise the constructor-set bindings by reference.
        /// </summary>
        private Binding _parentGroupBinding;
        private MultiBinding _promptBinding;
        private Binding _tabNavigationBinding;

        #region Properties

        /// <summary>
        /// Changing the group moves the OptionValueChanged subscription from the old group to the
        /// new one and re-evaluates IsChecked.
        /// </summary>
        public static readonly  DependencyProperty OptionGroupProperty
            = DependencyProperty.Register("OptionGroup", typeof(MMOptionGroup), typeof(MMOptionButton), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnOptionGroupPropertyChanged)));

        public MMOptionGroup OptionGroup
        {
            get { return (MMOptionGroup)GetValue(OptionGroupProperty); }
            set { SetValue(OptionGroupProperty, value); }
        }

        public static readonly DependencyProperty PromptProperty
            = DependencyProperty.Register("Prompt", typeof(string), typeof(MMOptionButton));

        public string Prompt
        {
            get { return (string)GetValue(PromptProperty); }
            set { SetValue(PromptProperty, value); }
        }

        /// <summary>
        /// This is the value the button writes into the group's OptionValue when checked. Changing
        /// it while the button is checked updates the group at once.
        /// </summary>
        public static readonly DependencyProperty CheckedValueProperty
            = DependencyProperty.Register("CheckedValue", typeof(object), typeof(MMOptionButton), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(CheckedValuePropertyChanged)));

        [Localizability(LocalizationCategory.None)]
        public object CheckedValue
        {
            get { return GetValue(CheckedValueProperty); }
            set { SetValue(CheckedValueProperty, value); }
        }

        #endregion

        static MMOptionButton( )
        {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MMOptionButton),
			new FrameworkPropertyMetadata(typeof(MMOptionButton)));
		}

        public MMOptionButton()
		{
            // AncestorLevel 1 picks the nearest MMOptionGroup above the button. The binding is
            // one-way, so the button never writes a group reference back.
            _parentGroupBinding = new Binding() { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(MMOptionGroup), 1), Mode = BindingMode.OneWay };
            SetBinding(MMOptionButton.OptionGroupProperty, _parentGroupBinding);

            // The prompt converter reads these values by position, so their order here must match
            // its indices: content, group prompt, prompts dictionary, localized display,
            // CheckedValue.
            _promptBinding = new MultiBinding() { 
                Bindings = { 
                    new Binding("Content") { Source = this}, 
                    new Binding("OptionGroup.Prompt") { Source = this },
                    new Binding("OptionGroup.PromptsDictionary") { Source = this },
                    new Binding("CheckedValue.DisplayLocalized") { Source = this },
                    new Binding("CheckedValue") { Source = this },
                }, 
                Converter = new MMOptionButtonPromptConvter(), Mode = BindingMode.OneWay, FallbackValue = null };
            SetBinding(PromptProperty, _promptBinding);

            // Tab navigation follows IsChecked, so only the checked button in a group is a Tab
            // stop.
            _tabNavigationBinding = new Binding(){ 
                Path = new PropertyPath("IsChecked", new Object[0]), 
                Converter = new IsCheckedToKeyboardNavigationModeConverter(), 
                Mode = System.Windows.Data.BindingMode.OneWay, 
                Source = this};
            SetBinding(KeyboardNavigation.TabNavigationProperty, _tabNavigationBinding);

            Loaded += new RoutedEventHandler(MMOptionButton_Loaded);
		}

        private void MMOptionButton_Loaded(object sender, RoutedEventArgs e)
        {
            // The ancestor lookup can come back null if the button was built before it sat under a
            // group. Once loaded, the same binding is set again so the lookup runs against the
            // finished tree.
            if (OptionGroup == null)
            {
                SetBinding(MMOptionButton.OptionGroupProperty, _parentGroupBinding);
            }
        }

        #region Overrides

        /// <summary>
        /// The prompt is raised on mouse-up and on gaining keyboard focus, before the base handling
        /// runs.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            RaisePromptDisplayed();
            base.OnPreviewMouseLeftButtonUp(e);
        }

        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            RaisePromptDisplayed();
            base.OnPreviewGotKeyboardFocus(e);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e) 
        {
            if (OptionGroup != null) // Don't do anything if we can't see any other buttons
            {
                // Up and Left step back, while Down and Right step forward. With three buttons, Up
                // on index 0 gives -1, which wraps to 2, and Down on index 2 gives 3, which wraps
                // to 0.
                bool backward = (e.Key == Key.Up || e.Key == Key.Left);
                bool forward = (e.Key == Key.Down || e.Key == Key.Right);

                if (backward || forward)
                {
                    int buttonCount = OptionGroup.OptionButtons.Count;
                    int currentPosition = OptionGroup.OptionButtons.IndexOf(this);

                    // A button that is not in OptionButtons (IndexOf returns -1) passes the key to
                    // the base handler unchanged.
                    if (currentPosition >= 0)
                    {
                        if (backward)
                        {
                            currentPosition--;
                            if (currentPosition < 0)
                            {
                                currentPosition = buttonCount - 1;
                            }
                        }
                        else if (forward)
                        {
                            currentPosition++;
                            if (currentPosition == buttonCount)
                            {
                                currentPosition = 0;
                            }
                        }

                        if (currentPosition < buttonCount)
                        {
                            MMOptionButton button = OptionGroup.OptionButtons[currentPosition];
                            // Checking the target runs its OnChecked, which pushes the target's
                            // CheckedValue into the group.
                            button.IsChecked = true;

                            // Focus goes to the element named PART_RadioButton in the target's
                            // template if that element exists. Otherwise the check still moves but
                            // focus stays where it was.
                            RadioButton radioButton = button.Template.FindName("PART_RadioButton", button) as RadioButton;
                            if (radioButton != null)
                            {
                                Keyboard.Focus(radioButton);
                            }

                            // Marking the key handled stops the default arrow-key handling from
                            // acting on it again.
                            e.Handled = true;
                        }
                    }
                }
            }


            base.OnPreviewKeyDown(e);
        }

        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);

            // After the base raises Checked, the group's value is updated from this button.
            RefreshOptionValue();
        }

        #endregion

        private static void OnOptionGroupPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            MMOptionButton button = d as MMOptionButton;
            if (button != null)
                button.OnOptionGroupChanged(args.OldValue as MMOptionGroup, args.NewValue as MMOptionGroup);
        }

        private void OnOptionGroupChanged(MMOptionGroup oldGroup, MMOptionGroup newGroup)
        {
            if (oldGroup != null)
            {
                // Unsubscribing keeps a button that left a group from reacting to that group's
                // later value changes.
                oldGroup.OptionValueChanged -= new RoutedPropertyChangedEventHandler<object>(Group_OptionValueChanged);
            }
            if (newGroup != null)
            {
                newGroup.OptionValueChanged += new RoutedPropertyChangedEventHandler<object>(Group_OptionValueChanged);
            }

            // This also runs when newGroup is null, which leaves the button unchecked.
            RefreshCheckedState();
        }

        private void Group_OptionValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            RefreshCheckedState();
        }

        private static void CheckedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            (d as MMOptionButton).RefreshOptionValue();
        }

        /// <summary>
        /// This returns false only while the property still holds the exact binding object made in
        /// the constructor. A binding or value set by markup or code serializes normally.
        /// </summary>
        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            if (dp == OptionGroupProperty &&
                BindingOperations.GetBinding(this, dp) == _parentGroupBinding)
            {
                return false;
            }
            if (dp == PromptProperty &&
                BindingOperations.GetMultiBinding(this, dp) == _promptBinding)
            {
                return false;
            }
            if (dp == KeyboardNavigation.TabNavigationProperty &&
                BindingOperations.GetBinding(this, dp) == _tabNavigationBinding)
            {
                return false;
            }
            return base.ShouldSerializeProperty(dp);
        }

        private void RaisePromptDisplayed()
        {
            // Prompt sources are tried in this order: the bound Prompt if it is non-empty; then,
            // with a group and non-null content, the dictionary entry keyed by the content text (a
            // string, TextBlock.Text, or ToString()); then the group's own Prompt. Nothing is
            // raised without a group or with an empty key.
            if (!string.IsNullOrEmpty(Prompt))
            {
                OnPromptDisplayed(Prompt);
            }
            else if (OptionGroup != null)
            {
                if (Content != null)
                {
                    string key = null;
                    if (Content != null)
                    {
                        if (Content.GetType() == typeof(string))
                        {
                            key = Content.ToString();
                        }
                        else if (Content.GetType() == typeof(TextBlock))
                        {
                            key = (Content as TextBlock).Text;
                        }
                        else
                        {
                            key = Content.ToString();
                        }
                    }
                    if (!string.IsNullOrEmpty(key))
                    {
                        if (OptionGroup.PromptsDictionary != null && OptionGroup.PromptsDictionary.ContainsKey(key) && !string.IsNullOrEmpty(OptionGroup.PromptsDictionary[key]))
                        {
                            OnPromptDisplayed(OptionGroup.PromptsDictionary[key]);
                        }
                        else
                        {
                            // This fallback is reached when the dictionary is null, lacks the key,
                            // or maps the key to an empty string.
                            OnPromptDisplayed(((AesControlBase)OptionGroup).Prompt);
                        }
                    }
                }
            }
        }

        private void RefreshOptionValue()
        {
            // IsChecked is nullable, so only an explicit true with a group present updates the
            // group.
            if (IsChecked.HasValue && IsChecked.Value && OptionGroup != null)
            {
                OptionGroup.UpdateOptionValue(CheckedValue);
            }
        }

        private void RefreshCheckedState()
        {
            // When the group's OptionValue is a CxvMultiMapPropertyData, the comparison uses its
            // inner Value rather than the wrapper.
            CxvMultiMapPropertyData multiMapProperty = OptionGroup != null ? OptionGroup.OptionValue as CxvMultiMapPropertyData : null;

            if (multiMapProperty != null)
            {
                IsChecked = OptionGroup != null && CxvHelpers.ValuesEquivalent(CheckedValue, multiMapProperty.Value);
                return;
            }

            // With no group, the button ends up unchecked.
            IsChecked = OptionGroup != null && CxvHelpers.ValuesEquivalent(CheckedValue, OptionGroup.OptionValue);
        }

        protected virtual void OnPromptDisplayed(string prompt)
        {
            // The PromptDisplayed routed event is raised from this button and carries the prompt
            // text. Derived classes can override this to change how prompts are reported.
            RoutedEventArgs<String> routedPromptArgs
                = new RoutedEventArgs<String>(prompt, AesControlBase.PromptDisplayedEvent, this);
            RaiseEvent(routedPromptArgs);
        }
    }
}
