/*
 * A printable tab page that keeps its fixedPage sized to the page's first child. Each size change
 * re-runs LoadPage, and printing hands that single page to PrintHelper with one empty title under
 * the heading "API Sheet".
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
    /// Interaction logic for ApiSheetView.xaml
    /// </summary>
    public partial class ApiSheetView : EDRTabPage, IEDRPrintable
    {
        public ApiSheetView()
        {
            InitializeComponent();
            // Re-measuring on every size change keeps fixedPage in step with the child's latest
            // DesiredSize.
            this.SizeChanged += Resize;
        }

        public void LoadPage()
        {
            // Height always follows the child, but width only grows: a width of 500 with a child
            // of 620 becomes 620, while 700 stays 700. fixedPage must hold at least one child, or
            // Children[0] throws.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if ((fixedPage.Width != double.NaN) && (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width))
            {
                fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
            }
        }
        public void UnloadPage() { }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elements = new List<FrameworkElement>();
            elements.Add(fixedPage);
            List<string> titles = new List<string>();
            // One empty title pairs with the single element in the list.
            titles.Add(string.Empty);
            PrintHelper.PrintElements(elements, titles, "API Sheet", fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }
    }
}
