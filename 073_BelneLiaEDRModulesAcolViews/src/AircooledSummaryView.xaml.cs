/*
 * Displays the aircooled summary tab inside a FixedPage named fixedPage. A SizeChanged handler
 * refits the page to its first child's desired size. Printing sends that page alone to PrintHelper
 * under the caption "Aircooled Summary".
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.AcolViews
{
    public partial class AircooledSummaryView : EDRTabPage, IEDRPrintContent
    {
        #region Constructor
        public AircooledSummaryView()
        {
            this.InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        #endregion

        #region IEDRPrintContent

        /// <summary>
        /// Uses the first child's last measured DesiredSize: height is copied outright, and width
        /// is raised only when the page is narrower. A page with no children makes Children[0]
        /// throw.
        /// </summary>
        public void LoadPage()
        {
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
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
            List<FrameworkElement> oElementList = new List<FrameworkElement>();
            List<string> oElementNameList = new List<string>();

            // One element and one name are added together so the two lists stay the same length;
            // the name is left empty.
            oElementList.Add(fixedPage);
            oElementNameList.Add("");

            PrintHelper.PrintElements(oElementList, oElementNameList, "Aircooled Summary", fixedDocument, paperSize, printableArea, margin, null);
        }

        #endregion

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
