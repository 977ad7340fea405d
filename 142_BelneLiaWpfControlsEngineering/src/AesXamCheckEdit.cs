using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.Editors;
using System.Collections;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// A control derived from the Infragistics control XamCheckEditor to provide the functionality of the control infrastructure.
    /// </summary>
    public class AesXamCheckEdit : XamCheckEditor, IAutoBindControl, IPromptControl
    {
        private readonly AutoBindControlHelper _autoBindControlHelper;
        /// <summary>
        /// Identifies the <see cref="AutoBind"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AutoBindProperty;
        /// <summary>
        /// Identifies the <see cref="VariablePath"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty VariablePathProperty;
        /// <summary>
        /// Identifies the <see cref="Variable"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty VariableProperty;
        /// <summary>
        /// Identifies the <see cref="VariableDataMember"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty VariableDataMemberProperty;
        /// <summary>
        /// Identifies the <see cref="Prompt"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PromptProperty;

        /// <summary>
        /// Gets or sets a value indicating whether the data binding of the control will be auto wired from dependency property to value.
        /// </summary>
        public bool AutoBind
        {
            get { return (bool)GetValue(AutoBindProperty); }
            set { SetValue(AutoBindProperty, value); }
        }
        /// <summary>
        /// Gets or sets the variable path which will be used to create the variable for the control.
        /// </summary>
        [Localizability(LocalizationCategory.NeverLocalize)]
        public string VariablePath
        {
            get { return (string)GetValue(VariablePathProperty); }
            set { SetValue(VariablePathProperty, value); }
        }
        /// <summary>
        /// Gets or sets the variable which will be bound to the control.
        /// </summary>
        /// <remarks>If the variable is created and assigned, the control will ignore the path. </remarks>
        public object Variable
        {
            get { return GetValue(VariableProperty); }
            set { SetValue(VariableProperty, value); }
        }
        /// <summary>
        /// Gets or sets the member name of the variable bound to the control. By default it's the Value of the variable.
        /// </summary>
        public string VariableDataMember
        {
            get { return (string)GetValue(VariableDataMemberProperty); }
            set { SetValue(VariableDataMemberProperty, value); }
        }
        /// <summary>
        /// Gets or sets the description of the prompt when moving focus onto the control. 
        /// </summary>
        public string Prompt
        {
            get { return (string)GetValue(PromptProperty); }
            set { SetValue(PromptProperty, value); }
        }
        /// <summary>
        /// Initializes the static members of <see cref="AesXamCheckEdit"/>.
        /// </summary>
        static AesXamCheckEdit()
        {
            // AutoBind defaults to true, so binding is wired unless a user turns it off.
            AutoBindProperty = DependencyProperty.Register("AutoBind", typeof(bool), typeof(AesXamCheckEdit), new FrameworkPropertyMetadata(true));
            VariablePathProperty = DependencyProperty.Register("VariablePath", typeof(string), typeof(AesXamCheckEdit));
            VariableProperty = DependencyProperty.Register("Variable", typeof(object), typeof(AesXamCheckEdit));
            // The default member is Value. The Value fallback in
            // GenerateVariableToValueBindingItems also applies when this is set to null or empty.
            VariableDataMemberProperty = DependencyProperty.Register("VariableDataMember", typeof(string), typeof(AesXamCheckEdit), new FrameworkPropertyMetadata("Value"));
            PromptProperty = DependencyProperty.Register("Prompt", typeof(string), typeof(AesXamCheckEdit));
            // Makes WPF look up the theme style keyed by this type instead of the XamCheckEditor
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesXamCheckEdit), new FrameworkPropertyMetadata(typeof(AesXamCheckEdit)));
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AesXamCheckEdit"/> class.
        /// </summary>
        public AesXamCheckEdit()
        {
            _autoBindControlHelper = new AutoBindControlHelper(this);
            // Each extra item targets a control property and is keyed on VariableProperty, so
            // these bindings depend on Variable.
            _autoBindControlHelper.ExtraAutoBindingItems.Add(new ExtraAutoBindingItem(IsEnabledProperty, VariableProperty, AesVariableControlBase.CreateDefaultIsMMEnabledBinding(this, null)));
            _autoBindControlHelper.ExtraAutoBindingItems.Add(new ExtraAutoBindingItem(PromptProperty, VariableProperty, AesVariableControlBase.CreatePromptBinding(this)));
            // OneWay keeps the editor from writing back to the variable. FallbackValue false
            // leaves the editor editable when Variable is null or has no IsReadOnly member.
            _autoBindControlHelper.ExtraAutoBindingItems.Add(new ExtraAutoBindingItem(IsReadOnlyProperty, VariableProperty, new Binding("Variable.IsReadOnly") { Source = this, Mode = BindingMode.OneWay, FallbackValue = false }));
        }
        /// <summary>
        /// Called when a dependency property on this class gets value changed.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // The helper sees every property change before XamCheckEditor handles it.
            _autoBindControlHelper.OnPropertyChanged(e);
            base.OnPropertyChanged(e);
        }
        /// <summary>
        /// Checks if property has added or set by user to be serialized.
        /// </summary>
        /// <param name="dp">The Dependency Property.</param>
        /// <returns>Whether property has been changed by user, if not no need to serialized.</returns>
        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            // Properties the helper currently binds are not serialized, so saved XAML keeps only
            // values a user set and not the generated bindings.
            if (_autoBindControlHelper.IsInAutoBinding(dp))
            {
                return false;
            }
            return base.ShouldSerializeProperty(dp);
        }
        /// <summary>
        /// Raises a <see cref="Prompt" /> event when need.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // A click that also moves keyboard focus raises the prompt twice, once here and once
            // in OnPreviewGotKeyboardFocus. Handlers must tolerate repeats.
            OnPromptDisplayed(Prompt);
            base.OnPreviewMouseLeftButtonUp(e);
        }
        /// <summary>
        /// Raises a <see cref="Prompt" /> event when need.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            OnPromptDisplayed(Prompt);
            base.OnPreviewGotKeyboardFocus(e);
        }
        /// <summary>
        /// Raises the prompt-displayed routed event.
        /// </summary>
        public void RaisePromptDisplayed()
        {
            OnPromptDisplayed(Prompt);
        }
        /// <summary>
        /// Raises the prompt-displayed routed event.
        /// </summary>
        /// <param name="prompt">The raised prompt.</param>
        protected virtual void OnPromptDisplayed(string prompt)
        {
            // The prompt can be null when Prompt is unset. The event is routed as
            // AesControlBase.PromptDisplayedEvent with this control as source.
            RoutedEventArgs<string> eventArgs = new RoutedEventArgs<string>(prompt, AesControlBase.PromptDisplayedEvent, this);
            RaiseEvent(eventArgs);
        }

        #region IAutoBindControl Members

        /// <summary>
        /// The explicit interface members keep the interface off the public surface and forward to
        /// the protected methods below.
        /// </summary>
        bool IAutoBindControl.AutoBind
        {
            get { return AutoBind; }
        }
        void IAutoBindControl.GetPropertiesToUpdateAutoBindings(IList<DependencyProperty> properties)
        {
            GetPropertiesToUpdateAutoBindings(properties);
        }
        /// <summary>
        /// Gets the properties need to update bindings.
        /// </summary>
        /// <param name="properties">The properties that need to be update binding.</param>
        protected static void GetPropertiesToUpdateAutoBindings(global::System.Collections.Generic.IList<global::System.Windows.DependencyProperty> properties)
        {
            // A null list is ignored.
            if (properties != null)
            {
                properties.Add(AutoBindProperty);
                // VariableDataMember is listed because the Value binding path is read from it only
                // when the bindings are generated.
                properties.Add(VariableDataMemberProperty);
            }
        }
        void IAutoBindControl.GenerateVariablePathToVariableBindingItems(IList<VariablePathToVariableBindingItem> items)
        {
            GenerateVariablePathToVariableBindingItems(items);
        }
        /// <summary>
        /// Generates the variable path to variable set.
        /// </summary>
        /// <param name="items">The collection where the items to be added.</param>
        protected static void GenerateVariablePathToVariableBindingItems(IList<VariablePathToVariableBindingItem> items)
        {
            if (items != null)
            {
                // VariablePath is the source for Variable. Per the Variable remarks, an explicitly
                // assigned Variable makes the path ignored.
                items.Add(new VariablePathToVariableBindingItem(VariablePathProperty, VariableProperty));
            }
        }
        void IAutoBindControl.GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
            GenerateVariableToValueBindingItems(items);
        }

        /// <summary>
        /// Generates the variable to value binding items.
        /// </summary>
        /// <param name="items">The items to be added.</param>
        protected void GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
            if (items != null)
            {
                // The member name is read once, at generation time. A later change takes effect
                // only when the bindings are rebuilt.
                items.Add(new VariableToValueBindingItem(VariableProperty, ValueEditor.ValueProperty, string.IsNullOrEmpty(VariableDataMember) ? "Value" : VariableDataMember));
                // Visibility follows the variable's IsVisible one way, through
                // AesControlVisibilityConverter.
                items.Add(new VariableToValueBindingItem(VariableProperty, VisibilityProperty, "IsVisible") { Mode = BindingMode.OneWay, Converter = new AesControlVisibilityConverter() });
                items.Add(new VariableToValueBindingItem(VariableProperty, PromptProperty, PromptProperty.Name) { Mode = BindingMode.OneWay });
            }
        }
        #endregion
    }
}
