/*
 * Shows one group box on a tab page and can print it. The constructor hooks SizeChanged to Resize,
 * so each size change re-runs LoadPage. LoadPage sets the fixed page's height from its first
 * child's measured size and widens the page when that child needs more room. Printing passes the
 * group box to PrintHelper under the heading "Exp Joint".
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
    public partial class ExpJointView : EDRTabPage, Infrastructure.Interfaces.IEDRPrintable
    {
        public ExpJointView()
        {
            InitializeComponent();

            SizeChanged += Resize;
        }

        public void LoadPage()
        {
            // The height always tracks the first child's DesiredSize, so the page must hold at
            // least one child or indexing Children[0] throws.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            if (fixedPage.Width != double.NaN)
            {
                // Width only ever grows here: a page already wider than its child keeps its width.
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
            var fes = new List<FrameworkElement> { GroupBox1 };

            // One title entry per printed element, left empty.
            var titles = new List<string> { "" };

            PrintHelper.PrintElements(fes, titles, "Exp Joint", fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
