using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;

using System.Windows.Media;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;



namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for OverallGeometryView.xaml
    /// </summary>
    public partial class OverallGeometryView : EDRTabPage, IEDRPrintable
    {
        public OverallGeometryView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Allows page-specific initialization.
        /// </summary>
        public void LoadPage()
        { }

        /// <summary>
        /// Allows any page-specific cleanup
        /// </summary>
        public void UnloadPage()
        { }

        #region IEDRPrintable
        /// <summary>
        /// Prints the single overall geometry grid under the "Overall Geometry" heading.
        /// </summary>
        public void PrintElements(
                FixedDocument fixedDocument, Size paperSize, Rect printableArea,
                Thickness? margin, bool landscape)
        {
            // Arrange the elements in a List
            List<FrameworkElement> elements = new List<FrameworkElement>();

            // Caption List - To define the caption for each spreadsheet
            List<string> captions = new List<string>();

            // add the input grids and the captions
            elements.Add(grdOverallGeometry);
            // There is one caption for each element, even when the caption is empty.
            captions.Add("");

            #region Create the extras
            List<DataGridExtraInfo> extras = new List<DataGridExtraInfo>();

            // The extra info is tied to the grid through grdOverallGeometry.Name, so the two must
            // stay in step.
            DataGridExtraInfo dgInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdOverallGeometry.Name,
                Label = ""
            };

            extras.Add(dgInfo);
            #endregion

            //Print the elements 
            PrintHelper.PrintElements(elements, captions, "Overall Geometry", fixedDocument, paperSize, printableArea, margin, extras);
        }


        #endregion
    }
}
