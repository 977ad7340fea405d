using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// This class views NozzlesHeaders XAML 
    /// </summary>
    public partial class NozzlesHeadersView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public NozzlesHeadersView()
        {
            // Page size depends on measured content, so it is recomputed on every resize rather
            // than once here.
            this.InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }
        #endregion

        #region EDRTabPage Members
        
        /// <summary>
        /// LoadPage
        /// </summary>
        public  void LoadPage()
        {
            // Make sure the page height is individual to content
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            // Make sure the page width is greater than or equal to print width
            if (fixedPage.Width != Double.NaN)
            {
                // Only grows the page to the content width; a wider page is never narrowed.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    // Children[0] must exist, so this throws if the fixed page has no content yet.
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        /// <summary>
        /// UnloadPage
        /// </summary>
        public void UnloadPage()
        {
        }
        #endregion

        #region IEDRPrintable Members

        /// <summary>
        /// Print Member
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The whole fixed page is printed as a single element with an empty label.
            List<FrameworkElement> l = new List<FrameworkElement>();
            l.Add(this.fixedPage);

            List<string> labels = new List<string>();
            labels.Add("");

            // Null header info means no frozen rows or columns are repeated across printed pages.
            BelneLia.EDR.Infrastructure.PrintHelper.PrintElements(l, labels, "Nozzles/Headers", fixedDocument, paperSize, printableArea, margin, null);
        }

        /// <summary>
        /// This procedure is called when the frame is resized
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Resize(object sender, EventArgs e)
        {
            // Size change only triggers a re-measure of the fixed page; the event data is ignored.
            this.LoadPage();
        }
        #endregion
    }
}
