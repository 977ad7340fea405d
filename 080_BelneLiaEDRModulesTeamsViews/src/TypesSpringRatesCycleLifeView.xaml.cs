/*
 * Code-behind for a printable tab page. It keeps its fixed page sized to the first child on every
 * size change and sends GroupBox1 and GroupBox2 to the shared print helper under the title
 * "Type/Spring rates/Cycle life".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for TypeSpringratesCyclelifeView.xaml
    /// </summary>
    public partial class TypeSpringratesCyclelifeView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public TypeSpringratesCyclelifeView()
        {
            InitializeComponent();
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(Resize);
        }

        public void LoadPage()
        {
            // The first child's desired height from the last measure always sets the page height,
            // and an empty Children collection makes this index throw.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)  //If Width is set
            {
                // The page is widened to the child's desired width but never narrowed, so a width
                // of 300 against a desired width of 450 becomes 450.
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
            List<FrameworkElement> contentToPrint = new List<FrameworkElement>();
            // The order here sets the print order, and each group box gets a matching empty
            // description below.
            contentToPrint.Add(GroupBox1);
            contentToPrint.Add(GroupBox2);
            List<String> Description = new List<string>();
            Description.Add(string.Empty);
            Description.Add(string.Empty);
            PrintHelper.PrintElements(contentToPrint, Description, "Type/Spring rates/Cycle life", fixedDocument, paperSize, printableArea, margin, null);
        }

        /// <summary>
        /// Resize event handler to resize the fixed page on abrupt resize
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Resize(object sender, EventArgs e)
        {
            // Size changes reuse the same fitting logic as LoadPage, so any later change there
            // also applies on resize.
            LoadPage();
        }
    }
}
