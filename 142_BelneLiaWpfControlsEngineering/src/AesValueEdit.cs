using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.Editors;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Control to display and edit the values of a variable
    /// </summary>
    public class AesValueEdit : AesValueControlBase
    {
        private AesXamValueEdit editor;

        /// <summary>
        /// Is this edit control inner validation enable
        /// </summary>
        public static readonly DependencyProperty IsInnerValidationEnableProperty = DependencyProperty.Register("IsInnerValidationEnable", typeof(bool), typeof(AesValueEdit), new PropertyMetadata(false));

        /// <summary>
        /// IsInnerValidationEnableProperty value
        /// </summary>
        public bool IsInnerValidationEnable
        {
            get { return (bool)this.GetValue(IsInnerValidationEnableProperty); }
            set { this.SetValue(IsInnerValidationEnableProperty, value); }
        }

        /// <summary>
        /// DependencyProperty for <see cref="Format"/>.
        /// </summary>
        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(
            "Format",
            typeof(string),
            typeof(AesValueEdit));

        /// <summary>
        /// Override of <see cref="AesVariableControlBase.ShouldBindIsEnabledToIsReadOnly"/>
        /// </summary>
        static AesValueEdit()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesValueEdit), new FrameworkPropertyMetadata(typeof(AesValueEdit)));

            // The minimum height is 21 device-independent pixels. Tab stop is on so the control
            // itself takes part in keyboard tab order.
            MinHeightProperty.OverrideMetadata(typeof(AesValueEdit), new FrameworkPropertyMetadata(21d));
            IsTabStopProperty.OverrideMetadata(typeof(AesValueEdit), new FrameworkPropertyMetadata(true));
            // Read-only does not disable this control, because IsEnabled is not tied to
            // IsReadOnly.
            ShouldBindIsEnabledToIsReadOnlyProperty.OverrideMetadata(typeof(AesValueEdit), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// DependencyProperty for <see cref="ValueType"/>.
        /// </summary>
        public static readonly DependencyProperty ValueTypeProperty = DependencyProperty.Register(
            "ValueType",
            typeof(Type),
            typeof(AesValueEdit),
            new FrameworkPropertyMetadata(typeof(string)));

        /// <summary>
        /// DependencyProperty for <see cref="MaxLength"/>.
        /// </summary>
        public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register(
            "MaxLength",
            typeof(int),
            typeof(AesValueEdit),
            new FrameworkPropertyMetadata(0));

        /// <summary>
        /// DependencyProperty for <see cref="DisplayedCase"/>
        /// </summary>
        public static readonly DependencyProperty DisplayedCaseProperty = DependencyProperty.Register(
            "DisplayedCase",
            typeof(AesDisplayedCase),
            typeof(AesValueEdit),
            new FrameworkPropertyMetadata(AesDisplayedCase.None));

        /// <summary>
        /// DependencyProperty for <see cref="Mask"/>
        /// </summary>
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(
            "Mask",
            typeof(AesMaskOption),
            typeof(AesValueEdit),
            new FrameworkPropertyMetadata(AesMaskOption.None));

        /// <summary>
        /// DependencyProperty for <see cref="IsInScrollArea"/>.
        /// Prevents the editor from stealing mouse focus when in the scroll area
        /// </summary>
        public static readonly DependencyProperty IsInScrollAreaProperty = DependencyProperty.Register("IsInScrollArea",
            typeof(bool), typeof(AesValueEdit), new UIPropertyMetadata(false));

        /// <summary>
        /// DependencyProperty for <see cref="IsInScrollAreaColumnHeader"/>
        /// Move the expander to the left of the column header
        /// </summary>
        public static readonly DependencyProperty IsInScrollAreaColumnHeaderProperty = DependencyProperty.Register("IsInScrollAreaColumnHeader",
            typeof(bool), typeof(AesValueEdit), new UIPropertyMetadata(false));

        /// <summary>
        /// DependencyProperty for <see cref="CharacterCasing"/>.
        /// </summary>
        public static readonly DependencyProperty CharacterCasingProperty =
            TextBox.CharacterCasingProperty.AddOwner(typeof(AesValueEdit),
                new FrameworkPropertyMetadata(TextBox.CharacterCasingProperty.DefaultMetadata.DefaultValue));

        /// <summary>
        /// Gets or sets the format string used to create the Value's text.
        /// </summary>
        public string Format
        {
            get { return (string)this.GetValue(FormatProperty); }
            set { this.SetValue(FormatProperty, value); }
        }

        /// <summary>
        /// Gets or sets the type of the edited value.
        /// </summary>
        public Type ValueType
        {
            get { return (Type)this.GetValue(ValueTypeProperty); }
            set { this.SetValue(ValueTypeProperty, value); }
        }

        /// <summary>
        /// Gets or sets an integer representing the maximum number of characters.
        /// </summary>
        public int MaxLength
        {
            get { return (int)this.GetValue(MaxLengthProperty); }
            set { this.SetValue(MaxLengthProperty, value); }
        }

        /// <summary>
        /// DisplayedCase
        /// </summary>
        public AesDisplayedCase DisplayedCase
        {
            get { return (AesDisplayedCase)this.GetValue(DisplayedCaseProperty); }
            set { this.SetValue(DisplayedCaseProperty, value); }
        }

        /// <summary>
        /// Mask
        /// </summary>
        public AesMaskOption Mask
        {
            get { return (AesMaskOption)this.GetValue(MaskProperty); }
            set { this.SetValue(MaskProperty, value); }
        }

        /// <summary>
        /// IsInScrollArea indicates that the editor is located in the AesGridView (WpfControls.GridControls) ScrollArea.
        /// </summary>
        public bool IsInScrollArea
        {
            get { return (bool)this.GetValue(IsInScrollAreaProperty); }
            set { this.SetValue(IsInScrollAreaProperty, value); }
        }

        /// <summary>
        /// IsInScrollAreaColumnHeader
        /// </summary>
        public bool IsInScrollAreaColumnHeader
        {
            get { return (bool)this.GetValue(IsInScrollAreaColumnHeaderProperty); }
            set { this.SetValue(IsInScrollAreaColumnHeaderProperty, value); }
        }

        /// <summary>
        /// Indicates the character casing to use for translating the input typed into the editor.
        /// </summary>
        public CharacterCasing CharacterCasing
        {
            // Added as an owner of the TextBox property, so it keeps TextBox's default, Normal.
            get { return (CharacterCasing)this.GetValue(CharacterCasingProperty); }
            set { this.SetValue(CharacterCasingProperty, value); }
        }

        /// <summary>
        /// DependencyProperty for <see cref="LowerLimit"/>.
        /// </summary>
        public static readonly DependencyProperty LowerLimitProperty =
            DependencyProperty.Register("LowerLimit",
                typeof(double),
                typeof(AesValueEdit),
                new FrameworkPropertyMetadata(double.MinValue));

        /// <summary>
        /// DependencyProperty for <see cref="UpperLimit"/>.
        /// </summary>
        public static readonly DependencyProperty UpperLimitProperty =
            DependencyProperty.Register("UpperLimit",
                typeof(double),
                typeof(AesValueEdit),
                new FrameworkPropertyMetadata(double.MaxValue));

        /// <summary>
        /// Min value allowed
        /// </summary>
        public double LowerLimit
        {
            // The defaults span the whole double range, double.MinValue to double.MaxValue.
            get { return (double)this.GetValue(LowerLimitProperty); }
            set { this.SetValue(LowerLimitProperty, value); }
        }

        /// <summary>
        /// Max value allowed
        /// </summary>
        public double UpperLimit
        {
            get { return (double)this.GetValue(UpperLimitProperty); }
            set { this.SetValue(UpperLimitProperty, value); }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AesValueEdit()
            : base()
        {
            // Edit controls need to be told to use the Format property to set the FormatString
            this.AutoBindControlHelper.ExtraAutoBindingItems.Add(new ExtraAutoBindingItem(AesValueEdit.FormatProperty, AesVariableControlBase.VariableProperty, CreateFormatBinding()));
        }

        /// <summary>
        /// Apply template override
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // This is null when the template has no PART_editControl of type AesXamValueEdit.
            // Every use checks for null, so clear and paste then do nothing and the menu targets
            // this control.
            editor = Template.FindName("PART_editControl", this) as AesXamValueEdit;
        }

        /// <summary>
        /// Create the default context menu.
        /// </summary>
        /// <param name="menu">The ContextMenu to fill.</param>
        protected override void BuildDefaultContextMenu(ContextMenu menu)
        {
            base.BuildDefaultContextMenu(menu);

            // Need to intercept opening of menu to redirect commands.
            menu.Opened += (object o, RoutedEventArgs e) =>
            {
                // The editor is known only after the template is applied, so the command target is
                // chosen each time the menu opens rather than when it is built. Without an editor,
                // commands go to this control.
                if (this.editor != null)
                {
                    CorrectCommandTarget(menu, this.editor);
                }
                else
                {
                    CorrectCommandTarget(menu, this);
                }
            };
        }

        /// <summary>
        /// Puts the binding items to the list.
        /// </summary>
        /// <param name="items"></param>
        protected override void GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
            // A null list returns before the base class adds its own items.
            if (items == null) return;

            base.GenerateVariableToValueBindingItems(items);

            // Side effect of building the list: text rendering on this control is set to Ideal
            // each time the bindings are generated.
            TextOptions.SetTextFormattingMode(this, TextFormattingMode.Ideal);

            items.Add(new VariableToValueBindingItem(
                          VariableProperty,
                          ValueTypeProperty,
                          ValueTypeProperty.Name) { Mode = BindingMode.OneWay });

            // The value is written back to the variable only when focus leaves, not on every
            // keystroke. The other items flow one way from the variable.
            items.Add(new VariableToValueBindingItem(
                          VariableProperty,
                          ValueProperty,
                          ValueProperty.Name) { Trigger = UpdateSourceTrigger.LostFocus });

            items.Add(new VariableToValueBindingItem(
                          VariableProperty,
                          IsReadOnlyProperty,
                          IsReadOnlyProperty.Name) { Mode = BindingMode.OneWay });

            items.Add(new VariableToValueBindingItem(
                          VariableProperty,
                          IsCalculatedProperty,
                          IsCalculatedProperty.Name) { Mode = BindingMode.OneWay });

            items.Add(new VariableToValueBindingItem(
                          VariableProperty,
                          IsEnteredProperty,
                          IsEnteredProperty.Name) { Mode = BindingMode.OneWay });
        }

        /// <summary>
        /// Create format binding
        /// </summary>
        /// <returns></returns>
        protected virtual BindingBase CreateFormatBinding()
        {
            // Mask is an input, so changing it recomputes Format. When the bindings cannot produce
            // a value, Format is null.
            var multibinding = new MultiBinding()
            {
                //AesVariableData.ValueType, AesVariableData.Dimension
                Bindings = { new Binding("Variable.ValueType") { Source = this },
                             new Binding("Variable.Dimension") { Source = this },
                             new Binding("Mask") { Source = this },},
                Converter = new AesControlFormatConverter(),
                Mode = BindingMode.OneWay,
                FallbackValue = null,
            };

            return multibinding;
        }

        /// <summary>
        /// Determines whether clear can execute, also taking into account a value changed in the editor during edit mode.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCanClear(CanExecuteRoutedEventArgs e)
        {
            bool valueChanged = false;
            // ValuedChangedInEdit counts only while the editor is in edit mode; outside it, the
            // decision rests on IsEntered alone.
            if (editor != null && editor.IsInEditMode)
            {
                // a value changed while in edit mode can be cleared as well
                valueChanged = editor.ValuedChangedInEdit;
            }
            // Order matters. A disabled or read-only control, or one without a variable, can never
            // clear, even with an unsaved edit. After that, a change made in edit mode allows
            // clearing even when the variable is not entered.
            if (!this.IsMMEnabled || this.IsReadOnly || this.Variable == null)
            {
                e.CanExecute = false;
            }
            else if (valueChanged)
            {
                e.CanExecute = true;
            }
            else
            {
                if (!this.IsEntered)
                {
                    e.CanExecute = false;
                }
                else
                {
                    e.CanExecute = true;
                }
            }
        }

        /// <summary>
        /// Helper method for setting editor value. Used when clear and paste
        /// </summary>
        /// <param name="value"></param>
        /// <param name="e"></param>
        private void SetEditorValue(object value, ExecutedRoutedEventArgs e)
        {
            if (this.editor != null)
            {
                var inEditMode = this.editor.IsInEditMode;
                // Remember whether the user was already editing, so the closing step below undoes
                // only what this method did.
                if (!inEditMode)
                {
                    this.editor.StartEditMode();
                }
                else
                {
                    this.editor.Focus();
                }

                // A value rejected here is never assigned, so the editor keeps its current
                // content. The validity check below then judges that content, not the rejected
                // value.
                if (IsValidValue(value))
                {
                    this.editor.Value = value;
                }

                // If the value is invalid, the command stays unhandled and the editor stays in
                // edit mode, even when edit mode was only started above, so the user can correct
                // the text.
                if (!this.editor.IsValueValid)
                {
                    return;
                }

                if (e != null)
                {
                    e.Handled = true;
                }

                if (!inEditMode)
                {
                    // This ends only the edit mode this method started; an edit the user already
                    // had open stays open. EndEditMode(true, false) accepts the change without
                    // forcing it, so a clear or paste outside editing commits at once.
                    Dispatcher.Invoke(new Action<bool, bool>(editor.EndEditMode), true, false);
                }
            }
        }

        /// <summary>
        /// Checks whether the value is acceptable for the editor's mask
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsValidValue(object value)
        {
            if (value == null)
            {
                return true;
            }
            if (this.editor.Mask != AesMaskOption.Id)
            {
                return true;
            }
            // The match is unanchored, so the text passes if any part of it is a letter or digit
            // followed by at least one character from the second set. "a1" and "#ab" pass, but a
            // lone "a" fails. This check applies only when the editor's mask is Id.
            return Regex.IsMatch(value.ToString(), @"[a-z0-9A-Z][a-z0-9A-Z$+-:,]+");
        }

        /// <summary>
        /// Override to implement resetting expression to empty string.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnClear(ExecutedRoutedEventArgs e)
        {
            // Clear passes null, which IsValidValue always accepts, so the mask never blocks a
            // clear.
            SetEditorValue(null, e);
        }

        /// <summary>
        /// Override to implement resetting expression to pasted string.
        /// Invoked by base.OnPreviewExecuted for Paste command.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnPaste(ExecutedRoutedEventArgs e)
        {
            // Any exception raised while reading the clipboard or setting the value is swallowed,
            // so paste never throws to the caller.
            try
            {
                // Line breaks are removed and the result trimmed, so a multi-line copy pastes as
                // one line: " AB" + NewLine + "C " becomes "ABC".
                string value = ClipboardWrapper.GetText().Replace(@"\r", string.Empty).Replace(Environment.NewLine, string.Empty).Trim();

                SetEditorValue(value, e);
            }
            catch
            {
                // pasting non-text IDataObject, do nothing
            }
        }

        /// <summary>
        /// Override to perform additional checks when determining whether Copy command
        /// can be executed.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnCanCopy(CanExecuteRoutedEventArgs e)
        {
            // Copy availability is exactly the base rule.
            base.OnCanCopy(e);
        }
    }
}
