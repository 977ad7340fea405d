/*
 * Sizes a fixed page to fit its first child and prints one group box under a fixed title. Every
 * size change reruns LoadPage, so the page keeps following the child's measured size.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for NozzleClearancesView.xaml
    /// </summary>
    public partial class NozzleClearancesView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, IEDRPrintable
    {
        public NozzleClearancesView()
        {
            InitializeComponent();
            this.SizeChanged += Resize;
        }

        /// <summary>
        /// Height always takes the first child's desired height, while width is only ever widened:
        /// a width of 300 with a child wanting 420 becomes 420, and a later desired width of 200
        /// leaves it at 420. The page must have at least one child, or the index throws.
        /// </summary>
        public void LoadPage()
        {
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
        
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> ele = new List<FrameworkElement>();
            ele.Add(GroupBox1);

            List<string> capList = new List<string>();
            capList.Add(string.Empty);

            // The title is a fixed string, and null is passed where MDMTView passes per-grid extra
            // print information.
            PrintHelper.PrintElements(ele, capList, "Nozzle Clearances", fixedDocument, paperSize, printableArea, margin, null);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

    }
}
