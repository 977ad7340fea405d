/*
 * Prints the layer heat loads page. Both on-screen wall heat grids go to PrintHelper in one call
 * titled Layer Heat Loads, each with an empty caption and label and a default FrozenInfo. LoadPage
 * and UnloadPage do nothing.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;

using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for OutThermalLayerHeatLoadsView.xaml
    /// </summary>
    public partial class OutThermalLayerHeatLoadsView : EDRTabPage, IEDRPrintable
    {
        public OutThermalLayerHeatLoadsView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Any page-specific initialization.
        /// </summary>
        public void LoadPage()
        { }

        /// <summary>
        /// Any page-specific cleanup.
        /// </summary>
        public void UnloadPage()
        { }

        #region IEDRPrintable
        public void PrintElements(
                FixedDocument fixedDocument, Size paperSize, Rect printableArea,
                Thickness? margin, bool landscape)
        {
            // Arrange the elements in a List
            List<FrameworkElement> elements = new List<FrameworkElement>();

            // Caption List - To define the caption for each spreadsheet
            List<string> captions = new List<string>();

            // add the input grids and the captions
            elements.Add(grdbWallHeat1);
            // The grids are printed in the order they are added, with grdbWallHeat1 first.
            elements.Add(grdbWallHeat2);
            // PrintHelper pairs captions with elements by position, so there is one empty caption
            // per grid.
            captions.Add("");
            captions.Add("");


            #region Create the extras

            // The extras are added in the same order as the grids, and each is tied to its grid
            // through DataGridName.
            List<DataGridExtraInfo> extras = new List<DataGridExtraInfo>();

            DataGridExtraInfo dgInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbWallHeat1.Name,
                Label = ""
            };

            extras.Add(dgInfo);

            // A new object is built for the second grid rather than reusing the first one, which
            // is already in the list.
            dgInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdbWallHeat2.Name,
                Label = ""
            };

            extras.Add(dgInfo);
            #endregion

            //Print the elements 
            PrintHelper.PrintElements(elements, captions, "Layer Heat Loads", fixedDocument, paperSize, printableArea, margin, extras);
        }
        #endregion
    }
}
