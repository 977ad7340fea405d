using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Windows.Editors;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Visualizes variable whose value type is <see cref="Int32"/>.
    /// </summary>
    /// <remarks>
    /// AesSpinBox only handles <see cref="AesVariable"/> with value of <see cref="Int32"/>. <br />
    /// For other value types, use other controls.
    /// </remarks>
    public class AesSpinBox : AesValueControlBase
    {
        #region Dependency Properties

        /// <summary>
        /// Identifies <see cref="LowerLimit" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty LowerLimitProperty
            = DependencyProperty.Register("LowerLimit", typeof(double?), typeof(AesSpinBox), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Identifies <see cref="UpperLimit" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty UpperLimitProperty
            = DependencyProperty.Register("UpperLimit", typeof(double?), typeof(AesSpinBox), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Identifies <see cref="SpinStepSize"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SpinStepSizeProperty =
            DependencyProperty.Register("SpinStepSize", typeof(int), typeof(AesSpinBox), new FrameworkPropertyMetadata(1));

        /// <summary>
        /// Identifies <see cref="MaxLength" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty MaxLengthProperty =
            DependencyProperty.Register("MaxLength", typeof(int), typeof(AesSpinBox), new FrameworkPropertyMetadata(0));

        /// <summary>
        /// Identifies <see cref="IsInScrollArea" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsInScrollAreaProperty
            = DependencyProperty.Register("IsInScrollArea", typeof(bool), typeof(AesSpinBox), new UIPropertyMetadata(false));

        #endregion Dependency Properties

        #region Public Properties

        /// <summary>
        /// Gets or sets the lower limit of the variable.
        /// The value can be null that means no lower limit.
        /// </summary>
        public double? LowerLimit
        {
            get { return (double?)GetValue(LowerLimitProperty); }
            set { SetValue(LowerLimitProperty, value); }
        }

        /// <summary>
        /// Gets or sets the upper limit of the variable.
        /// The value can be null that means no upper limit.
        /// </summary>
        public double? UpperLimit
        {
            get { return (double?)GetValue(UpperLimitProperty); }
            set { SetValue(UpperLimitProperty, value); }
        }

        /// <summary>
        /// Gets or sets the step size when you spin the spinner up and down.
        /// </summary>
        public int SpinStepSize
        {
            get { return (int)GetValue(SpinStepSizeProperty); }
            set { SetValue(SpinStepSizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the maximum length of the variable to be displayed.
        /// </summary>
        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether to watch the mouse wheel event.
        /// When controls using AesSpinBox are in scrollable containers and you don't want the mouse wheel event to be overridden by AesSpinBox, set IsInScrollArea to true.
        /// </summary>
        public bool IsInScrollArea
        {
            get { return (bool)GetValue(IsInScrollAreaProperty); }
            set { SetValue(IsInScrollAreaProperty, value); }
        }

        #endregion Public Properties

        #region Constructors

        static AesSpinBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesSpinBox), new FrameworkPropertyMetadata(typeof(AesSpinBox)));
            // Only this type gets a minimum height of 21. Other controls keep theirs.
            MinHeightProperty.OverrideMetadata(typeof(AesSpinBox), new FrameworkPropertyMetadata(21d));
        }

        /// <summary>
        /// Initializes a new instance of <see cref="AesSpinBox" />.
        /// </summary>
        public AesSpinBox()
        {
        }

        #endregion Constructors

        /// <summary>
        /// Generates a default variable-to-value binding items. Child classes may override this method if it is necessary to provide additional bindings between the <see cref="AesVariableControlBase.VariableProperty"/> and other dependency properties
        /// (dependency properties are populated by the borrowing of values from the CPF file). The <see cref="AesVariableControlBase.VariableProperty"/> can be considered as a template item source for the control, and the other
        /// dependency properties to bind to can be regarded as destinations that are automatically handled by the control for content population.
        /// </summary>
        /// <param name="items">The supporting binding collection. If it is null, nothing is added.</param>
        protected override void GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
            // With null items nothing is added, including the base bindings.
            if (items != null)
            {
                base.GenerateVariableToValueBindingItems(items);

                // The value goes back to the variable when focus leaves, not on each keystroke.
                items.Add(new VariableToValueBindingItem(VariableProperty, ValueProperty, ValueProperty.Name) { Trigger = UpdateSourceTrigger.LostFocus });

                // Used to define the upper limit of limit variables stored as value options in the NGP.
                items.Add(new VariableToValueBindingItem(VariableProperty, UpperLimitProperty, UpperLimitProperty.Name) { Mode = BindingMode.OneWay });

                // Used to define the lower limit of limit variables stored as value options in the NGP.
                items.Add(new VariableToValueBindingItem(VariableProperty, LowerLimitProperty, LowerLimitProperty.Name) { Mode = BindingMode.OneWay });

                // These flags flow one way from the variable, and the control never writes them
                // back.
                items.Add(new VariableToValueBindingItem(VariableProperty, IsReadOnlyProperty, IsReadOnlyProperty.Name) { Mode = BindingMode.OneWay });
                items.Add(new VariableToValueBindingItem(VariableProperty, IsCalculatedProperty, IsCalculatedProperty.Name) { Mode = BindingMode.OneWay });
                items.Add(new VariableToValueBindingItem(VariableProperty, IsEnteredProperty, IsEnteredProperty.Name) { Mode = BindingMode.OneWay });
            }
        }

        #region clear/copy/paste implementation of AesSpinBox

        /// <summary>
        /// Called on query of whether the Clear command can be executed.
        /// </summary>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs" /> instance containing the event data.</param>
        protected override void OnCanClear(CanExecuteRoutedEventArgs e)
        {
            //**clear value, restore value to value having been calculated. User will feel it has been restored to default value.
            if (!IsMMEnabled || IsReadOnly || !IsEntered || Variable == null)
            {
                // Clearing also requires IsEntered, so it is not offered for a value that was not
                // entered.
                e.CanExecute = false;
            }
            else
            {
                e.CanExecute = true;
            }
        }

        private void SetEditorValue(object value, ExecutedRoutedEventArgs e)
        {
            // The template's value editor. Nothing happens when the part is missing.
            var valueEditor = Template.FindName("PART_editControl", this) as AesXamValueEdit;
            if (valueEditor != null)
            {
                valueEditor.Value = value;
                // Remembers whether edit mode was already on, so only an edit mode started here is
                // ended.
                var hasBeginEdit = valueEditor.IsInEditMode;
                if (!hasBeginEdit)
                {
                    // Starts edit mode when needed. An editor that is already editing only gets
                    // focus back.
                    valueEditor.StartEditMode();
                }
                else
                {
                    valueEditor.Focus();
                }
                if (e != null)
                {
                    // Stops the command from routing further once the value is set.
                    e.Handled = true;
                }

                if (!hasBeginEdit)
                {
                    // Ends the edit mode begun here after pending dispatcher work, accepting
                    // changes without forcing. This leaves the value committed rather than
                    // mid-edit.
                    Dispatcher.BeginInvoke(new Action<bool, bool>(valueEditor.EndEditMode), true, false);
                }
            }
        }

        /// <summary>
        /// Called on Clear command.
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs" /> instance containing the event data.</param>
        protected override void OnClear(ExecutedRoutedEventArgs e)
        {
            // Clearing passes null through the same edit-mode cycle as paste.
            SetEditorValue(null, e);
        }

        /// <summary>
        /// Called on Paste command.
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs" /> instance containing the event data.</param>
        protected override void OnPaste(ExecutedRoutedEventArgs e)
        {
            // Clipboard text is passed unparsed to the editor. The slider, by contrast, offers
            // paste only for numeric text.
            SetEditorValue(ClipboardWrapper.GetText(), e);
        }

        #endregion
    }
}
