/*
 * Shows, dims and prints a cover-details frame plus at most one shape-specific frame, chosen by
 * the text code in the HdReCovType scalar. Each size change calls LoadPage, which fits the
 * fixedPage to its first child and then calls CheckDataWidth. CheckDataWidth collapses the three
 * shape frames, reveals the one matching the code, and dims any frame whose data column is
 * narrower than 10. PrintElements picks a frame from the same code-to-frame mapping, so the two
 * switch statements must be kept in step.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for ReHeadCoverView.xaml
    /// </summary>
    public partial class ReHeadCoverView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Members
        private readonly IATVApp _App;
        #endregion
        #region Constructor
        public ReHeadCoverView(IATVApp App)
        {
            // _App is assigned before InitializeComponent and before the SizeChanged handler is
            // wired, because the Resize, LoadPage and CheckDataWidth path reads scalars from it.
            _App = App;
            InitializeComponent();
            SizeChanged += new SizeChangedEventHandler(Resize);
        }
        #endregion

        #region IEDRPrintable Members
        public void LoadPage()
        {
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN && fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;

            // This runs after the page is sized. It reads ActualWidth values, which reflect the
            // last completed layout pass.
            CheckDataWidth();
        }

        public void UnloadPage()
        {
        }

        #endregion

        // IEDRPrintContent Members
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<string> titles = new List<string>();
            elements.Add(fraTeaISHdReCovDet);
            titles.Add(string.Empty);
            // This mapping matches the one in CheckDataWidth. Any code not listed, for example
            // "5", prints only the cover-details frame.
            switch (_App.Scalars["HdReCovType"].szValue)
            {
                case "3":
                    elements.Add(fraTeaISHdReEll);
                    titles.Add(string.Empty);
                    break;
                case "4":
                case "11":
                case "12":
                    elements.Add(fraTeaISHdReToris);
                    titles.Add(string.Empty);
                    break;
                case "6":
                case "7":
                    elements.Add(fraTeaISHdReCone);
                    titles.Add(string.Empty);
                    break;
            }
            PrintHelper.PrintElements(elements, titles, "Re.Head Cover", fixedDocument, paperSize, printableArea, margin, null);
        }

        #region events
        private void Resize(object sender, EventArgs e)
        {
            // DefaultContent is fixed page
            LoadPage();
        }
        #endregion
        private void CheckDataWidth()
        {
            // Here a data column narrower than 10 units is taken to mean there is no data, and its
            // frame is dimmed. Opacity is set back to 1 once the column is wide enough again.
            fraTeaISHdReCovDet.Opacity = fraTeaISHdReCovDetDataCol.ActualWidth < 10 ? 0.5 : 1.0;

            // All three frames are collapsed before the switch, so afterwards at most one is
            // visible. A code not listed leaves all three collapsed.
            fraTeaISHdReEll.Visibility = Visibility.Collapsed;
            fraTeaISHdReCone.Visibility = Visibility.Collapsed;
            fraTeaISHdReToris.Visibility = Visibility.Collapsed;
            switch (_App.Scalars["HdReCovType"].szValue)
            {
                case "3":
                    fraTeaISHdReEll.Visibility = Visibility.Visible;
                    // Worked example: a data column with ActualWidth 6 gives opacity 0.5, while a
                    // width of 10 or more gives 1.0.
                    fraTeaISHdReEll.Opacity = fraTeaISHdReEllDataCol.ActualWidth < 10 ? 0.5 : 1.0;
                    break;
                case "4":
                case "11":
                case "12":
                    fraTeaISHdReToris.Visibility = Visibility.Visible;
                    fraTeaISHdReToris.Opacity = fraTeaISHdReTorisDataCol.ActualWidth < 10 ? 0.5 : 1.0;
                    break;
                case "6":
                case "7":
                    fraTeaISHdReCone.Visibility = Visibility.Visible;
                    fraTeaISHdReCone.Opacity = fraTeaISHdReConeDataCol.ActualWidth < 10 ? 0.5 : 1.0;
                    break;
            }
        }
    }
}
