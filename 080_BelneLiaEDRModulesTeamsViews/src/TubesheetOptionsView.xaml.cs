/*
 * Shows the tubesheet options group box, plus a double-tubesheet box and an adjacent-shell box
 * that appear only when the "TshType" and "ShlCylMtlAdj" scalars call for them. Every size change
 * re-runs LoadPage, which fits the fixed page to its content and then re-applies the visibility
 * rules. PrintElements applies the same two tests as CheckData, so the printout holds the same
 * group boxes as the screen.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for TubesheetOptionsView.xaml
    /// </summary>
    public partial class TubesheetOptionsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        private readonly IATVApp _App;

        /// <summary>
        /// Initialize Tubesheet options information for a given App
        /// </summary>
        public TubesheetOptionsView(IATVApp App)
        {
            _App = App;
            InitializeComponent();
            // Each resize re-fits the page and re-evaluates which optional boxes are shown.
            SizeChanged += Resize;
        }

        #region IEDRPrintablePage Member

        public void LoadPage()
        {
            // The height always follows the first child's desired height. The width only grows to
            // fit: with a width of 600, a desired width of 750 gives 750, while a desired width of
            // 500 leaves 600.
            fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
            if (fixedPage.Width != double.NaN)
            {
                if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
                {
                    fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
                }
            }
            CheckData();
        }

        public void UnloadPage()
        {
        }

        #endregion

        #region IEDRPrintContent Member

        /// <summary>
        /// Print the tublesheet options information
        /// </summary>        
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> groupboxes = new List<FrameworkElement>();
            groupboxes.Add(fraTeaISTSOpt);
            // Kept the same length as groupboxes, with one empty title per printed box.
            List<string> titleList = new List<string>();
            titleList.Add(string.Empty);
            // The double-tubesheet box is printed only for a type above 1. For example, "2"
            // includes it and "1" does not.
            if (int.Parse(_App.Scalars["TshType"].szValue) > 1)
            {
                groupboxes.Add(fraTeaISDblTubSh);
                titleList.Add("");
            }
            // The empty-string test short-circuits before int.Parse, so an empty value omits the
            // box instead of failing to parse.
            if (_App.Scalars["ShlCylMtlAdj"].szValue != "" && int.Parse(_App.Scalars["ShlCylMtlAdj"].szValue) >= 1)
            {
                groupboxes.Add(fraTeaISAdjShell);
                titleList.Add("");
            }
            PrintHelper.PrintElements(groupboxes, titleList, "Tubesheet Options", fixedDocument, paperSize, printableArea, margin);
        }

        #endregion

        #region Handle events
        /// <summary>
        /// This function will be called while the draw view will be resized.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        
        private void Resize (object sender, System.EventArgs e)
        {
            LoadPage();
        }

        #endregion

        #region Private Functions
        private void CheckData()
        {
            // Both optional boxes are collapsed first, so a box shown earlier is hidden again when
            // its scalar no longer qualifies.
            fraTeaISDblTubSh.Visibility = Visibility.Collapsed;
            fraTeaISAdjShell.Visibility = Visibility.Collapsed;
            if (int.Parse(_App.Scalars["TshType"].szValue) > 1)
            {
                fraTeaISDblTubSh.Visibility = Visibility.Visible;
            }
            if (_App.Scalars["ShlCylMtlAdj"].szValue != "" && int.Parse(_App.Scalars["ShlCylMtlAdj"].szValue) >= 1)
            {
                fraTeaISAdjShell.Visibility = Visibility.Visible;
            }
        }
        #endregion
    }
}
