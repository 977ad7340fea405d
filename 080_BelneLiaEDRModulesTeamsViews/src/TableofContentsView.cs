/*
 * A tab page used only for printing: when asked for print content, it adds a table-of-contents
 * page to the document through the shared print helper.
 */
using System.Windows.Controls;
using System.Windows;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows.Documents;



namespace BelneLia.EDR.Modules.TeamsViews
{
    public class TableofContentsView : EDRTabPage, IEDRPrintContent
    {
        public TableofContentsView()
        {

        }
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The landscape flag is not passed on; the helper gets only the paper size, printable
            // area and margin.
            PrintHelper.AddTableOfContentsPage(fixedDocument, paperSize, printableArea, margin);
        }
    }
}
