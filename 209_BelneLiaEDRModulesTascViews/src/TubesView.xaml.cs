/*
 * Presents the tubes tab as a fixed page that resizes to its first child's desired size each time
 * the view's size changes. For printing, it passes that whole page to PrintHelper as one element
 * under the view model's default tab caption.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Drawing;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Printing;
using System.Windows.Xps;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Resources;
using System.Windows.Xps.Packaging;
using BelneLia.EDR.Infrastructure.Utility;
using ATVInterfacesVB;


namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for TubesView.xaml
    /// </summary>
    public partial class TubesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TubesView()
        {
            InitializeComponent();
            SizeChanged += new SizeChangedEventHandler(Resize);
        }      
       
       
        #region iproxyable Members

        public void LoadPage()
        {
            // fixedPage must have at least one child. Height follows that child's desired height,
            // while width can grow to its desired width but is never reduced here. A page that has
            // been widened therefore stays wide.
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
            var tabName = new List<FrameworkElement>();
            var tabHeadingList = new List<string>();

            // The whole fixedPage is printed as one element, paired with the single empty heading
            // at the same index.
            tabName.Add(fixedPage);

            tabHeadingList.Add(string.Empty);
            // DataContext must be a FixedReportViewModel, because its TabCaptionDefault supplies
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
