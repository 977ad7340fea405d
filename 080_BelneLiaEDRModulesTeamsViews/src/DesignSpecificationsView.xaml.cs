/*
 * Printable tab page that sizes its fixed page to fit the first child on every size change. For
 * printing, it passes a single group box to PrintHelper under the title "Design Specification".
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for DesignSpecificationsView.xaml
    /// </summary>
    public partial class DesignSpecificationsView : EDRTabPage, IEDRPrintable
    {
        public DesignSpecificationsView()
        {
            InitializeComponent();

            // Each size change re-runs LoadPage, so the fixed page follows the measured size of
            // its content.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        public void LoadPage() 
        {
            // Height always tracks the first child's desired height, but width only ever grows. If
            // the width is 500 and the child wants 620, the width becomes 620; if the child wants
            // 400, it stays 500. The page must have at least one child.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != Double.NaN)
            {
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        /// <summary>
        /// Nothing is set up by LoadPage that needs releasing here.
        /// </summary>
        public void UnloadPage()
        { 
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea,
            Thickness? margin, bool landscape)
        {
            List<FrameworkElement> fes = new List<FrameworkElement>();
            fes.Add(GroupBox1);

            // PrintHelper receives one header per element, matched to the elements list by
            // position.
            List<string> headers = new List<string>();
            headers.Add(string.Empty);

            // The landscape flag is not passed on; only the paper size, the printable area and the
            // margin reach PrintHelper.
            PrintHelper.PrintElements(fes, headers, "Design Specification", fixedDocument, 
                    paperSize, printableArea, margin);

        }

        void Resize(object sender, EventArgs e) 
        {
            LoadPage();
        }
    }
}
