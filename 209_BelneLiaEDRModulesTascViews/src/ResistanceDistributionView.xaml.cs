/*
 * Tab page whose content sits in a fixed page that is sized to fit its first child. The sizing
 * runs when it is requested through the printable interface and again on every size change of the
 * view. Printing sends that fixed page to the shared print helper as a single element with an
 * empty caption, under the tab caption from the report view model.
 */
using BelneLia.EDR.Infrastructure;
using PrintHelper = BelneLia.EDR.Infrastructure.PrintHelper;
using System.Windows;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ResistanceDistributionView.xaml
    /// </summary>
    public partial class ResistanceDistributionView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintable, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintContent
    {
        public ResistanceDistributionView()
        {
            this.InitializeComponent();
            // Every size change reruns LoadPage, so the fixed page keeps tracking its content.
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(Resize);
        }

        public void LoadPage()
        {
            // Height copies the first child's measured desired size, so it relies on a layout pass
            // having run and on the page having at least one child.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            if (fixedPage.Width != double.NaN)
            {
                // Width only ever grows. For example, 400 with a 520-wide child becomes 520, while
                // 600 stays 600.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, Thickness? margin, bool landscape)
        {
            List<System.Windows.FrameworkElement> printElements = new List<System.Windows.FrameworkElement>();
            List<string> captionElements = new List<string>();
            // The whole fixed page is printed as one element with one empty caption.
            printElements.Add(fixedPage);
            captionElements.Add("");
            PrintHelper.PrintElements(printElements, captionElements, (DataContext as FixedReportViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }        
    }
}
