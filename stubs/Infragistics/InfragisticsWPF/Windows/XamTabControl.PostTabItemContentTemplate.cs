// Stand-in for Infragistics.Windows.Controls.XamTabControl.PostTabItemContentTemplate: the template of the content
// shown after the tab headers.
using System.Windows;

namespace Infragistics.Windows.Controls
{
    public partial class XamTabControl
    {
        public static readonly DependencyProperty PostTabItemContentTemplateProperty =
            DependencyProperty.Register("PostTabItemContentTemplate", typeof(DataTemplate), typeof(XamTabControl));

        public DataTemplate PostTabItemContentTemplate
        {
            get { return (DataTemplate)GetValue(PostTabItemContentTemplateProperty); }
            set { SetValue(PostTabItemContentTemplateProperty, value); }
        }
    }
}
