/*
 * Shows the overall performance tab page, keeps its fixed page fitted to that page's first child,
 * and prints the page together with the element d1. The constructor hooks SizeChanged, so every
 * resize reruns LoadPage through Resize. PrintElements builds two parallel lists, one of elements
 * and one of headers, and passes them with the title "Overall Performance" to PrintHelper.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PlateViews
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Markup;

    /// <summary>
    /// Interaction logic for OverallPerformanceView.xaml
    /// </summary>
    public partial class OverallPerformanceView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public OverallPerformanceView()
        {
            this.InitializeComponent();
            this.SizeChanged += this.Resize;
        }

        public void LoadPage()
        {
            // Height is taken from the first child's DesiredSize, which comes from the child's
            // last measure pass. Children must hold at least one element.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            // Width only ever grows here. For example, a width of 600 with a child wanting 750
            // becomes 750, while a child wanting 500 leaves the width at 600.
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
            List<string> headersList = new List<string>();
            elementList.Add(this.fixedPage);
            elementList.Add(this.d1);
            // There is one empty header per element, so both lists have two entries matched by
            // position.
            headersList.Add(string.Empty);
            headersList.Add(string.Empty);

            PrintHelper.PrintElements(elementList, headersList, "Overall Performance", fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }
    }
}
