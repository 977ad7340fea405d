// Stand-in for Infragistics.Windows.Controls: XamTabControl and ToolWindow as plain WPF controls.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Windows.Controls
{
    public partial class XamTabControl : TabControl
    {
        public static readonly DependencyProperty PostTabItemContentProperty = DependencyProperty.Register("PostTabItemContent", typeof(object), typeof(XamTabControl));

        /// <summary>Content shown after the tab headers.</summary>
        public object PostTabItemContent { get { return GetValue(PostTabItemContentProperty); } set { SetValue(PostTabItemContentProperty, value); } }
    }

    /// <summary>A floating window's content (floating dock panes live in one).</summary>
    public partial class ToolWindow : ContentControl
    {
        /// <summary>The ToolWindow that holds the element, or null.</summary>
        public static ToolWindow GetToolWindow(DependencyObject element)
        {
            for (DependencyObject d = element; d != null; d = LogicalTreeHelper.GetParent(d) ?? (d is Visual ? VisualTreeHelper.GetParent(d) : null))
            {
                if (d is ToolWindow window)
                    return window;
            }
            return null;
        }
    }
}
