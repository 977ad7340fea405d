using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;



namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for PipeworkLossesView.xaml
    /// </summary>
    public partial class PipeworkLossesView : EDRTabPage, IEDRPrintable
    {
        public PipeworkLossesView()
        {
            this.InitializeComponent();

            //Add the size change event - To adjust the spreadsheet size
            EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);
        }
        
        /// <summary>
        /// Execution start point
        /// - Used for any page-specific initialization.
        /// </summary>
        public void LoadPage()
        { }

        /// <summary>
        /// Execution end point
        /// - Used for any page-specific cleanup.
        /// </summary>
        public void UnloadPage()
        { }

        #region IEDRPrintable Members
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {

            // Arrange the elements in a List
            List<FrameworkElement> elements = new List<FrameworkElement>();

            // Caption List - To define the caption for each spreadsheet
            List<string> captions = new List<string>();

            // add the description grid
            Grid descGrid = GenerateDescriptionGrid();

            elements.Add(descGrid);

            // add the spread
            elements.Add(grdpressurechange5);

            captions.Add("");

            captions.Add("");

            #region Create the extras
            List<DataGridExtraInfo> extras = new List<DataGridExtraInfo>();

            DataGridExtraInfo dgInfo = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = grdpressurechange5.Name,
                Label = ""
            };


            extras.Add(dgInfo);
            #endregion

            //Print the elements 
            PrintHelper.PrintElements(elements, captions, "Pipework Losses", fixedDocument, paperSize, printableArea, margin, extras);
        }

        #endregion

        /// <summary>
        /// Handler for changing the view size
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EDRTabPage_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // Pages wider than 500 keep a 20-unit margin. For example, a width of 900 gives a
            // limit of 880.
            if (e.NewSize.Width > 500)
            {
                grdpressurechange5.MaxWidth = e.NewSize.Width - 20;
            }
            else
            {
                // At 500 or narrower, the limit is set so large that it has no effect, and the
                // grid keeps its own width.
                grdpressurechange5.MaxWidth = 500000;
            }
        }

        /// <summary>
        /// Create a copy of the DescriptionGrid in order to have a copy to add to the output
        /// </summary>
        /// <returns></returns>
        private Grid GenerateDescriptionGrid()
        {
            Grid descGrid = new Grid();
            PrintHelper.CopyElements(descGrid, DescriptionGrid);
            return descGrid;
        }
    }
}
