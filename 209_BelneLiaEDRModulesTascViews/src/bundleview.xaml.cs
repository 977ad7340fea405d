/*
 * Shows a fixed page sized to its first child and hands that page to the shared print helper.
 * Every size change of the view reruns the sizing, and printing uses the view model's default tab
 * caption with no per-grid label entries.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for BundleView.xaml
    /// </summary>
    public partial class BundleView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public BundleView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        public void LoadPage()
        {
            // The page height always follows the first child's desired height, while the width
            // below is only ever widened to fit that child and never shrunk.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != Double.NaN)
            {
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
            List<FrameworkElement> FrameworkElements = new List<FrameworkElement>();
            List<String> tags = new List<String>();
            FrameworkElements.Add(fixedPage);
            // Tags run parallel to the element list, so the single page gets one empty tag.
            tags.Add("");

            PrintHelper.PrintElements(FrameworkElements, tags, (DataContext as FixedReportViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, null);
        }
        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }
    }
}
