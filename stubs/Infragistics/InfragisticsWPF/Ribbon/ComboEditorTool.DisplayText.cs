// Stand-in for Infragistics.Windows.Ribbon.ComboEditorTool's DisplayText: the text the editor shows.
namespace Infragistics.Windows.Ribbon
{
    public partial class ComboEditorTool
    {
        public string DisplayText
        {
            get { return Text; }
        }
    }
}
