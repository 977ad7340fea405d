/*
 * Shows the geometry page and reruns LoadPage on every size change to fit fixedPage to its first
 * child's measured size. It prints three group boxes under the heading "Geometry".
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
    /// Interaction logic for GeometryView.xaml
    /// </summary>
    public partial class GeometryView : EDRTabPage, IEDRPrintContent
    {
        public GeometryView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);

        }

        /// <summary>
        /// Needs at least one child in fixedPage. Height is set from that child every time, while
        /// width is only increased, for example from 300 to 450 when the child wants 450.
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
            // Print order is grpExchConfig, grpPlate, then grpNozzles, each paired by position
            // with one empty caption below.
            List<FrameworkElement> elems = new List<FrameworkElement>();
            elems.Add(this.grpExchConfig);
            elems.Add(this.grpPlate);
            elems.Add(this.grpNozzles);

            List<string> labels = new List<string>();
            labels.Add(string.Empty);
            labels.Add(string.Empty);
            labels.Add(string.Empty);

            string outputChoice = "Geometry";
            PrintHelper.PrintElements(elems, labels, outputChoice, fixedDocument, paperSize, printableArea, margin);
        }

        void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
