/*
 * Presents the overall summary tab and supports printing it. `LoadPage` and `UnloadPage` do
 * nothing, so no sizing is done before printing. Printing passes the single fixed page with an
 * empty tab name and the fixed caption "Overall Summary" to the shared print helper.
 */
namespace BelneLia.EDR.Modules.TascViews
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.CommonControls;
    using BelneLia.EDR.Infrastructure.Interfaces;

    /// <summary>
    /// Interaction logic for OverallSummaryView.xaml
    /// </summary>
    public partial class OverallSummaryView : EDRTabPage, IEDRPrintable
    {
        public OverallSummaryView()
        {
            this.InitializeComponent();
        }

        #region EDRPrintableMembers

        public void LoadPage()
        {
        }

        public void UnloadPage() { }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            //Get all controls needed to print out
            List<FrameworkElement> frameworkElements = new List<FrameworkElement>();
            List<String> Print_TabName = new List<String>();

            frameworkElements.Add(this.fixedPage);

            // There is one empty tab name, matching the one element printed.
            Print_TabName.Add("");

            PrintHelper.PrintElements(frameworkElements, Print_TabName, "Overall Summary", fixedDocument, paperSize, printableArea, margin, null);
        }

        #endregion

    }
}
