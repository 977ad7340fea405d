/*
 * Shows the costs and weights page and resizes its fixedPage from the first child's measured size
 * whenever the view changes size. It prints that whole fixedPage as one element titled
 * "Costs/Weights".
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
    /// Interaction logic for CostsWeightsView.xaml
    /// </summary>
    public partial class CostsWeightsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public CostsWeightsView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);

        }

        /// <summary>
        /// Sets the height to the first child's desired height and widens the width to the desired
        /// width, never narrowing it. Children[0] must exist.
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

            // The fixedPage itself is printed, at whatever size the last LoadPage call left it,
            // with a single blank caption.
            elems.Add(this.fixedPage);
            labels.Add("");

            PrintHelper.PrintElements(elems, labels, "Costs/Weights", fixedDocument, paperSize, printableArea, margin);
        }

        void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
