/*
 * Presents the circular tubes and fins tab in a FixedPage named fixedPage. Each resize reapplies
 * the first child's desired size to the page. The page is printed by PrintHelper as one unnamed
 * element titled "Circular Tubes/Fins".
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
    public partial class CircularTubesFinsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Constructor

        public CircularTubesFinsView()
        {
            this.InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }

        #endregion

        #region IEDRPrintContent

        /// <summary>
        /// Page height tracks the first child exactly, but width can only widen. For example, a
        /// 500-wide page with a 620-wide child becomes 620, while a 700-wide page stays 700.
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
            oElementNameList.Add("");

            // PrintHelper receives the single-item element and name lists, the caption, and the
            // paper and margin values.
            PrintHelper.PrintElements(oElementList, oElementNameList, "Circular Tubes/Fins", fixedDocument, paperSize, printableArea, margin, null);
        }

        #endregion

        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
