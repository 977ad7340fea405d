using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for SpecificationsView.xaml
    /// </summary>
    public partial class SpecificationsView : EDRTabPage, IEDRPrintable
    {

        #region Constructor

        /// <summary>
        /// Construtor
        /// </summary>
        public SpecificationsView()
        {
            InitializeComponent();
            // Every size change re-fits the page to the content, so a later print uses current
            // dimensions.
            this.SizeChanged += Resize;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Need for printing.
        /// Set the desire width and height of the fixedPage control for printing
        /// </summary>
        public void LoadPage()
        {
            // DesiredSize comes from the last measure pass, so the height follows the content as
            // it was last laid out.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;

            if (fixedPage.Width != double.NaN)
            {
                // The width only ever grows to fit the content and never shrinks below a width
                // already set. Repeated resizes therefore keep the widest value seen.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
        }

        /// <summary>
        /// No implementation
        /// </summary>
        public void UnloadPage()
        {
        }

        /// <summary>
        /// Print the elements
        /// </summary>
        /// <param name="fixedDocument">The fixedDocument</param>
        /// <param name="paperSize">The size of the paper in pixels</param>
        /// <param name="printableArea">The rectangle describing the printable area of the page in pixels</param>
        /// <param name="margin">The user selected margins around the printed page</param>
        /// <param name="landscape">Page Orientation</param>
        public void PrintElements(FixedDocument fixedDocument, System.Windows.Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // Create a list with the controls that will be print
            List<FrameworkElement> controlsToPrint = new List<FrameworkElement>();
            // Only GroupBox1 is printed. Anything outside it on the page is left out of the
            // document.
            controlsToPrint.Add(this.GroupBox1);

            List<string> noTitle = new List<string>();
            // One empty title per printed control keeps both lists the same length, so GroupBox1
            // prints without a heading of its own.
            noTitle.Add(string.Empty);

            // Call the PrintElements method from printHelper. This method is in charge of print the specific controls in the fixedDoc document
            PrintHelper.PrintElements(controlsToPrint, noTitle, "Specifications", fixedDocument, paperSize, printableArea, margin);
        }

        #endregion
        #region

        /// <summary>
        /// resize the controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }
        #endregion
    }
}
