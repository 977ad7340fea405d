/*
 * Geometry1 tab page that keeps its fixedPage sized to its first child and prints three group
 * boxes. The constructor hooks SizeChanged so that LoadPage runs again on every resize. LoadPage
 * sets fixedPage's height to the child's desired height and widens the page when the child's
 * desired width is larger. PrintElements sends GroupBox1, GroupBox2 and GroupBox3, each with an
 * empty title, to PrintHelper under the view model's TabCaptionDefault.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// This class defines the Geometry1 view.
    /// </summary>
    public partial class Geometry1View  : EDRTabPage, IEDRPrintable
    {
        public Geometry1View()
		{
			InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        #region IEDRPrintable Members

        /// <summary>
        /// Load methods, called when printable content loaded
        /// </summary>
        public void LoadPage()
        {
            // Height follows the first child's measured height every time, so it can shrink or
            // grow, while the width set below can only increase.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
            {
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        /// <summary>
        /// UnLoad methods, called when the printable content in closed
        /// </summary>
        public void UnloadPage()
        {
        }

        #endregion IEDRPrintable Members

        #region IEDRPrintContent Members 

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> printingElements = new List<FrameworkElement>();
            printingElements.Add(this.GroupBox1);
            printingElements.Add(this.GroupBox2);
            printingElements.Add(this.GroupBox3);
            List<string> printingGroupBoxTitle = new List<string>();
            printingGroupBoxTitle.Add("");
            printingGroupBoxTitle.Add("");
            printingGroupBoxTitle.Add("");
            // The DataContext is expected to be a FixedReportViewModel, since TabCaptionDefault is
            // read from it directly.
            PrintHelper.PrintElements(printingElements, printingGroupBoxTitle, (this.DataContext as FixedReportViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin);
        }
        #endregion IEDRPrintContent Members

        /// <summary>
        /// Ignores its arguments and re-applies LoadPage's sizing after each size change.
        /// </summary>
        void Resize(object sender, EventArgs e)
        {
            LoadPage();

        }
    }
}
