using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Control that supports data-bound editing of BelneLia.WpfControls.Engineering.AesVariableData objects
    /// </summary>
    [Localizability(LocalizationCategory.None)]
    public class AesVariableEdit : AesValueControlBase
    {
        #region Dependency Properties 
        /// <summary>
        /// DependencyProperty for <see cref="ValueType"/>.
        /// </summary>
        public static readonly DependencyProperty ValueTypeProperty = DependencyProperty.Register(
            "ValueType",
            typeof(Type),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(typeof(string)));

        /// <summary>
        /// DependencyProperty for <see cref="ValueWidth"/>.
        /// </summary>
        public static readonly DependencyProperty ValueWidthProperty = DependencyProperty.Register(
            "ValueWidth",
            typeof(GridLength),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(new GridLength(1, GridUnitType.Star)));

        /// <summary>
        /// DependencyProperty for <see cref="ValueVisibility"/>.
        /// </summary>
        public static readonly DependencyProperty ValueVisibilityProperty = DependencyProperty.Register(
            "ValueVisibility",
            typeof(Visibility),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// DependencyProperty for <see cref="ValueDisplayedCase"/>.
        /// </summary>
        public static readonly DependencyProperty ValueDisplayedCaseProperty = DependencyProperty.Register(
    "ValueDisplayedCase",
    typeof(AesDisplayedCase),
    typeof(AesVariableEdit),
    new FrameworkPropertyMetadata(AesDisplayedCase.None));

        /// <summary>
        /// DependencyProperty for <see cref="ValueCharacterCasing"/>.
        /// </summary>
        public static readonly DependencyProperty ValueCharacterCasingProperty = DependencyProperty.Register(
            "ValueCharacterCasing",
            typeof(CharacterCasing),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(CharacterCasing.Normal));

        /// <summary>
        /// DependencyProperty for <see cref="ValueMask"/>.
        /// </summary>
        public static readonly DependencyProperty ValueMaskProperty = DependencyProperty.Register(
            "ValueMask",
            typeof(AesMaskOption),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(AesMaskOption.None));

        /// <summary>
        /// DependencyProperty for <see cref="IsInScrollArea"/>.
        /// Prevents the editor from stealing mouse focus when in the scroll area
        /// </summary>
        public static readonly DependencyProperty IsInScrollAreaProperty = DependencyProperty.Register("IsInScrollArea",
            typeof(bool), typeof(AesVariableEdit), new UIPropertyMetadata(false));

        /// <summary>
        /// DependencyProperty for <see cref="IsInScrollAreaColumnHeader"/>
        /// Move the expander to the left of the column header
        /// </summary>
        public static readonly DependencyProperty IsInScrollAreaColumnHeaderProperty = DependencyProperty.Register("IsInScrollAreaColumnHeader",
            typeof(bool), typeof(AesVariableEdit), new UIPropertyMetadata(false));

        /// <summary>
        /// DependencyProperty for <see cref="Units"/>.
        /// </summary>
        public static readonly DependencyProperty UnitsProperty = DependencyProperty.Register(
            "Units",
            typeof(string),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(null));

        /// <summary>
        /// DependencyProperty for <see cref="UnitsWidth"/>.
        /// </summary>
        public static readonly DependencyProperty UnitsWidthProperty = DependencyProperty.Register(
            "UnitsWidth",
            typeof(GridLength),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(new GridLength(1, GridUnitType.Auto)));

        /// <summary>
        /// DependencyProperty for <see cref="UnitsVisibility"/>.
        /// </summary>
        public static readonly DependencyProperty UnitsVisibilityProperty = DependencyProperty.Register(
            "UnitsVisibility",
            typeof(Visibility),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// DependencyProperty for <see cref="UnitsOptions"/>.
        /// </summary>
        public static readonly DependencyProperty UnitsOptionsProperty = DependencyProperty.Register(
            "UnitsOptions",
            typeof(IEnumerable),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(null));

        /// <summary>
        /// DependencyProperty for <see cref="Basis"/>.
        /// </summary>
        public static readonly DependencyProperty BasisProperty = DependencyProperty.Register(
            "Basis",
            typeof(string),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(null));

        /// <summary>
        /// DependencyProperty for <see cref="BasisVisibility"/>.
        /// </summary>
        public static readonly DependencyProperty BasisVisibilityProperty = DependencyProperty.Register(
            "BasisVisibility",
            typeof(Visibility),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(Visibility.Collapsed));

        /// <summary>
        /// DependencyProperty for <see cref="BasisWidth"/>.
        /// </summary>
        public static readonly DependencyProperty BasisWidthProperty = DependencyProperty.Register(
            "BasisWidth",
            typeof(GridLength),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(new GridLength(1, GridUnitType.Auto)));

        /// <summary>
        /// DependencyProperty for <see cref="BasisOptions"/>.
        /// </summary>
        public static readonly DependencyProperty BasisOptionsProperty = DependencyProperty.Register(
            "BasisOptions",
            typeof(IEnumerable),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(null));
            
        /// <summary>
        /// DependencyProperty for <see cref="Orientation"/>.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(
            "Orientation",
            typeof(Orientation),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(Orientation.Horizontal));

        /// <summary>
        /// DependencyProperty for <see cref="MaxLength"/>.
        /// </summary>
        public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register(
            "MaxLength",
            typeof(int),
            typeof(AesVariableEdit),
            new FrameworkPropertyMetadata(0));

        /// <summary>
        /// DependencyProperty for <see cref="Format"/>.
        /// </summary>
        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register(
                "Format",
                typeof(string),
                typeof(AesVariableEdit));
        #endregion

        #region Value properties
        /// <summary>
        /// Gets or sets the type of the edited value.
        /// </summary>
        public Type ValueType
        {
            get { return (Type)this.GetValue(ValueTypeProperty); }
            set { this.SetValue(ValueTypeProperty, value); }
        }

        /// <summary>
        /// Gets the type of the edited value, taken from the current value when <see cref="ValueType"/> is not set.
        /// </summary>
        public Type ValueTypeResolved
        {
            get
            {
                var valueType = this.ValueType;
                // ValueType defaults to typeof(string), so this fallback applies only when
                // ValueType has been set to null.
                if (valueType == null)
                {
                    var value = this.Value;
                    if (value != null)
                    {
                        // This is the runtime type of the current value, so a boxed double gives
                        // System.Double. The result is null when both ValueType and Value are
                        // null.
                        valueType = value.GetType();
                    }
                }
                return valueType;
            }
        }

        /// <summary>
        /// ValueWidth
        /// </summary>
        public GridLength ValueWidth
        {
            // Star by default, so the value part takes whatever space the Auto-sized units and
            // basis parts leave.
            get { return (GridLength)this.GetValue(ValueWidthProperty); }
            set { this.SetValue(ValueWidthProperty, value); }
        }

        /// <summary>
        /// ValueVisibility
        /// </summary>
        public Visibility ValueVisibility
        {
            get { return (Visibility)this.GetValue(ValueVisibilityProperty); }
            set { this.SetValue(ValueVisibilityProperty, value); }
        }

        /// <summary>
        /// ValueDisplayedCase
        /// </summary>
        public AesDisplayedCase ValueDisplayedCase
        {
            get { return (AesDisplayedCase)this.GetValue(ValueDisplayedCaseProperty); }
            set { this.SetValue(ValueDisplayedCaseProperty, value); }
        }

        /// <summary>
        /// Indicates the character casing to use for translating the input typed into the editor.
        /// </summary>
        public CharacterCasing ValueCharacterCasing
        {
            // This is a property of its own with default Normal, not the TextBox property added as
            // owner in AesValueEdit.
            get { return (CharacterCasing)this.GetValue(ValueCharacterCasingProperty); }
            set { this.SetValue(ValueCharacterCasingProperty, value); }
        }

        /// <summary>
        /// ValueMask
        /// </summary>
        public AesMaskOption ValueMask
        {
            // None by default. The mask does not feed the Format binding of this control.
            get { return (AesMaskOption)this.GetValue(ValueMaskProperty); }
            set { this.SetValue(ValueMaskProperty, value); }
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
        #endregion

        #region Units properties
        /// <summary>
        /// Gets or sets the applicable units.
        /// </summary>
        public string Units
        {
            get { return (string)this.GetValue(UnitsProperty); }
            set { this.SetValue(UnitsProperty, value); }
        }

        /// <summary>
        /// UnitsWidth
        /// </summary>
        public GridLength UnitsWidth
        {
            // Auto by default, so the units part is sized to its content.
            get { return (GridLength)this.GetValue(UnitsWidthProperty); }
            set { this.SetValue(UnitsWidthProperty, value); }
        }

        /// <summary>
        /// UnitsVisibility
        /// </summary>
        public Visibility UnitsVisibility
        {
            get { return (Visibility)this.GetValue(UnitsVisibilityProperty); }
            set { this.SetValue(UnitsVisibilityProperty, value); }
        }

        /// <summary>
        /// UnitsOptions
        /// </summary>
        public IEnumerable UnitsOptions
        {
            // Null by default and bound one way from the variable, so choices come only from the
            // variable.
            get { return (IEnumerable)this.GetValue(UnitsOptionsProperty); }
            set { this.SetValue(UnitsOptionsProperty, value); }
        }
        #endregion

        #region Basis properties
        /// <summary>
        /// Gets or sets the basis selected by the user.
        /// </summary>
        public string Basis
        {
            get { return (string)this.GetValue(BasisProperty); }
            set { this.SetValue(BasisProperty, value); }
        }

        /// <summary>
        /// BasisVisibility
        /// </summary>
        public Visibility BasisVisibility
        {
            // Collapsed by default, unlike the value and units, which start Visible. The basis
            // selector appears only when this is changed.
            get { return (Visibility)this.GetValue(BasisVisibilityProperty); }
            set { this.SetValue(BasisVisibilityProperty, value); }
        }

        /// <summary>
        /// BasisWidth
        /// </summary>
        public GridLength BasisWidth
        {
            // Auto by default, so the basis part is sized to its content.
            get { return (GridLength)this.GetValue(BasisWidthProperty); }
            set { this.SetValue(BasisWidthProperty, value); }
        }

        /// <summary>
        /// BasisOptions
        /// </summary>
        public IEnumerable BasisOptions
        {
            // Null by default and bound one way from the variable, like UnitsOptions.
            get { return (IEnumerable)this.GetValue(BasisOptionsProperty); }
            set { this.SetValue(BasisOptionsProperty, value); }
        }

        /// <summary>
        /// Orientation
        /// </summary>
        public Orientation Orientation
        {
            // Horizontal by default.
            get { return (Orientation)this.GetValue(OrientationProperty); }
            set { this.SetValue(OrientationProperty, value); }
        }
        #endregion

        /// <summary>
        /// Gets or sets an integer representing the maximum number of characters.
        /// </summary>
        public int MaxLength
        {
            // 0 by default.
            get { return (int)this.GetValue(MaxLengthProperty); }
            set { this.SetValue(MaxLengthProperty, value); }
        }

        /// <summary>
        /// Gets or sets the format string used to create the Value's text.
        /// </summary>
        public string Format
        {
            // Set by the format binding that the constructor registers against the variable.
            get { return (string)this.GetValue(FormatProperty); }
            set { this.SetValue(FormatProperty, value); }
        }

        static AesVariableEdit()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesVariableEdit), new FrameworkPropertyMetadata(typeof(AesVariableEdit)));
            // Read-only does not disable this control, because IsEnabled is not tied to
            // IsReadOnly. Unlike AesValueEdit, MinHeight and IsTabStop keep their inherited
            // defaults.
            ShouldBindIsEnabledToIsReadOnlyProperty.OverrideMetadata(typeof(AesVariableEdit), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AesVariableEdit()
            : base()
        {
            // Edit controls need to be told to use the Format property to set the FormatString
            this.AutoBindControlHelper.ExtraAutoBindingItems.Add(new ExtraAutoBindingItem(AesVariableEdit.FormatProperty, AesVariableControlBase.VariableProperty, CreateFormatBinding()));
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

            // The value type flows one way from the variable and feeds ValueTypeResolved.
            items.Add(new VariableToValueBindingItem(
                          VariableProperty,
                          ValueTypeProperty,
                          ValueTypeProperty.Name) { Mode = BindingMode.OneWay });

            // The value is written back to the variable only when focus leaves, not on every
            // keystroke.
            items.Add(new VariableToValueBindingItem(
                          VariableProperty,
                          ValueProperty,
                          ValueProperty.Name) { Trigger = UpdateSourceTrigger.LostFocus });

            // No Mode is set for Units and Basis, unlike their option lists, which are OneWay. The
            // selected unit and basis therefore follow the binding item's default mode.
            items.Add(new VariableToValueBindingItem(
                          VariableProperty,
                          UnitsProperty,
                          UnitsProperty.Name));

            items.Add(new VariableToValueBindingItem(
                         VariableProperty,
                         UnitsOptionsProperty,
                         UnitsOptionsProperty.Name) { Mode = BindingMode.OneWay });

            items.Add(new VariableToValueBindingItem(
                          VariableProperty,
                          BasisProperty,
                          BasisProperty.Name));

            items.Add(new VariableToValueBindingItem(
                         VariableProperty,
                         BasisOptionsProperty,
                         BasisOptionsProperty.Name) { Mode = BindingMode.OneWay });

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
            // Unlike AesValueEdit, the format depends only on the variable's value type and
            // dimension. ValueMask is not an input, so changing it does not recompute Format. When
            // the bindings cannot produce a value, Format is null.
            var multibinding = new MultiBinding()
            {
                //AesVariableData.ValueType, AesVariableData.Dimension
                Bindings = { new Binding("Variable.ValueType") { Source = this },
                             new Binding("Variable.Dimension") { Source = this } },
                Converter = new AesControlFormatConverter(),
                Mode = BindingMode.OneWay,
                FallbackValue = null,
            };

            return multibinding;
        }

        /// <summary>
        /// Override to implement resetting expression to empty string.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnClear(ExecutedRoutedEventArgs e)
        {
            // Clearing is delegated to the nested AesValueEdit named "textBox" in the template. If
            // no such element exists, or it has another type, clear does nothing, and the event
            // args are never marked handled here.
            var textBoxElement = this.Template.FindName("textBox", this) as AesValueEdit;
            if (textBoxElement != null)
            {
                textBoxElement.ClearValue();
            }
        }
    }
}
