/*
 * Tab page that prints its two group boxes by handing them to the shared print helper as separate
 * elements, under the tab caption taken from the report view model in its data context.
 */
using BelneLia.EDR.Infrastructure;
using System.Collections.Generic;
using PrintHelper = BelneLia.EDR.Infrastructure.PrintHelper;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ProgramOptions2View.xaml
    /// </summary>
    public partial class ProgramOptions2View : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintContent
    {
        public ProgramOptions2View()
        {
            this.InitializeComponent();
        }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize, System.Windows.Rect printableArea, System.Windows.Thickness? margin, bool landscape)
        {
            //two print Elements having two captions
            List<System.Windows.FrameworkElement> printElements = new List<System.Windows.FrameworkElement>() { GroupBox1, GroupBox2 };
            // Kept the same length as printElements, with one caption entry per element even
            // though every entry is empty.
            List<string> captionElements = new List<string>() { "", "" };

            // captions are part of the element, so no need for additional captions  
            PrintHelper.PrintElements(printElements, captionElements,
                                      (DataContext as FixedReportViewModel).TabCaptionDefault,
                                      fixedDocument, paperSize, printableArea, margin);
        }
    }
}
