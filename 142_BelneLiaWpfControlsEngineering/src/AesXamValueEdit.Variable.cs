using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// The variable side of the value editor used in grid cells: VariablePath (from the data context) finds the
    /// variable, and the editor's value is bound two-way to its VariableDataMember, written back as ValueUpdateTrigger
    /// says. The other properties shape the cell (casing, spin and browse buttons).
    /// </summary>
    public partial class AesXamValueEdit
    {
        public static readonly DependencyProperty VariablePathProperty =
            DependencyProperty.Register("VariablePath", typeof(string), typeof(AesXamValueEdit),
                new FrameworkPropertyMetadata(null, (d, e) => ((AesXamValueEdit)d).BindVariable()));
        public static readonly DependencyProperty VariableProperty =
            DependencyProperty.Register("Variable", typeof(object), typeof(AesXamValueEdit),
                new FrameworkPropertyMetadata(null, (d, e) => ((AesXamValueEdit)d).BindValue()));
        public static readonly DependencyProperty VariableDataMemberProperty =
            DependencyProperty.Register("VariableDataMember", typeof(string), typeof(AesXamValueEdit),
                new FrameworkPropertyMetadata("Value", (d, e) => ((AesXamValueEdit)d).BindValue()));
        public static readonly DependencyProperty ValueUpdateTriggerProperty =
            DependencyProperty.Register("ValueUpdateTrigger", typeof(UpdateSourceTrigger), typeof(AesXamValueEdit),
                new FrameworkPropertyMetadata(UpdateSourceTrigger.LostFocus, (d, e) => ((AesXamValueEdit)d).BindValue()));
        public static readonly DependencyProperty IsInScrollAreaProperty =
            DependencyProperty.Register("IsInScrollArea", typeof(bool), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty IsMMEnabledProperty =
            DependencyProperty.Register("IsMMEnabled", typeof(bool), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty DisplayedCaseProperty =
            DependencyProperty.Register("DisplayedCase", typeof(AesDisplayedCase), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(AesDisplayedCase.None));
        public static readonly DependencyProperty CharacterCasingProperty =
            DependencyProperty.Register("CharacterCasing", typeof(CharacterCasing), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(CharacterCasing.Normal));
        public static readonly DependencyProperty SpinVisibilityProperty =
            DependencyProperty.Register("SpinVisibility", typeof(Visibility), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(Visibility.Collapsed));
        public static readonly DependencyProperty BrowseVisibilityProperty =
            DependencyProperty.Register("BrowseVisibility", typeof(Visibility), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(Visibility.Collapsed));
        public static readonly DependencyProperty BrowseCommandProperty =
            DependencyProperty.Register("BrowseCommand", typeof(ICommand), typeof(AesXamValueEdit), new FrameworkPropertyMetadata(null));

        public string VariablePath { get { return (string)GetValue(VariablePathProperty); } set { SetValue(VariablePathProperty, value); } }
        public object Variable { get { return GetValue(VariableProperty); } set { SetValue(VariableProperty, value); } }
        public string VariableDataMember { get { return (string)GetValue(VariableDataMemberProperty); } set { SetValue(VariableDataMemberProperty, value); } }
        public UpdateSourceTrigger ValueUpdateTrigger { get { return (UpdateSourceTrigger)GetValue(ValueUpdateTriggerProperty); } set { SetValue(ValueUpdateTriggerProperty, value); } }
        public bool IsInScrollArea { get { return (bool)GetValue(IsInScrollAreaProperty); } set { SetValue(IsInScrollAreaProperty, value); } }
        public bool IsMMEnabled { get { return (bool)GetValue(IsMMEnabledProperty); } set { SetValue(IsMMEnabledProperty, value); } }
        public AesDisplayedCase DisplayedCase { get { return (AesDisplayedCase)GetValue(DisplayedCaseProperty); } set { SetValue(DisplayedCaseProperty, value); } }
        public CharacterCasing CharacterCasing { get { return (CharacterCasing)GetValue(CharacterCasingProperty); } set { SetValue(CharacterCasingProperty, value); } }
        public Visibility SpinVisibility { get { return (Visibility)GetValue(SpinVisibilityProperty); } set { SetValue(SpinVisibilityProperty, value); } }
        public Visibility BrowseVisibility { get { return (Visibility)GetValue(BrowseVisibilityProperty); } set { SetValue(BrowseVisibilityProperty, value); } }
        public ICommand BrowseCommand { get { return (ICommand)GetValue(BrowseCommandProperty); } set { SetValue(BrowseCommandProperty, value); } }

        private void BindVariable()
        {
            if (string.IsNullOrEmpty(VariablePath))
                BindingOperations.ClearBinding(this, VariableProperty);
            else
                SetBinding(VariableProperty, new Binding(VariablePath) { Mode = BindingMode.OneWay });
        }

        private void BindValue()
        {
            if (Variable == null)
            {
                BindingOperations.ClearBinding(this, ValueProperty);
                return;
            }
            SetBinding(ValueProperty, new Binding(string.IsNullOrEmpty(VariableDataMember) ? "Value" : VariableDataMember)
            {
                Source = Variable,
                Mode = BindingMode.TwoWay,
                UpdateSourceTrigger = ValueUpdateTrigger
            });
        }
    }
}
