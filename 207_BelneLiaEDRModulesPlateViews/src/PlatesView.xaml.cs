/*
 * Shows the plates tab page, refits its fixed page to that page's first child on every resize, and
 * prints that single page through PrintHelper under the title "Plates".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Markup;
using BelneLia.EDR.Infrastructure;


namespace BelneLia.EDR.Modules.PlateViews
{
    public partial class PlatesView: EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public PlatesView()
        {
            this.InitializeComponent();
            this.SizeChanged += this.Resize;
        }

        public void LoadPage()
        {
            // Children[0] must exist. Height comes from its measured DesiredSize, which WPF
            // reports as zero before the first measure pass.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            if (this.fixedPage.Width != double.NaN && this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
            {
                // Width is raised to the child's desired width but never lowered here, so a page
                // that was widened stays wide after the child shrinks.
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
            // The header list holds one entry for the single element, matched by position.
            headersList.Add(string.Empty);

            PrintHelper.PrintElements(elementList, headersList, "Plates", fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }
    }
}
