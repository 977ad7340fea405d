using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for OutThermosiphonPipingView.xaml.
    /// </summary>
    public partial class OutThermosiphonPipingView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OutThermosiphonPipingView"/> class.
        /// </summary>
        public OutThermosiphonPipingView()
        {
            InitializeComponent();
            this.SizeChanged += this.Resize;
        }

        /// <summary>
        /// Load page.
        /// </summary>
        public void LoadPage()
        {
            // The page height follows the desired height of its first child, so the page must have
            // at least one child.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;

            // NaN never compares equal to anything, so this check is always true. A NaN Width then
            // fails the < test, so an automatic width is left as it is.
            if (this.fixedPage.Width != double.NaN)
            {
                // The width only grows to fit the first child and never shrinks.
                if (this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
                {
                    this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        /// <summary>
        /// Unload page.
        /// </summary>
        public void UnloadPage()
        {
        }

        #region Methods

        /// <summary>
        /// Print method.
        /// </summary>
        /// <param name="fixedDocument">The fixed document.</param>
        /// <param name="paperSize">The paper page size.</param>
        /// <param name="printableArea">Printable area.</param>
        /// <param name="margin">The page Margins.</param>
        /// <param name="landscape">Landscape(T/F).</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> controlsToPrint = new List<FrameworkElement>();
            List<string> captionList = new List<string>();
            controlsToPrint.Add(this.fixedPage);

            captionList.Add(string.Empty);
            // The call throws if DataContext is not a FixedReportViewModel.
            PrintHelper.PrintElements(controlsToPrint, captionList, (this.DataContext as FixedReportViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin);
        }

        private void Resize(object sender, EventArgs e)
        {
            // Each size change refits the fixed page to its content.
            this.LoadPage();
        }

        #endregion
    }
}
