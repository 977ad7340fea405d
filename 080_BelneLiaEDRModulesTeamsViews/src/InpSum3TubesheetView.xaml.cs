/*
 * Keeps the application object given to the constructor and reads its named scalars to decide
 * whether the tubesheet detail panel is drawn dimmed. Each size change reruns LoadPage, which fits
 * the fixed page to its first child and then calls CheckData. PrintElements sends the tubesheet
 * panel and the detail panel, with blank titles, to the shared print helper under the "Tubesheet"
 * heading.
 */
using System.Collections.Generic;
using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for InpSum3TubesheetView.xaml
    /// </summary>
    public partial class InpSum3TubesheetView : EDRTabPage, IEDRPrintable
    {
        /// <summary>
        /// Source of the Scalars collection read by CheckData; set once in the constructor and
        /// never replaced.
        /// </summary>
        private readonly IATVApp _App;

        public InpSum3TubesheetView(IATVApp App)
        {
           // Assigned before InitializeComponent so it is already set when any later layout pass
           // reaches CheckData.
           this._App = App;
            this.InitializeComponent();
            this.SizeChanged += Resize;
        }

        public void LoadPage()
        {
            // Assumes the page has a child; the height tracks its measured height and the width
            // only grows to fit it.
            this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
            if (this.fixedPage.Width != double.NaN)
            {
                if (this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
                {
                    this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
                }
            }

            CheckData();
        }

        public void UnloadPage()
        {
        }

        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize,
                                  Rect printableArea, Thickness? margin, bool landscape)
        {
            var panels = new List<FrameworkElement>();
            panels.Add(this.fraTeaISTubSh);
            panels.Add(this.fraTeaISTubshDet);

            var titles = new List<string>();
            titles.Add(string.Empty);
            titles.Add("");

            PrintHelper.PrintElements(panels, titles, "Tubesheet", fixedDocument, paperSize, printableArea,
                                      margin);
        }

        private void Resize(object sender, System.EventArgs e)
        {
            LoadPage();
        }

        private void CheckData()
        {
            // Starts dimmed and is raised to full opacity if any listed scalar has a non-empty
            // value; with all eighteen empty it stays at 0.5.
            this.fraTeaISTubshDet.Opacity = 0.5;
            
            // The eighteen string values are read fresh on every call, so the panel reflects the
            // current data after each resize.
            var valueItemList = new List<string>()
            {
                this._App.Scalars["TshSSCorAll"].szValue,             
                this._App.Scalars["TshTSCorAll"].szValue, 
                this._App.Scalars["TshFrSSRec1Depth"].szValue, 
                this._App.Scalars["TshFrSSRec1Dia"].szValue, 
                this._App.Scalars["TshFrSSRec2Depth"].szValue,
                this._App.Scalars["TshFrSSRec2Dia"].szValue, 
                this._App.Scalars["TshReSSRec1Depth"].szValue, 
                this._App.Scalars["TshReSSRec1Dia"].szValue, 
                this._App.Scalars["TshReSSRec2Depth"].szValue,
                this._App.Scalars["TshReSSRec2Dia"].szValue, 
                this._App.Scalars["TshFrTSRec1Depth"].szValue, 
                this._App.Scalars["TshFrTSRec1Dia"].szValue, 
                this._App.Scalars["TshFrTSRec2Depth"].szValue,
                this._App.Scalars["TshFrTSRec2Dia"].szValue,
                this._App.Scalars["TshReTSRec1Depth"].szValue, 
                this._App.Scalars["TshReTSRec1Dia"].szValue, 
                this._App.Scalars["TshReTSRec2Depth"].szValue,
                this._App.Scalars["TshReTSRec2Dia"].szValue,
            };
       
            // The loop does not stop at the first hit, but the result is the same as an
            // any-non-empty test; each szValue must be non-null because Length is read directly.
            foreach (var value in valueItemList)
            {
                if (value.Length > 0)
                {
                    this.fraTeaISTubshDet.Opacity = 1;
                }
            }      
        }

    }
}
