// Stand-in for Infragistics.Windows.Editors.XamExpandablePane and ExpandablePanePresentationMode (named by 084's
// aliases only): a pane that shows or hides its content.
using System.Windows.Controls;

namespace Infragistics.Windows.Editors
{
    public enum ExpandablePanePresentationMode
    {
        Expanded,
        Collapsed
    }

    public class XamExpandablePane : ContentControl
    {
    }
}
