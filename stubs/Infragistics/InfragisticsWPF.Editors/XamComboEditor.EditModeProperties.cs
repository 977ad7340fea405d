// Stand-in for Infragistics.Windows.Editors.XamComboEditor.IsInEditModeProperty and IsAlwaysInEditModeProperty (as
// set from a template): setting the first starts (or ends) edit mode, the second sets the always-in-edit-mode flag.
using System.Windows;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    public partial class XamComboEditor
    {
        public static readonly DependencyProperty IsInEditModeProperty = ValueEditor.IsInEditModeProperty.AddOwner(typeof(XamComboEditor),
            new FrameworkPropertyMetadata(false, (d, e) => ((XamComboEditor)d).OnEditModeRequested((bool)e.NewValue)));
        public static readonly DependencyProperty IsAlwaysInEditModeProperty = ValueEditor.IsAlwaysInEditModeProperty.AddOwner(typeof(XamComboEditor),
            new FrameworkPropertyMetadata(false, (d, e) => ((XamComboEditor)d).IsAlwaysInEditMode = (bool)e.NewValue));

        private void OnEditModeRequested(bool inEditMode)
        {
            if (!inEditMode)
            {
                EndEditMode(true, false);
            }
            else if (!_isInEditMode && !IsReadOnly)
            {
                _isInEditMode = true;
                InitializeOriginalValueFromValue();
                OnEditModeStarted(new EditModeStartedEventArgs(null));
            }
        }
    }
}
