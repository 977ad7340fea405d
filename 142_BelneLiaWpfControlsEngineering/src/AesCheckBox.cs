using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    ///       A check box control bound to a boolean type variable.
    /// </summary>
    [ContentProperty("Content")]
    [Localizability(LocalizationCategory.CheckBox)]
    public class AesCheckBox : AesValueControlBase
    {
        /// <summary>
        /// Identifies the <see cref="Command"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CommandProperty;

        /// <summary>
        /// Identifies the <see cref="CommandParameter"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty;

        /// <summary>
        /// Identifies the <see cref="IsChecked"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty;

        /// <summary>
        /// Identifies the <see cref="Content"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ContentProperty;

        /// <summary>
        /// Helper target used only to push a value into the variable through a one-way-to-source
        /// binding.
        /// </summary>
        private ContentControl _bindingClearControl;
        /// <summary>
        /// Holds the value parsed during the paste check; OnPaste writes it without parsing again,
        /// so it is only valid after OnCanPaste has succeeded.
        /// </summary>
        private bool result;

        /// <summary>
        /// Initializes static members of the <see cref="AesCheckBox"/> class.
        /// </summary>
        static AesCheckBox()
        {
            CommandProperty = ButtonBase.CommandProperty.AddOwner(typeof(AesCheckBox));
            CommandParameterProperty = ButtonBase.CommandParameterProperty.AddOwner(typeof(AesCheckBox));
            IsCheckedProperty = ToggleButton.IsCheckedProperty.AddOwner(typeof(AesCheckBox));
            ContentProperty = ContentControl.ContentProperty.AddOwner(typeof(AesCheckBox));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesCheckBox), new FrameworkPropertyMetadata(typeof(AesCheckBox)));
        }

        /// <summary>
        ///     Gets or sets the Command to invoke when this button is pressed.
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        ///     Gets or sets the parameter to pass to the Command property.
        /// </summary>
        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// Gets or sets the check box state.
        /// </summary>
        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        /// <summary>
        /// Gets or sets the data contained in the image or ImageProperty or TextProperty.
        /// </summary>
        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        /// <summary>
        /// Makes proper bindings between the IsChecked property and the Value and Vaalue Status properties
        /// </summary>
        /// <param name="items">The items.</param>
        protected override void GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
            if (items != null)
            {
                // The base items come first, and this control's IsChecked link to the variable's
                // Value is added after them.
                base.GenerateVariableToValueBindingItems(items);
                items.Add(new VariableToValueBindingItem(VariableProperty, IsCheckedProperty, "Value"));
                // State flags flow only from the variable to the control and are never written
                // back.
                items.Add(new VariableToValueBindingItem(VariableProperty, IsReadOnlyProperty, IsReadOnlyProperty.Name) { Mode = BindingMode.OneWay });
                items.Add(new VariableToValueBindingItem(VariableProperty, IsCalculatedProperty, IsCalculatedProperty.Name) { Mode = BindingMode.OneWay });
                items.Add(new VariableToValueBindingItem(VariableProperty, IsEnteredProperty, IsEnteredProperty.Name) { Mode = BindingMode.OneWay });
            }
        }

        /// <summary>
        /// Handles the CanClear event of the AesCheckBox control.
        /// </summary>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        protected override void OnCanClear(CanExecuteRoutedEventArgs e)
        {
            // Clear is allowed only for a user-entered value on an editable control that has a
            // variable.
            if (!IsMMEnabled || IsReadOnly || IsEntered == false || Variable == null)
            {
                e.CanExecute = false;
                return;
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// Handles the Clear event of the AesCheckBox control.
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        protected override void OnClear(ExecutedRoutedEventArgs e)
        {
            if (_bindingClearControl == null)
            {
                _bindingClearControl = new ContentControl();
            }

            // Attaching a one-way-to-source binding writes the helper's current Content, null,
            // into Variable.Value; removing the binding at once stops further writes.
            Binding binding = new Binding()
            {
                Source = this.Variable,
                Path = new PropertyPath("Value"),
                Mode = BindingMode.OneWayToSource
            };
            _bindingClearControl.SetBinding(ContentControl.ContentProperty, binding);
            BindingOperations.ClearBinding(_bindingClearControl, ContentControl.ContentProperty);
            BindingExpression be = BindingOperations.GetBindingExpression(this, AesCheckBox.IsCheckedProperty);
            if (be != null)
            {
                // Rereads the variable so that the check box shows the value left after clearing.
                be.UpdateTarget();
            }
            e.Handled = true;
        }

        /// <summary>
        /// Handles the MouseLeftButtonUp event.
        /// </summary>
        /// <param name="e">event arguments</param>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (IsMMEnabled && !IsReadOnly)
            {
                // Null and false both become true, so an indeterminate box always turns checked on
                // click.
                if (IsChecked == null || IsChecked.Value == false)
                {
                    IsChecked = true;
                }
                else
                {
                    IsChecked = false;
                }
            }
            base.OnMouseLeftButtonUp(e);
        }

        /// <summary>
        /// Handles the CanPaste event of the AesCheckBox control.
        /// </summary>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        protected override void OnCanPaste(CanExecuteRoutedEventArgs e)
        {
            if (IsEnabled && IsMMEnabled && !IsReadOnly)
            {
                string clipboardValue = ClipboardWrapper.GetData(DataFormats.Text) as string;
                // Accepts only text that bool.TryParse reads, such as "True" or "false", ignoring
                // case; anything else disables Paste.
                e.CanExecute = null != clipboardValue && bool.TryParse(clipboardValue, out result);
            }
            else
            {
                e.CanExecute = false;
            }

        }

        /// <summary>
        /// Handles the Paste event of the AesCheckBox control.
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        protected override void OnPaste(ExecutedRoutedEventArgs e)
        {
            Value = result;
        }
    }
}
