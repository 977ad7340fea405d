/*
 * Code-behind for a printable tab page. A SizeChanged handler reruns LoadPage to fit the fixed
 * page to its first child, and PrintElements sends the single GroupBox1 to the shared print helper
 * titled "Vert. Supports".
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
    /// Interaction logic for VertSupportsView.xaml
    /// </summary>
    public partial class VertSupportsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        public VertSupportsView()
        {
            InitializeComponent();
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(Resize);
        }

        public void LoadPage()
        {
            // The height is copied from the first child's desired size, which reflects the most
            // recent measure pass.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)  //If Width is set
            {
                // The width is only raised, never lowered: 200 against a desired width of 260
                // becomes 260, while 300 stays 300.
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
            // Only one element is printed, so exactly one empty description is added to keep the
            // lists paired.
            contentToPrint.Add(GroupBox1);
            List<String> Description = new List<string>();
            Description.Add(string.Empty);
            PrintHelper.PrintElements(contentToPrint, Description, "Vert. Supports", fixedDocument, paperSize, printableArea, margin, null);
        }

        /// <summary>
        /// Resize event handler to resize the fixed page on abrupt resize
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
