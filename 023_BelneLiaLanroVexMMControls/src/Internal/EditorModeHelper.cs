using System.Windows.Controls;
using Infragistics.Windows.Editors;

namespace BelneLia.LanroVex.MMControls.Internal
{
    /// <summary>
    /// Edit mode of a scroll area editor. The Infragistics stand-in's XamComboEditor (base of
    /// AesXamComboEdit) is a ComboBox, not a ValueEditor, so editors are held as Control and both
    /// kinds are served here.
    /// </summary>
    internal static class EditorModeHelper
    {
        public static bool IsInEditMode(Control editor)
        {
            var combo = editor as XamComboEditor;
            return combo != null ? combo.IsInEditMode : editor is ValueEditor && ((ValueEditor)editor).IsInEditMode;
        }

        public static bool IsReadOnly(Control editor)
        {
            var combo = editor as XamComboEditor;
            return combo != null ? combo.IsReadOnly : editor is ValueEditor && ((ValueEditor)editor).IsReadOnly;
        }

        public static void StartEditMode(Control editor)
        {
            var combo = editor as XamComboEditor;
            if (combo != null)
                combo.StartEditMode();
            else
                (editor as ValueEditor)?.StartEditMode();
        }

        public static void EndEditMode(Control editor, bool acceptChanges, bool force)
        {
            var combo = editor as XamComboEditor;
            if (combo != null)
                combo.EndEditMode(acceptChanges, force);
            else
                (editor as ValueEditor)?.EndEditMode(acceptChanges, force);
        }
    }
}
