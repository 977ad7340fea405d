/*
 * Shows the duty distribution page. A SizeChanged handler reruns LoadPage so fixedPage tracks its
 * first child's measured size, and PrintElements sends that fixedPage to PrintHelper under the
 * heading "Duty Distribution".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;


namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Interaction logic for DutyDistributionView.xaml
    /// </summary>
    public partial class DutyDistributionView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public DutyDistributionView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);

        }

        /// <summary>
        /// Height follows Children[0].DesiredSize.Height exactly. Width is raised to the desired
        /// width only when smaller, so a NaN width is left unchanged.
        /// </summary>
        public void LoadPage()
        {
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
            {
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
            }

        }
        public void UnloadPage()
        {
            //Nothing
        }

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elems = new List<FrameworkElement>();
            List<string> labels = new List<string>();

            // One element and one empty caption, matched by position. The page prints at the size
            // LoadPage last gave it.
            elems.Add(this.fixedPage);
            labels.Add("");

            PrintHelper.PrintElements(elems, labels, "Duty Distribution", fixedDocument, paperSize, printableArea, margin);
        }

        void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
