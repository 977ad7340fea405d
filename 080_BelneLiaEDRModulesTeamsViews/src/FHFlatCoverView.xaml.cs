/*
 * Shows two group boxes on a tab page and can print them. SizeChanged calls Resize, which re-runs
 * LoadPage. LoadPage fits the fixed page's height to its first child's measured height and widens
 * the page if that child is wider. Printing sends both boxes to PrintHelper under the heading "FH
 * Flat Cover".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public partial class FHFlatCoverView : EDRTabPage, Infrastructure.Interfaces.IEDRPrintable
    {
        public FHFlatCoverView()
        {
            InitializeComponent();

            SizeChanged += Resize;
        }

        public void LoadPage()
        {
            // The height comes from the first child only, so that child must exist and have been
            // measured.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            if (fixedPage.Width != double.NaN)
            {
                // The page widens to fit the child but never shrinks.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var fes = new List<FrameworkElement> { GroupBox1, GroupBox2 };

            // One empty title for each of the two printed boxes.
            var titles = new List<string> { "", "" };

            PrintHelper.PrintElements(fes, titles, "FH Flat Cover", fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
