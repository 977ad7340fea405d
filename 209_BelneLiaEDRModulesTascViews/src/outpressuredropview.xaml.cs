/*
 * Hosts a printable report page. Each size change refits its fixed page to the measured size of
 * the first child. Printing passes that one page to PrintHelper under the view model's default tab
 * caption.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    ///  code behind for OutPressureDropView.xaml
    /// </summary>
    public partial class OutPressureDropView : EDRTabPage, IEDRPrintable
    {
        #region Constructor
        
        public OutPressureDropView()
        {
            InitializeComponent();
            this.SizeChanged += Resize;
        }
        #endregion Constructors

        #region IPrintable
        public void LoadPage()
        {
            // Height tracks the child's desired height in both directions, while the width below
            // only grows to fit the child.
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
        /// No cleanup is needed on unload.
        /// </summary>
        public void UnloadPage()
        {
        }
        
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> lstFrameWorkElements = new List<FrameworkElement>();
            List<string> nameOfRange = new List<string>();
            lstFrameWorkElements.Add(fixedPage);
            nameOfRange.Add("");
            // Prints one element with an empty range name, using the caption from a
            // FixedReportViewModel data context and no value for the final argument.
            PrintHelper.PrintElements(lstFrameWorkElements, nameOfRange,(DataContext as FixedReportViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, null);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Resize
        /// </summary>
        private void Resize(object sender, EventArgs e)
        {
            // Refitting on resize keeps the page matched to its child; a child 600 wide and 300
            // high on a 500-wide page gives a page 600 by 300.
            this.LoadPage();
        }
        #endregion
    }
}
