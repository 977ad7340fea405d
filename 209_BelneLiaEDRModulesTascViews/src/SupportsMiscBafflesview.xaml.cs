/*
 * Shows a fixed page sized to its first child and prints that page as a single element. LoadPage
 * sets the page height to the child's desired height and widens the page when the child is wider.
 * SizeChanged calls LoadPage, so the sizing follows every resize. PrintElements hands the page to
 * PrintHelper with an empty caption, using the report view model's default tab caption as the
 * title.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for SupportsMiscBafflesView.xaml
    /// </summary>
    public partial class SupportsMiscBafflesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region ctor
        public SupportsMiscBafflesView()
        {
            InitializeComponent();

            this.SizeChanged += Resize;
        }
        #endregion

        #region EDRPage

        public void LoadPage()
        {
            // Children[0] must exist; DesiredSize reflects the last measure pass, so the height
            // tracks the current layout.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            // The width only grows here: a child 500 wide against a page 400 wide makes the page
            // 500, while a narrower child leaves the width as it is.
            if (this.fixedPage.Width != double.NaN && this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
            {
                this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
            }
        }

        public void UnloadPage()
        {
        }
        #endregion

        #region Print Elements
        /// <summary>
        /// The landscape flag is not passed on to PrintHelper.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<string> captions = new List<string>();

            elements.Add(fixedPage);
            captions.Add("");

            PrintHelper.PrintElements(elements, captions, (this.DataContext as FixedReportViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, null);
        }
        #endregion

        #region Private Methods
        private void Resize(object sender, System.EventArgs e)
        {
            this.LoadPage();
        }
        #endregion
    }
}
