/*
 * Shows a fixed page fitted to its first child and refits it on every size change. Printing sends
 * two group boxes under the fixed caption "Construction Spec", with no per-grid label entries.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ConstructionSpecsView.xaml
    /// </summary>
    public partial class ConstructionSpecsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Public Methods

        public ConstructionSpecsView()
        {
            InitializeComponent();
            // Resize below calls LoadPage, so the page is refit whenever the view's size changes.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        public void LoadPage()
        {
            // Height follows the first child's desired height exactly, while width only grows to
            // fit that child, so shrinking content keeps the wider page.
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

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> FrameworkElements = new List<FrameworkElement>();
            FrameworkElements.Add(GroupBox1);
            FrameworkElements.Add(GroupBox2);

            List<String> tags = new List<String>();
            // One empty tag for each of the two group boxes, in the same order as the elements.
            tags.Add("");
            tags.Add("");

            PrintHelper.PrintElements(FrameworkElements, tags, "Construction Spec", fixedDocument, paperSize, printableArea, margin, null);

        }
        #endregion

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }
    }
}
