/*
 * Shows a flow analysis tab whose fixed page is refitted to its first child on each size change.
 * Printing does not use that page: it sends two bordered sections, Border1 and Border2, to
 * PrintHelper as separate elements. It also passes the tab caption from the FixedReportViewModel
 * in the DataContext.
 */
namespace BelneLia.EDR.Modules.TascViews
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Windows.Markup;
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.EDR.Infrastructure.CommonControls;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Resources;
    using System.Resources;
    using System.Windows.Threading;
    using BelneLia.EDR.Infrastructure;
    using System.Printing;

    /// <summary>
    /// FlowAnalysisView.xaml 的互動邏輯
    /// </summary>
    public partial class FlowAnalysisView : EDRTabPage, IEDRPrintable
    {
        public FlowAnalysisView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        public void LoadPage()
        {
            // Takes the first child's measured desired height, so the page follows its content up
            // or down.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;

            // Double.Equals matches NaN, so an unset width is left as is. A set width is raised to
            // the child's width when it is smaller.
            if (!this.fixedPage.Width.Equals(double.NaN))
            {
                if (this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
                {
                    this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
                }
            }      
        }

        public void UnloadPage()
        {
            
        }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elementsToPrint = new List<FrameworkElement>();
            List<string> pageCaption = new List<string>();

            // Border1 and Border2 are printed in this order. Each is paired with an empty caption
            // at the same index, keeping both lists the same length.
            elementsToPrint.Add(this.Border1);
            elementsToPrint.Add(this.Border2);
            pageCaption.Add(string.Empty);
            pageCaption.Add(string.Empty);

            PrintHelper.PrintElements(elementsToPrint, pageCaption, (this.DataContext as FixedReportViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

    }
}
