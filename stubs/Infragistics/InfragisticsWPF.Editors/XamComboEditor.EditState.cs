// Stand-in for Infragistics.Windows.Editors.XamComboEditor's theme, always-in-edit-mode flag,
// focus and selected text (the text selected in its edit box).
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.Editors
{
    public partial class XamComboEditor
    {
        public static readonly DependencyProperty ThemeProperty = DependencyProperty.Register("Theme", typeof(string), typeof(XamComboEditor));

        public string Theme { get { return (string)GetValue(ThemeProperty); } set { SetValue(ThemeProperty, value); } }

        public bool IsAlwaysInEditMode { get; set; }

        public bool IsFocusWithin { get { return IsKeyboardFocusWithin; } }

        public string SelectedText
        {
            get
            {
                TextBox box = GetTemplateChild("PART_EditableTextBox") as TextBox;
                return box != null ? box.SelectedText : string.Empty;
            }
        }
    }
}
