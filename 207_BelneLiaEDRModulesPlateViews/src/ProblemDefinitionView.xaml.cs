/*
 * Shows the problem definition tab page and refits its fixed page to that page's first child after
 * each size change. Printing does not send the whole page: it sends the three groups
 * grpDescription, grpAppOptions and grpProData to PrintHelper as separate elements, with empty
 * headers, under the title "Problem Definition".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Interaction logic for ProblemDefinitionView.xaml
    /// </summary>
    public partial class ProblemDefinitionView: EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public ProblemDefinitionView()
        {
            this.InitializeComponent();
            this.SizeChanged += this.Resize;
        }

        public void LoadPage()
        {
            // Height follows the child's desired height on every call, so it can shrink; width is
            // only raised to fit the child, never reduced.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            if (this.fixedPage.Width != double.NaN && this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
            {
                this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
            }
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementList = new List<FrameworkElement>();
            // The groups are listed in this order, so they reach PrintHelper in this order instead
            // of as the single fixedPage used on screen.
            elementList.Add(this.grpDescription);
            elementList.Add(this.grpAppOptions);
            elementList.Add(this.grpProData);
            List<string> headersList = new List<string>();
            // There are three empty headers, one per group in the same order, so the two lists
            // stay paired by position.
            headersList.Add(string.Empty);
            headersList.Add(string.Empty);
            headersList.Add(string.Empty);
            string documentTitle = "Problem Definition";
            PrintHelper.PrintElements(elementList, headersList, documentTitle, fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, EventArgs e)
        {
            // Runs on every SizeChanged, so the fixed page follows the child's current desired
            // size.
            this.LoadPage();
        }
    }
}
