/*
 * Heat transfer coefficient tab page that sizes its fixedPage to its content and prints that page.
 * LoadPage runs again on every SizeChanged. It sets fixedPage's height to the first child's
 * desired height and raises the page width to the child's desired width when the page is narrower.
 * PrintElements sends fixedPage itself, with one empty title, to PrintHelper under the
 * FixedReportViewModel's TabCaptionDefault.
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
	/// This class defines the Heat Transfer Coefficient view.
	/// </summary>
	public partial class HeatTransferCoefficientsView : EDRTabPage, IEDRPrintable
	{
        public HeatTransferCoefficientsView()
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
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
            {
                // Width only grows: a 500-wide page with a 640-wide child becomes 640, while a
                // 700-wide page stays 700.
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
            // The whole fixedPage is printed as a single element, paired with one empty title.
            printingElements.Add(this.fixedPage);
            List<string> printingGroupBoxTitle = new List<string>();
            printingGroupBoxTitle.Add("");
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
