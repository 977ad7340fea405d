/*
 * Sizes a fixed page to its first child's measured size, dims any of three input-summary panels
 * whose data column has collapsed, and hands those panels to the shared print helper under the "S
 * Type" heading. The constructor subscribes Resize to SizeChanged, so every size change reruns
 * LoadPage. That resets the page height to the child's desired height and widens the page if the
 * child needs more room. CheckDataWidth then restyles the panels from the column widths of the
 * latest layout. PrintElements pairs each panel with a blank title by list position.
 */
using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for InpSum2STypeView.xaml
    /// </summary>
    public partial class InpSum2STypeView : EDRTabPage, IEDRPrintable
    {
        public InpSum2STypeView()
        {
            this.InitializeComponent();
            this.SizeChanged += Resize;
        }

        public void LoadPage()
        {
            // Assumes the fixed page holds at least one child; its DesiredSize comes from the last
            // measure pass, so the height follows the content after each resize.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            if (this.fixedPage.Width != double.NaN)
            {
                // The width is only ever widened here, never narrowed: a 600-wide page with an
                // 800-wide child becomes 800, while a 900-wide page stays 900.
                if (this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
                {
                    this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
                }
            }

            CheckDataWidth();
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize,
                                  Rect printableArea, Thickness? margin, bool landscape)
        {
            var panels = new List<FrameworkElement>();
            panels.Add(this.fraTeaISIFH);
            panels.Add(this.fraTeaISBkRng);
            panels.Add(this.fraTeaISBrFlng);

            var titles = new List<string>();
            // Titles are matched to panels by index, so this list needs one entry per panel; all
            // three are blank.
            titles.Add(string.Empty);
            titles.Add("");
            titles.Add("");

            PrintHelper.PrintElements(panels, titles, "S Type", fixedDocument, paperSize, printableArea,
                                      margin);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        private void CheckDataWidth()
        {
  
            // Ten pixels is the cut-off: a narrower data column dims its panel to half opacity,
            // otherwise full opacity is restored, so a later resize can undo the dimming.
            if (this.fraTeaISIFHDataCol.ActualWidth < 10)
            {
                this.fraTeaISIFH.Opacity = 0.5;    
            }
            else
            {
                this.fraTeaISIFH.Opacity = 1.0;
            }
            if (this.fraTeaISBkRngDataCol.ActualWidth < 10)
            {
                this.fraTeaISBkRng.Opacity = 0.5;
            }
            else
            {
                this.fraTeaISBkRng.Opacity = 1.0;
            }
            if (this.fraTeaISBrFlngDataCol.ActualWidth < 10)
            {
                this.fraTeaISBrFlng.Opacity = 0.5;
            }
            else
            {
                this.fraTeaISBrFlng.Opacity = 1.0;
            }
        }
    }
}
