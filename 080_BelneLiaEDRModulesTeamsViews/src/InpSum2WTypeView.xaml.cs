/*
 * Fits a fixed page to its first child and dims the single input-summary panel when its data
 * column is narrower than ten pixels, rerunning both steps on every size change through the
 * SizeChanged subscription made in the constructor. PrintElements passes that one panel, with one
 * blank title, to the shared print helper under the "InpSum2WTypeView" heading.
 */
using System.Collections.Generic;
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for InpSum2WTypeView.xaml
    /// </summary>
    public partial class InpSum2WTypeView : EDRTabPage, IEDRPrintable
    {
        public InpSum2WTypeView()
        {
            this.InitializeComponent();
            this.SizeChanged += Resize;
        }

        public void LoadPage()
        {
            // Needs at least one child; height is reset to the child's measured height each time,
            // while width below only grows, so an 800-wide child widens a 600-wide page to 800.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            if (this.fixedPage.Width != double.NaN)
            {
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
            panels.Add(this.fraTeaISWType);

            var titles = new List<string>();
            // One title per panel, matched by position.
            titles.Add(string.Empty);

            PrintHelper.PrintElements(panels, titles, "InpSum2WTypeView", fixedDocument, paperSize, printableArea,
                                      margin);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        private void CheckDataWidth()
        {
  
            // Below ten pixels the panel is drawn at 0.5 opacity; the else branch restores 1.0, so
            // a widened column clears the dimming on the next resize.
            if (this.fraTeaISWTypeDataCol.ActualWidth < 10)
            {
                this.fraTeaISWType.Opacity = 0.5;    
            }
            else
            {
                this.fraTeaISWType.Opacity = 1.0;
            }
        }
    }
}
