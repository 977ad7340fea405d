/*
 * Fits a fixed page to its first child, then dims either of two data groups whose data column is
 * narrower than 10 units. It prints those two groups under an "Open Space" caption. A size change
 * calls Resize, which reruns LoadPage, so the sizing and the opacity check repeat on every resize.
 * CheckDataWidth reads ActualWidth, so it sees the widths from the last completed layout pass.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for OpenSpaceView.xaml
    /// </summary>
    public partial class OpenSpaceView : EDRTabPage, IEDRPrintable
    {
        public OpenSpaceView()
        {
            InitializeComponent();
            // Hooking SizeChanged here means each resize reruns LoadPage, and with it
            // CheckDataWidth.
            SizeChanged += Resize;
        }

        #region IEDRPrintable Members

        public void LoadPage()
        {
            // Height follows the child's desired height; width only grows to fit the child, so a
            // wider page keeps its width.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
            {
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
            // This runs after the page is sized, and the opacity it sets depends on the current
            // data column widths.
            CheckDataWidth();
        }

        public void UnloadPage()
        {
        }

        #endregion IEDRPrintable Members

        #region IEDRPrintContent Members

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var lstSpecFrame = new List<FrameworkElement>();
            lstSpecFrame.Add(fraTeaISOpenDist);
            lstSpecFrame.Add(fraTeaISImpPlt);
            var titles = new List<string>();
            titles.Add(string.Empty);
            titles.Add(string.Empty);
            // The caption is a fixed string and does not depend on DataContext.
            PrintHelper.PrintElements(lstSpecFrame, titles, "Open Space", fixedDocument, paperSize, printableArea, margin);
        }

        #endregion IEDRPrintContent Members

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        private void CheckDataWidth()
        {
            // A data column narrower than 10 units dims its whole group to half opacity; a wider
            // one sets it back to full.
            if (fraTeaISOpenDistDataCol.ActualWidth < 10)
            {
                fraTeaISOpenDist.Opacity = 0.5;
            }
            else
            {
                fraTeaISOpenDist.Opacity = 1.0;
            }
            if (fraTeaISImpPltDataCol.ActualWidth < 10)
            {
                fraTeaISImpPlt.Opacity = 0.5;
            }
            else
            {
                fraTeaISImpPlt.Opacity = 1.0;
            }
        }
    }
}
