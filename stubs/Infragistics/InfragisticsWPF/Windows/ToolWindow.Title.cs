// Stand-in for Infragistics.Windows.Controls.ToolWindow.Title: the caption of the floating window.
using System.Windows;

namespace Infragistics.Windows.Controls
{
    public partial class ToolWindow
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(ToolWindow));

        public string Title { get { return (string)GetValue(TitleProperty); } set { SetValue(TitleProperty, value); } }
    }
}
