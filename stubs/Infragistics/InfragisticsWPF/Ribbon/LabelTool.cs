// Stand-in for Infragistics.Windows.Ribbon.LabelTool: a label on the ribbon showing its Caption.
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.Ribbon
{
    public class LabelTool : Label, IRibbonTool
    {
        public static readonly DependencyProperty CaptionProperty = RibbonToolHelper.CaptionProperty.AddOwner(typeof(LabelTool),
            new FrameworkPropertyMetadata(null, (d, e) => ((LabelTool)d).Content = e.NewValue));

        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
    }
}
