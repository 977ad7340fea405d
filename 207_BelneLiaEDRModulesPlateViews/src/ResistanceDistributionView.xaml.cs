/*
 * Shows the resistance distribution tab page, with the same sizing and printing steps as the
 * overall performance view. Each resize refits the fixed page to that page's first child. Printing
 * sends the fixed page and d1, each with an empty header, under the title "Resistance
 * Distribution".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;
using System.Windows.Markup;


namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Interaction logic for ResistanceDistributionView.xaml
    /// </summary>
    public partial class ResistanceDistributionView: EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public ResistanceDistributionView()
        {
            this.InitializeComponent();
            this.SizeChanged += this.Resize;
        }

        public void LoadPage()
        {
            // Height is replaced on every call, so unlike width it can shrink as well as grow.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            // For example, a page 800 wide with a child wanting 650 stays at 800, while a child
            // wanting 900 widens it to 900.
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
            // fixedPage goes first and d1 second, and the headers added below are matched to them
            // by position.
            elementList.Add(this.fixedPage);
            elementList.Add(this.d1);
            headersList.Add(string.Empty);
            headersList.Add(string.Empty);

            PrintHelper.PrintElements(elementList, headersList, "Resistance Distribution", fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, EventArgs e)
        {
            this.LoadPage();
        }
    }
}
