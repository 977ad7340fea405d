using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for TubesheetDetailsView.xaml
    /// </summary>
    public partial class TubesheetDetailsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        private readonly IATVApp _App;
        /// <summary>
        /// Set to true once any tube expansion value is user input and never reset in this view.
        /// </summary>
        private bool TubeExpanUserInput = false;

        /// <summary>
        /// Initialize Tubesheet details information for a given App
        /// </summary>
        public TubesheetDetailsView(IATVApp App)
        {
            _App = App;
            InitializeComponent();
            SizeChanged += Resize;
        }

        #region IEDRPrintablePage Member

        public void LoadPage()
        {
            // The page height follows the measured content so nothing is clipped when printed or
            // shown.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
            {
                // The width only grows to fit the content and is never reduced.
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }

            // The source check must run before CheckDataWidth, which reads the flag it sets.
            TubeExpansionSourceCheck();
            CheckDataWidth();
        }

        public void UnloadPage()
        {
        }

        #endregion

        #region IEDRPrintContent Member

        /// <summary>
        /// Print the tublesheet details information
        /// </summary>        
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> groupboxes = new List<FrameworkElement>();
            groupboxes.Add(fraTeaISTshDet);
            groupboxes.Add(fraTeaISTubeExp);
            List<string> labelList = new List<string>();
            labelList.Add(string.Empty);
            labelList.Add(string.Empty);
            PrintHelper.PrintElements(groupboxes, labelList, "Tubesheet Details", fixedDocument, paperSize, printableArea, margin);
        }

        #endregion

        #region Event handling

        /// <summary>
        /// This function will be called while the draw view will be resized.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        
        private void Resize (object sender, System.EventArgs e)
        {
            // Resizing reruns the layout and the checks so the page size follows the content.
            LoadPage();
        }

        #endregion

        #region Private Functions
        private void TubeExpansionSourceCheck()
        {
            List<IATVScalar> teams = new List<IATVScalar>();
            // Any one of these four scalars entered by the user counts as user input for the whole
            // tube expansion panel.
            teams.Add(_App.Scalars["TubeExpMaxLen"]);
            teams.Add(_App.Scalars["TubeExpLenShl"]);
            teams.Add(_App.Scalars["TubeExpLenChan"]);
            teams.Add(_App.Scalars["TubeExpDepthRatio"]);
            foreach (IATVScalar s in teams)
            {
                if (s.Source == ATVDataSource.atvUser)
                {
                    TubeExpanUserInput = true;
                }
            }
        }

        private void CheckDataWidth()
        {
            // With no user-entered tube expansion value the panel is dimmed, not hidden, so
            // calculated values stay readable; once one is entered it is shown at full opacity.
            if (!TubeExpanUserInput) { fraTeaISTubeExp.Opacity = 0.5; }
            else { fraTeaISTubeExp.Opacity = 1.0; }
        }

        #endregion
    }
}
