// Stand-in for Infragistics.Windows.Editors.XamComboEditorItem and its collection (named by 084's aliases only).
using System.Collections.ObjectModel;

namespace Infragistics.Windows.Editors
{
    public class XamComboEditorItem : ComboBoxDataItem
    {
        public XamComboEditorItem(object dataValue, string displayText)
            : base(dataValue, displayText)
        {
        }
    }

    public class XamComboEditorItemCollection : Collection<XamComboEditorItem>
    {
    }
}
