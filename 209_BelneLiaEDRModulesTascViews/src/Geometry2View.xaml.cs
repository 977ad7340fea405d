/*
 * Geometry 2 tab page whose only code-behind task is printing. PrintElements passes GroupBox1,
 * GroupBox2 and GroupBox3, each with an empty title, to PrintHelper under the fixed title
 * "Geometry 2".
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    public partial class Geometry2View : EDRTabPage,  IEDRPrintContent
    {
        public Geometry2View()
        {
            InitializeComponent();
        }

        #region IEDRPrintContent Members

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> printingElements = new List<FrameworkElement>();
            List<string> printingGroupBoxTitle = new List<string>();
            // The element list and title list are filled in step, one empty title per group box,
            // so both hold three entries in the same order.
            printingElements.Add(this.GroupBox1);
            printingElements.Add(this.GroupBox2);
            printingElements.Add(this.GroupBox3);
            printingGroupBoxTitle.Add("");
            printingGroupBoxTitle.Add("");
            printingGroupBoxTitle.Add("");
            PrintHelper.PrintElements(printingElements, printingGroupBoxTitle, "Geometry 2", fixedDocument, paperSize, printableArea, margin);
        }
        #endregion IEDRPrintContent Members
    }
}
