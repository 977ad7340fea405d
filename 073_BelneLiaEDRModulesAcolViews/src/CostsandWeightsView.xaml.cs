/*
 * Shows the Costs and Weights tab and prints it. The constructor hooks SizeChanged to Resize, so
 * LoadPage runs on every size change. LoadPage sets fixedPage to its first child's desired height
 * and widens it when the child wants more width. PrintElements hands only the grd element to
 * PrintHelper under the title "Costs and Weights".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.Visualisation.Controls.Plot;
using System.Windows.Markup;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.AcolViews
{
    using System.Windows;
    using System.Windows.Documents;

    /// <summary>
    /// Interaction logic for CostsandWeightsView.xaml
    /// </summary>
    public partial class CostsandWeightsView : EDRTabPage, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintable
    {
        public CostsandWeightsView()
        {
            InitializeComponent();

            // Without this hook, fixedPage keeps the size from the last explicit LoadPage call
            // when the tab is resized.
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(this.Resize);
        }

        public void LoadPage()
        {
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;

            if (this.fixedPage.Width != Double.NaN)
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
            List<FrameworkElement> frameworkElements = new List<FrameworkElement>();
            frameworkElements.Add(grd);
            // One document name per element in frameworkElements: here a single empty name for the
            // single grd element.
            List<string> docNames = new List<string>() { "" };
            PrintHelper.PrintElements(frameworkElements, docNames, "Costs and Weights", fixedDocument, paperSize, printableArea, margin, null);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }
    }
}
