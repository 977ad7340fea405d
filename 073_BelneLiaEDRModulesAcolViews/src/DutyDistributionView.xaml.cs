/*
 * Shows the Duty Distribution tab and prints it. SizeChanged is hooked to Resize, which reruns
 * LoadPage. LoadPage gives fixedPage its first child's desired height and grows it to that child's
 * width when it is narrower. PrintElements passes fixedPage itself, not an inner grid, to
 * PrintHelper under the title "Duty Distribution".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVAcolBundleDiagram;
using ATVAcolDrawings;
using BelneLia.EDR.Infrastructure;
using BelneLia.Visualisation.Controls.Plot;
using ATVACDrawings;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Interaction logic for DutyDistributionView.xaml
    /// </summary>
    public partial class DutyDistributionView : EDRTabPage, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintable
    {
        public DutyDistributionView()
        {
            InitializeComponent();

            this.SizeChanged += new System.Windows.SizeChangedEventHandler(this.Resize);
        }

        public void LoadPage()
        {
            // Height is set to the child's height unconditionally, so it can shrink as well as
            // grow; this method only ever raises the width.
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
            frameworkElements.Add(fixedPage);
            // A single empty name pairs with the single element passed to PrintHelper.
            List<string> docNames = new List<string>() { "" };
            PrintHelper.PrintElements(frameworkElements, docNames, "Duty Distribution", fixedDocument, paperSize, printableArea, margin, null);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }
    }
}
