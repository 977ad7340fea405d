/*
 * Shows the thermosiphon and kettle sections on a fixed page. The page resizes itself to its first
 * child's desired size whenever the view's size changes. For printing, the view hands its
 * Thermosiphons and Kettles elements to PrintHelper under the view model's default tab caption.
 */
using BelneLia.EDR.Infrastructure;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ThermosiphonsandKettlesView.xaml
    /// </summary>
    public partial class ThermosiphonsandKettlesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ThermosiphonsandKettlesView()
        {
            this.InitializeComponent();
            SizeChanged += new SizeChangedEventHandler(Resize);
        }
        
        #region iproxyable Members

        public void LoadPage()
        {
            // fixedPage must have at least one child. Height follows that child's desired height
            // exactly, but width only grows to the child's desired width and is never reduced
            // here.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            if (fixedPage.Width != double.NaN)
            {
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
            }
        }

        public void UnloadPage()
        {
        }

        #endregion iproxyable Members

        #region IEDRPrintContent Members

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea,
            Thickness? margin, System.Boolean landscape)
        {
            // These two lists are parallel: each element is printed with the heading at the same
            // index, and here both headings are empty strings.
            var tabName = new List<FrameworkElement>();
            var tabHeadingList = new List<string>();

            tabName.Add(this.Thermosiphons);
            tabName.Add(this.Kettles);

            tabHeadingList.Add(string.Empty);
            tabHeadingList.Add(string.Empty);
            // DataContext must be a FixedReportViewModel, because its TabCaptionDefault is used as
            // the caption.
            PrintHelper.PrintElements(tabName, tabHeadingList,
                (DataContext as FixedReportViewModel).TabCaptionDefault,
                fixedDocument,
                paperSize,
                printableArea,
                margin);
        }

        #endregion

        private void Resize(Object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
