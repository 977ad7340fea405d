/*
 * Geometry 3 tab page that prints its two group boxes through PrintHelper under the fixed title
 * "Geometry 3".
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
    public partial class Geometry3View : EDRTabPage, IEDRPrintContent
    {
        public Geometry3View()
        {
            InitializeComponent();
        }
        #region IEDRPrintContent Members

        /// <summary>
        /// Paper size, printable area and margin pass through unchanged and landscape is not used.
        /// Each group box gets an empty title at the same position in the title list.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> printingElements = new List<FrameworkElement>();
            List<string> printingGroupBoxTitle = new List<string>();
            printingElements.Add(this.GroupBox1);
            printingElements.Add(this.GroupBox2);
            printingGroupBoxTitle.Add("");
            printingGroupBoxTitle.Add("");
            PrintHelper.PrintElements(printingElements, printingGroupBoxTitle, "Geometry 3", fixedDocument, paperSize, printableArea, margin);
        }
        #endregion IEDRPrintContent Members
    }
}
