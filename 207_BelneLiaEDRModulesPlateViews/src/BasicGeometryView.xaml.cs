/*
 * A printable tab page that sizes its fixedPage from the page's first child whenever the page is
 * resized. For printing, it passes that one page, untitled, to PrintHelper under the heading
 * "Basic Geometry".
 */
namespace BelneLia.EDR.Modules.PlateViews
{
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.CommonControls;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Documents;
    /// <summary>
    /// Interaction logic for BasicGeometryView.xaml
    /// </summary>
    public partial class BasicGeometryView : EDRTabPage, IEDRPrintable
    {
        public BasicGeometryView()
        {
            InitializeComponent();
            // Each resize calls LoadPage again, so the page follows the child's current measured
            // size.
            this.SizeChanged += Resize;
        }
        public void LoadPage()
        {
            // Height is copied from the first child, and width is raised only when it is smaller:
            // 300 against a child of 450 becomes 450. An empty Children collection makes this
            // index throw.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if ((fixedPage.Width != double.NaN) && (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width))
            {
                fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
            }
        }
        public void UnloadPage() { }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> straightFin = new List<FrameworkElement>();
            straightFin.Add(fixedPage);
            List<string> straightfinTitles = new List<string>();
            // The titles list has one entry to match the one element.
            straightfinTitles.Add(string.Empty);
            PrintHelper.PrintElements(straightFin, straightfinTitles, "Basic Geometry", fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }
    }
}
