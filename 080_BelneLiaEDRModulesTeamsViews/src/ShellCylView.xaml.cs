/*
 * Sizes a tab page's fixed page to its first child and dims either of two sections whose data
 * column has become too narrow. LoadPage sizes the page, then checks the column widths, and the
 * constructor hooks it to SizeChanged so both steps repeat on every resize. PrintElements passes
 * the same two sections to the shared print helper.
 */
using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for ShellCylView.xaml
    /// </summary>
    public partial class ShellCylView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Width below which a data column counts as too narrow; it is compared against ActualWidth
        /// in WPF device-independent units.
        /// </summary>
        private const double MinDataColumnWidth = 10d;

        #region "PUBLIC FUNCTIONS"
        public ShellCylView()
        {
            InitializeComponent();
            // Without this handler, the page size and section opacity would stay as they were at
            // the last LoadPage call.
            this.SizeChanged += Resize;
        }

        public void LoadPage()
        {
            // The height follows the first child's measured size, so that child must already have
            // been measured for this to be non-zero.
            this.fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
            {
                // Width only grows here: a fixed page that is already wider than its first child
                // keeps its width.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    this.fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }

            // This runs after sizing so the opacity reflects the current column widths.
            CheckDataWidth();
        }

        public void UnloadPage()
        {

        }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, System.Windows.Size paperSize,
           System.Windows.Rect printableArea, System.Nullable<System.Windows.Thickness> margin, bool landscape)
        {
            List<FrameworkElement> elementsToPrint = new List<FrameworkElement>();
            elementsToPrint.Add(this.fraTeaISShlDet);
            elementsToPrint.Add(this.fraTeaISStiffRings);

            List<string> captions = new List<string>();
            // There is one empty caption for each element, in the same order, so neither section
            // gets a heading.
            captions.Add(string.Empty);
            captions.Add(string.Empty);

            PrintHelper.PrintElements(elementsToPrint, captions, "Shell Cyl.", fixedDocument, paperSize, printableArea, margin, null);
        }
        #endregion

        #region "PRIVATE FUNCTIONS"

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        private void CheckDataWidth()
        {
            // A data column narrower than MinDataColumnWidth dims its whole section to half
            // opacity; a wider one sets it back to full.
            if (fraTeaISShlDetDataCol.ActualWidth < MinDataColumnWidth)
            {
                fraTeaISShlDet.Opacity = 0.5;
            }
            else
            {
                fraTeaISShlDet.Opacity = 1.0;
            }
            if (fraTeaISStiffRingsDataCol.ActualWidth < MinDataColumnWidth)
            {
                fraTeaISStiffRings.Opacity = 0.5;
            }
            else
            {
                fraTeaISStiffRings.Opacity = 1.0;
            }
        }

        #endregion
    }
}
