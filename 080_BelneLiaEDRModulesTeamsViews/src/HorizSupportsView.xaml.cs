/*
 * Lays out a tab page that holds a fixed page and prints its GroupBox1. LoadPage sizes the fixed
 * page from the desired size of its first child. It runs again through Resize on every size
 * change. PrintElements hands GroupBox1 to PrintHelper under the "Horiz. Supports" title.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;


namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for HorizSupportsView.xaml
    /// </summary>
    public partial class HorizSupportsView : EDRTabPage, IEDRPrintable
    {
        public HorizSupportsView()
        {
            InitializeComponent();
            SizeChanged += Resize;
        }

        public void LoadPage()
        {
            // Height always follows the first child, so the page can shrink as well as grow;
            // Children must hold at least one element.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            if (this.fixedPage.Width != double.NaN)
                if (this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
                {
                    // Width only grows. For example, a page 400 wide with a child wanting 520
                    // becomes 520, while a page already 600 wide stays 600.
                    this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
                }
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var diagramAndGrid = new List<FrameworkElement>();
            diagramAndGrid.Add(GroupBox1);

            var description = new List<string>();
            // PrintHelper receives element and description lists in parallel, so each printed
            // element gets one entry here.
            description.Add(string.Empty);
            PrintHelper.PrintElements(diagramAndGrid, description, "Horiz. Supports", fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

    }
}
