/*
 * Shows the construction specifications page and keeps its fixedPage sized to the first child's
 * measured size on every resize. It prints the materials group under the heading "Construction
 * Specs".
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
    /// Interaction logic for ConstructionSpecsView.xaml
    /// </summary>
    public partial class ConstructionSpecsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public ConstructionSpecsView()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);

        }

        /// <summary>
        /// Height is always copied from Children[0].DesiredSize, so fixedPage needs at least one
        /// child. Width only grows: a width of 400 with a desired width of 520 becomes 520, and 600
        /// stays 600. An unset NaN width stays NaN because any comparison with NaN is false.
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

        /// <summary>
        /// Only grpMaterials is printed, with one empty caption.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elems = new List<FrameworkElement>();
            elems.Add(this.grpMaterials);
            List<string> labels = new List<string>();
            labels.Add(string.Empty);
            string outputChoice = "Construction Specs";
            PrintHelper.PrintElements(elems, labels, outputChoice, fixedDocument, paperSize, printableArea, margin);
        }

        void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
