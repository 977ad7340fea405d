/*
 * Code-behind for a printable baffles tab page. It sizes its fixed page to the first child's
 * desired size and fades any section whose data column has almost no width. Every size change
 * reruns that pass through the SizeChanged handler, so the page keeps following its content.
 * Printing sends three baffle frames to the shared print helper under one "Baffles" title.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for BafflesView.xaml
    /// </summary>
    public partial class BafflesView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintable, BelneLia.EDR.Infrastructure.Interfaces.IEDRPrintContent
    {
        public BafflesView()
        {
            InitializeComponent();
            // Sizing runs again on every resize, so the page height and the section opacities
            // track the current layout rather than only the first one.
            this.SizeChanged += new SizeChangedEventHandler(Resize);
        }
        /// <summary>
        /// Public entry point that sizes the fixed page from its first child and then refreshes
        /// section opacity; the Resize handler calls it as well.
        /// </summary>
        public void LoadPage()
        {
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
            {
                // The width can only grow here: with a width of 500 and a child wanting 620 it
                // becomes 620, but a child wanting 400 leaves it at 500.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
            // Any section whose data column is under 10 units wide is faded to half opacity.
            // Full opacity is restored when the column widens again.
            CheckDataWidth();
        }

        public void UnloadPage() { }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The helper pairs elements and captions by position, so both lists must stay the same
            // length and in the same order; all three captions are left empty.
            List<FrameworkElement> elements = new List<FrameworkElement>() { fraTeaISBaf, fraTeaISBafMultSeg, fraTeaISBafSup };
            List<string> captions = new List<string>()
            {
                string.Empty, // Baffle Thickness
                "", // Multi Segmental Baffles
                ""  // Baffle Support In Pass Lanes
            };
            BelneLia.EDR.Infrastructure.PrintHelper.PrintElements(elements, captions, "Baffles", fixedDocument, paperSize, printableArea, margin,null);
        }

        void Resize(object sender, EventArgs e)
        {
            LoadPage();
        }

        /// <summary>
        /// This runs from a size change, after layout, so ActualWidth holds the measured width and
        /// not the zero it reports before the first layout pass.
        /// </summary>
        void CheckDataWidth()
        {
            if (fraTeaISBafDataCol.ActualWidth < 10)
            {
                fraTeaISBaf.Opacity = 0.5;
            }
            else
            {
                fraTeaISBaf.Opacity = 1.0;
            }
            if (fraTeaISBafMultSegDataCol.ActualWidth < 10)
            {
                fraTeaISBafMultSeg.Opacity = 0.5;
            }
            else
            {
                fraTeaISBafMultSeg.Opacity = 1.0;
            }
            if (fraTeaISBafSupDataCol.ActualWidth < 10)
            {
                fraTeaISBafSup.Opacity = 0.5;
            }
            else
            {
                fraTeaISBafSup.Opacity = 1.0;
            }
        }
    }
}
