// Stand-in for Infragistics.Windows.Editors.ValueEditor.IsInEditModeProperty and IsAlwaysInEditModeProperty:
// setting them starts (or ends) edit mode.
using System.Windows;

namespace Infragistics.Windows.Editors
{
    public abstract partial class ValueEditor
    {
        public static readonly DependencyProperty IsInEditModeProperty = DependencyProperty.Register("IsInEditModeRequested", typeof(bool), typeof(ValueEditor),
            new FrameworkPropertyMetadata(false, (d, e) => ((ValueEditor)d).OnEditModeRequested((bool)e.NewValue)));
        public static readonly DependencyProperty IsAlwaysInEditModeProperty = DependencyProperty.Register("IsAlwaysInEditMode", typeof(bool), typeof(ValueEditor),
            new FrameworkPropertyMetadata(false, (d, e) => ((ValueEditor)d).OnEditModeRequested((bool)e.NewValue)));

        public bool IsAlwaysInEditMode { get { return (bool)GetValue(IsAlwaysInEditModeProperty); } set { SetValue(IsAlwaysInEditModeProperty, value); } }

        private void OnEditModeRequested(bool inEditMode)
        {
            if (inEditMode)
                StartEditMode();
            else
                EndEditMode(true, false);
        }
    }
}
