// Stand-in for the PFS plot ActiveX control (AxPFSPlotLib.AxPfsplot): the text and print members the ternary map
// calls. A text object is moved and relabelled in place; print preview and page layout have no dialog here.
namespace AxPFSPlotLib
{
    public partial class AxPfsplot
    {
        public void ChangeText(short id, string text, double x, double y, short alignment)
        {
            Object(id).Text = text;
            SetXYData(id, 0, x, y);
            Invalidate();
        }

        public void PrintPreview(bool show) { }

        public void PageLayout() { }
    }
}
