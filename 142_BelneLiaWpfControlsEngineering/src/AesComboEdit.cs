/*
 * A combo-box control that takes its data from a Variable object. It builds bindings from the
 * Variable's members to its Value, ValueOptions, PromptsDictionary and read-only, calculated and
 * entered flags, choosing member names from VariableDataMember. It swaps the inherited Prompt
 * auto-binding for a combo-specific multi-binding and computes IsMMEnabled from five inputs.
 * Clearing first tries to set the Variable's Value property through reflection and falls back to
 * nulling the templated editor part. The AllowClear, IsMMEnabled, IsReadOnly, IsEntered,
 * IsCalculated and DisplayAsTextBox states together decide whether Clear can run.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace BelneLia.WpfControls.Engineering
{
    using Infragistics.Windows;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;

    /// <summary>
    /// An implementation of <see cref="XamComboEditor"/>, that supports Belnelia specific features.
    /// </summary>
    public class AesComboEdit : AesVariableControlBase
    {
        /// <summary>
        /// Identifies the Value dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(AesComboEdit));

        /// <summary>
        /// Identifies the ValueOptions dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueOptionsProperty = DependencyProperty.Register("ValueOptions", typeof(IEnumerable), typeof(AesComboEdit));

        /// <summary>
        /// Identifies the VariableDataMember dependency property.
        /// </summary>
        public static readonly DependencyProperty VariableDataMemberProperty =
            DependencyProperty.Register("VariableDataMember", typeof(string), typeof(AesComboEdit), new FrameworkPropertyMetadata("SelectedItem"));

        /// <summary>
        /// Identifies the PromptsDictionary dependency property.
        /// </summary>
        public static readonly DependencyProperty PromptsDictionaryProperty =
            DependencyProperty.Register("PromptsDictionary", typeof(Dictionary<string, string>), typeof(AesComboEdit));

        /// <summary>
        /// Identifies the DisplayedCase dependency property.
        /// </summary>
        public static readonly DependencyProperty DisplayedCaseProperty =
            DependencyProperty.Register("DisplayedCase", typeof(AesDisplayedCase), typeof(AesComboEdit), new FrameworkPropertyMetadata(AesDisplayedCase.None));

        /// <summary>
        /// Identifies the Mask dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register("Mask", typeof(AesMaskOption), typeof(AesComboEdit), new FrameworkPropertyMetadata(AesMaskOption.None));

        /// <summary>
        /// Identifies the DisplayAsTextBox dependency property.
        /// </summary>
        public static readonly DependencyProperty DisplayAsTextBoxProperty =
            DependencyProperty.Register("DisplayAsTextBox", typeof(bool), typeof(AesComboEdit));

        /// <summary>
        /// Identifies the IsInScrollArea dependency property.
        /// </summary>
        public static readonly DependencyProperty IsInScrollAreaProperty =
            DependencyProperty.Register("IsInScrollArea", typeof(bool), typeof(AesComboEdit), new UIPropertyMetadata(false));

        /// <summary>
        /// Identifies the IsInScrollAreaColumnHeader dependency property.
        /// </summary>
        public static readonly DependencyProperty IsInScrollAreaColumnHeaderProperty =
            DependencyProperty.Register("IsInScrollAreaColumnHeader", typeof(bool), typeof(AesComboEdit), new UIPropertyMetadata(false));

        /// <summary>
        /// Identifies the DisplayValueToRenderTextConverter dependency property.
        /// </summary>
        public static readonly DependencyProperty DisplayValueToRenderTextConverterProperty =
            DependencyProperty.Register("DisplayValueToRenderTextConverter", typeof(IValueConverter), typeof(AesComboEdit));

        /// <summary>
        /// Identifies the IsEditable dependency property.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register("IsEditable", typeof(bool), typeof(AesComboEdit), new UIPropertyMetadata(false));

        /// <summary>
        /// Identifies the UpdateSourceWhenValueChanged dependency property.
        /// </summary>
        public static readonly DependencyProperty UpdateSourceWhenValueChangedProperty =
            DependencyProperty.Register("UpdateSourceWhenValueChanged", typeof(bool), typeof(AesComboEdit), new UIPropertyMetadata(false));

        /// <summary>
        /// Identifies the AllowClear dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowClearProperty = DependencyProperty.Register("AllowClear", typeof(bool?), typeof(AesComboEdit), new UIPropertyMetadata(null));

        /// <summary>
        /// Identifies the TooltipTemplate dependency property.
        /// </summary>
        public static readonly DependencyProperty TooltipTemplateProperty =
            DependencyProperty.Register("TooltipTemplate", typeof(DataTemplate), typeof(AesComboEdit));

        /// <summary>
        /// Identifies the ItemTooltipTemplate dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemTooltipTemplateProperty =
            DependencyProperty.Register("ItemTooltipTemplate", typeof(DataTemplate), typeof(AesComboEdit));

        /// <summary>
        /// Runs once per type, before any instance exists, so the metadata overrides below apply to
        /// every AesComboEdit.
        /// </summary>
        static AesComboEdit()
        {
            // Without this override the inherited default style key would be used, and the control
            // would get the base type's theme style instead of its own.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesComboEdit), new FrameworkPropertyMetadata(typeof(AesComboEdit)));

            // A default of 21 device-independent units; an explicit MinHeight set on an instance
            // still takes precedence over this metadata default.
            MinHeightProperty.OverrideMetadata(typeof(AesComboEdit), new FrameworkPropertyMetadata(21d));
            IsTabStopProperty.OverrideMetadata(typeof(AesComboEdit), new FrameworkPropertyMetadata(true));
        }

        /// <summary>
        /// The base helper must already hold an auto-binding item whose target is PromptProperty:
        /// First throws InvalidOperationException if none exists. Removing it before adding the
        /// replacement leaves exactly one item aimed at Prompt, now fed by
        /// CreateComboPromptBinding.
        /// </summary>
        public AesComboEdit()
        {
            var item = this.AutoBindControlHelper.ExtraAutoBindingItems.First(x => x.TargetProperty == PromptProperty);
            this.AutoBindControlHelper.ExtraAutoBindingItems.Remove(item);
            this.AutoBindControlHelper.ExtraAutoBindingItems.Add(new ExtraAutoBindingItem(PromptProperty, VariableProperty, CreateComboPromptBinding(this)));
        }

        /// <summary>
        /// Tri-state: true always allows Clear, false always blocks it, and null defers to the
        /// state-based rule in OnCanClear.
        /// </summary>
        public bool? AllowClear
        {
            get { return (bool?)GetValue(AllowClearProperty); }
            set { SetValue(AllowClearProperty, value); }
        }

        public object Value
        {
            get { return this.GetValue(ValueProperty); }
            set { this.SetValue(ValueProperty, value); }
        }

        public IEnumerable ValueOptions
        {
            get { return (IEnumerable)this.GetValue(ValueOptionsProperty); }
            set { this.SetValue(ValueOptionsProperty, value); }
        }

        /// <summary>
        /// Defaults to "SelectedItem"; the value names the Variable member bound to Value and also
        /// decides where the options list is read from.
        /// </summary>
        public string VariableDataMember
        {
            get { return (string)this.GetValue(VariableDataMemberProperty); }
            set { this.SetValue(VariableDataMemberProperty, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<string, string> PromptsDictionary
        {
            get { return (Dictionary<string, string>)this.GetValue(PromptsDictionaryProperty); }
            set { this.SetValue(PromptsDictionaryProperty, value); }
        }

        public AesDisplayedCase DisplayedCase
        {
            get { return (AesDisplayedCase)this.GetValue(DisplayedCaseProperty); }
            set { this.SetValue(DisplayedCaseProperty, value); }
        }

        public AesMaskOption Mask
        {
            get { return (AesMaskOption)this.GetValue(MaskProperty); }
            set { this.SetValue(MaskProperty, value); }
        }

        public bool DisplayAsTextBox
        {
            get { return (bool)this.GetValue(DisplayAsTextBoxProperty); }
            set { this.SetValue(DisplayAsTextBoxProperty, value); }
        }

        public bool IsInScrollArea
        {
            get { return (bool)GetValue(IsInScrollAreaProperty); }
            set { SetValue(IsInScrollAreaProperty, value); }
        }

        public bool IsInScrollAreaColumnHeader
        {
            get { return (bool)GetValue(IsInScrollAreaColumnHeaderProperty); }
            set { SetValue(IsInScrollAreaColumnHeaderProperty, value); }
        }

        /// <summary>
        /// Gets the text for copy.
        /// </summary>
        public override string TextForCopy
        {
            // Yields null whenever Value is not a string, so non-string selections have no copy
            // text here.
            get
            {
                return this.Value as string;
            }
        }

        public IValueConverter DisplayValueToRenderTextConverter
        {
            get { return (IValueConverter)GetValue(DisplayValueToRenderTextConverterProperty); }
            set { SetValue(DisplayValueToRenderTextConverterProperty, value); }
        }

        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        public bool UpdateSourceWhenValueChanged
        {
            get { return (bool)GetValue(UpdateSourceWhenValueChangedProperty); }
            set { SetValue(UpdateSourceWhenValueChangedProperty, value); }
        }

        public DataTemplate TooltipTemplate
        {
            get { return (DataTemplate)GetValue(TooltipTemplateProperty); }
            set { SetValue(TooltipTemplateProperty, value); }
        }

        public DataTemplate ItemTooltipTemplate
        {
            get { return (DataTemplate)GetValue(ItemTooltipTemplateProperty); }
            set { SetValue(ItemTooltipTemplateProperty, value); }
        }

        /// <summary>
        /// The converter receives the six values as an array in this exact order, so reordering or
        /// inserting a binding shifts what each position means to it. The fifth binding has no path
        /// and passes the element itself. FallbackValue supplies an empty string when the
        /// multi-binding cannot produce a value.
        /// </summary>
        internal static BindingBase CreateComboPromptBinding(UIElement element)
        {
            return new MultiBinding()
            {
                Bindings =
                {
                    new Binding("Variable.VariablePrompt") { Source = element },
                    new Binding("Variable.DisabledPrompt") { Source = element },
                    new Binding("IsEnabled") { Source = element },
                    new Binding("IsMMEnabled") {Source = element},
                    new Binding { Source = element},
                    new Binding("Variable.Value") {Source = element},
                },
                Converter = new AesComboPromptConverter(),
                Mode = BindingMode.OneWay,
                FallbackValue = string.Empty
            };
        }

        /// <summary>
        /// ValueOptions and IsEditable are inputs alongside the Variable's IsEnabled and
        /// IsReadOnly, so IsMMEnabled is recomputed whenever the options list is replaced or
        /// editability changes. The binding is one-way, so the control never writes back into the
        /// Variable through it.
        /// </summary>
        protected override BindingBase CreateIsMMEnabledBinding()
        {
            var result = new MultiBinding
            {
                Bindings =
                {
                    new Binding("Variable.IsEnabled") { Source = this},
                    new Binding("Variable.IsReadOnly") {Source = this},
                    new Binding(ShouldBindIsEnabledToIsReadOnlyProperty.Name) {Source = this},
                    new Binding { Source = this, Path = new PropertyPath(ValueOptionsProperty) },
                    new Binding("IsEditable") {Source = this}
                },
                Converter = new AesComboEditIsMMEnabledConverter(),
                Mode = BindingMode.OneWay
            };

            return result;
        }

        /// <summary>
        /// A null list adds nothing, and the base items are not generated either. Otherwise the
        /// base items come first, followed by the combo-specific ones.
        /// </summary>
        protected override void GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
            if (items != null)
            {
                base.GenerateVariableToValueBindingItems(items);

                // The comparison ignores case, so "selecteditem" also takes this branch. Here the
                // options come from the Variable's Items member.
                if (string.Compare(VariableDataMember, "SelectedItem", StringComparison.InvariantCultureIgnoreCase) == 0)
                {
                    items.Add(new VariableToValueBindingItem(VariableProperty, ValueOptionsProperty, "Items")
                                  {
                                      Mode = BindingMode.OneWay
                                  });
                    // No Mode is set here, unlike the one-way option and flag bindings around it.
                    items.Add(new VariableToValueBindingItem(VariableProperty, ValueProperty, VariableDataMember));
                }
                else
                {
                    // For any other member name the options member is derived by appending
                    // "Options". For example, VariableDataMember "Unit" binds Value to
                    // Variable.Unit and ValueOptions to Variable.UnitOptions.
                    items.Add(new VariableToValueBindingItem(VariableProperty, ValueOptionsProperty, VariableDataMember + "Options")
                                  {
                                      Mode = BindingMode.OneWay
                                  });
                    items.Add(new VariableToValueBindingItem(VariableProperty, ValueProperty, VariableDataMember));
                }

                // The Variable's OptionPrompts fill PromptsDictionary. The three flag bindings
                // that follow feed the state checks in OnCanClear.
                items.Add(new VariableToValueBindingItem(VariableProperty, PromptsDictionaryProperty, "OptionPrompts")
                { Mode = BindingMode.OneWay });

                items.Add(new VariableToValueBindingItem(VariableProperty, IsReadOnlyProperty, IsReadOnlyProperty.Name)
                { Mode = BindingMode.OneWay });

                items.Add(new VariableToValueBindingItem(VariableProperty, IsCalculatedProperty, IsCalculatedProperty.Name)
                { Mode = BindingMode.OneWay });

                items.Add(new VariableToValueBindingItem(VariableProperty, IsEnteredProperty, IsEnteredProperty.Name)
                { Mode = BindingMode.OneWay });
            }
        }

        /// <summary>
        /// VariableDataMember is listed as a trigger before the base adds its own, because the
        /// generated bindings depend on the member name it holds.
        /// </summary>
        protected override void GetPropertiesToUpdateAutoBindings(IList<DependencyProperty> properties)
        {
            if (properties != null)
            {
                // Without this entry, changing VariableDataMember after the bindings are built
                // would leave Value and ValueOptions bound to the old members.
                properties.Add(VariableDataMemberProperty);
                base.GetPropertiesToUpdateAutoBindings(properties);
            }
        }

        /// <summary>
        /// For example, with AllowClear null, IsEntered false and IsCalculated true, an enabled,
        /// writable, non-textbox control with a Variable can clear. If both IsEntered and
        /// IsCalculated are false, it cannot.
        /// </summary>
        protected override void OnCanClear(CanExecuteRoutedEventArgs e)
        {
            // An explicit true short-circuits every state check below, even for a read-only
            // control or a null Variable.
            if (AllowClear.HasValue)
            {
                if (AllowClear.Value)
                {
                    e.CanExecute = true;
                    return;
                }
            }

            // Any one of these conditions blocks Clear, including an explicit false for
            // AllowClear. When AllowClear is null, clearing needs the control enabled, writable,
            // entered or calculated, bound to a Variable and not shown as a text box.
            if ((AllowClear.HasValue && !AllowClear.Value) || !IsMMEnabled || IsReadOnly || ((IsEntered == false) && (IsCalculated == false)) || Variable == null || DisplayAsTextBox)
            {
                e.CanExecute = false;
            }
            else
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Clearing through the Variable is tried first. The editor path runs only when that
        /// attempt reports failure.
        /// </summary>
        protected override void OnClear(ExecutedRoutedEventArgs e)
        {
            if (!this.TryClearDynamically())
            {
                // A template part that is missing or of another type leaves the control unchanged.
                AesXamComboEdit editor = this.Template.FindName("PART_editControl", this) as AesXamComboEdit;
                if (editor != null)
                {
                    editor.Value = null;
                    // UpdateSource pushes the null to the bound source at once rather than waiting
                    // for the binding's normal update trigger; with no binding on Value the push
                    // is skipped.
                    var b = editor.GetBindingExpression(AesXamComboEdit.ValueProperty);
                    b?.UpdateSource();
                }
            }
        }

        /// <summary>
        /// The base menu is built first, then the menu and the templated editor part are passed to
        /// CorrectCommandTarget. The editor is null when the part is absent or of another type.
        /// </summary>
        protected override void BuildDefaultContextMenu(ContextMenu menu)
        {
            base.BuildDefaultContextMenu(menu);

            var editor = this.Template.FindName("PART_editControl", this) as AesXamComboEdit;
            CorrectCommandTarget(menu, editor);
        }

        /// <summary>
        /// Reflection looks up a public instance property named "Value" on the Variable's runtime
        /// type and sets it to null. It returns false for a null Variable, for a missing property,
        /// or when the setter throws (for example ArgumentException when there is no set accessor),
        /// so OnClear falls back to the editor.
        /// </summary>
        private bool TryClearDynamically()
        {
            if (Variable != null)
            {
                PropertyInfo property = Variable.GetType().GetProperty("Value");
                if (property != null)
                {
                    try
                    {
                        property.SetValue(Variable, null);
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // The failure is only written to the console; the caller learns of it
                        // solely through the false result.
                        Console.WriteLine(ex.Message);
                        return false;
                    }
                }
            }

            return false;
        }
    }
}
