// Stand-in for the Caption of Infragistics.Windows.Ribbon's ComboEditorTool and TextEditorTool: the label shown beside the editor.
using System.Windows;

namespace Infragistics.Windows.Ribbon
{
    public partial class ComboEditorTool
    {
        public static readonly DependencyProperty CaptionProperty = RibbonToolHelper.CaptionProperty.AddOwner(typeof(ComboEditorTool));

        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
    }

    public partial class TextEditorTool
    {
        public static readonly DependencyProperty CaptionProperty = RibbonToolHelper.CaptionProperty.AddOwner(typeof(TextEditorTool));

        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
    }
}
