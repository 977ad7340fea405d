/*
 * Shows a tab page whose content sits in a FixedPage named fixedPage. On every size change the
 * page is resized to fit its first child. For printing, the page goes to PrintHelper as a single
 * unnamed element with the caption "API Sheet".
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
    public partial class APISheetView : EDRTabPage, IEDRPrintable,IEDRPrintContent
    {
        #region Constructor

        public APISheetView()
        {
            this.InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        #endregion

        #region IEDRPrintContent

        /// <summary>
        /// Height always follows the first child's DesiredSize, while width only grows to fit it
        /// and never shrinks. fixedPage must hold at least one child, or the Children indexer
        /// throws.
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
            oElementList.Add(fixedPage);

            List<string> oElementNameList = new List<string>();
            oElementNameList.Add(string.Empty);

            // The name list runs parallel to the element list, so the one page gets one empty
            // name. The last argument is passed as null.
            PrintHelper.PrintElements(oElementList, oElementNameList, "API Sheet", fixedDocument, paperSize, printableArea, margin, null);
        }

        #endregion

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
