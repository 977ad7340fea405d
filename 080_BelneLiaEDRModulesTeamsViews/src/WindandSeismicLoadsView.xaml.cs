using System;
using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Wind and Seismic Loads view.
    /// </summary>
    public partial class WindandSeismicLoadsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        /// <summary>
        /// Initializes new instance of WindandSeismicLoadsView class.
        /// </summary>
        public WindandSeismicLoadsView()
        {
            InitializeComponent();
            // Every size change re-runs LoadPage so the fixed page keeps tracking its content's
            // measured size.
            SizeChanged += Resize;
        }

        /// <summary>
        /// Sets the page to its original layout.
        /// </summary>
        public void LoadPage()
        {
            // The page height follows the first child's measured height, so content that grows is
            // not clipped on screen or in print.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            // A NaN width means the page sizes itself; only an explicit width is checked against
            // the content.
            if (!double.IsNaN(fixedPage.Width))
            {
                // The width only ever grows here, so content wider than the set width is never cut
                // off and a narrower layout keeps its width.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        /// <summary>
        /// Unloads the page.
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Prints the elements to the specified fixed
        /// document.
        /// </summary>
        /// <param name="fixedDocument">Document to add the page contents
        /// to.</param>
        /// <param name="paperSize">Size of the paper to print on.</param>
        /// <param name="printableArea">Actual area that can be printed
        /// too.</param>
        /// <param name="margin">Margin of the page.</param>
        /// <param name="landscape">Indicates if the document needs to be
        /// printed in landscape layout.</param>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> fElements = new List<FrameworkElement>();
            fElements.Add(fixedPage);
            List<string> headerText = new List<string>();
            // PrintHelper pairs header text with elements by position, so this list needs one
            // entry per element in fElements.
            headerText.Add(string.Empty);
            PrintHelper.PrintElements(fElements, headerText, "Wind and Seismic Loads", fixedDocument, paperSize,
             printableArea, margin);
        }

        /// <summary>
        /// Occurs when areas size -  changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
    }
}
