// Stand-in for Infragistics.Windows.Controls.PopupResizeMode: how a drop-down may be resized.
namespace Infragistics.Windows.Controls
{
    public enum PopupResizeMode
    {
        None,
        VerticalOnly,
        Both,
    }
}
