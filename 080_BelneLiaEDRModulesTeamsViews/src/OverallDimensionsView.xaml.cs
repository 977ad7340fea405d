/*
 * Shows the overall dimensions results and prints them. On Loaded it hides each grid row whose
 * result scalar is null or empty, and PrintElements sends GroupBox1 to PrintHelper under a fixed
 * title.
 */
#region Using directives

using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.Interfaces;


#endregion


namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    ///     Interaction logic for OverallDimensionsView.xaml
    /// </summary>
    public partial class OverallDimensionsView : EDRTabPage, IEDRPrintContent
    {
        #region Fields

        /// <summary>
        /// Source of the result scalars checked on Loaded.
        /// </summary>
        private readonly IATVApp _App;

        #endregion


        #region Constructors

        public OverallDimensionsView(IATVApp App)
        {
            this._App = App;
            // InitializeComponent sets the named row fields that the Loaded handler resizes.
            this.InitializeComponent();
            this.Loaded += this.OverallDimensionsView_Loaded;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Only GroupBox1 is printed, paired with one empty table end position; null is passed in
        /// place of any DataGridExtraInfo list.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var gridElements = new List<FrameworkElement> { this.GroupBox1 };
            var tableEndPositions = new List<string> { string.Empty };
            PrintHelper.PrintElements(gridElements, tableEndPositions, "Overall Dimension", fixedDocument,paperSize,
                printableArea, margin, null);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each scalar key maps to one grid row, and a height of 0 hides that row. Heights are only
        /// ever set to 0 here, so a row hidden on one Loaded event is not brought back if the value
        /// appears later, and Loaded can fire again when the view re-enters the visual tree.
        /// </summary>
        private void OverallDimensionsView_Loaded(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this._App.ResultScalars["FrHdGaskCov"].szValue))
                this.FrHdGaskCovRow.Height = new GridLength(0);
            if (string.IsNullOrEmpty(this._App.ResultScalars["FrHdGaskTS"].szValue))
                this.FrHdGaskTSRow.Height = new GridLength(0);
            if (string.IsNullOrEmpty(this._App.ResultScalars["ShGaskFr"].szValue))
                this.ShGaskFrRow.Height = new GridLength(0);
            if (string.IsNullOrEmpty(this._App.ResultScalars["ShGaskRe"].szValue))
                this.ShGaskReRow.Height = new GridLength(0);
            if (string.IsNullOrEmpty(this._App.ResultScalars["ReHdGaskCov"].szValue))
                this.ReHdGaskCovRow.Height = new GridLength(0);
            if (string.IsNullOrEmpty(this._App.ResultScalars["ReHdGaskTS"].szValue))
                this.ReHdGaskTSRow.Height = new GridLength(0);
            if (string.IsNullOrEmpty(this._App.ResultScalars["ShCovGaskCov"].szValue))
                this.ShCovGaskCovRow.Height = new GridLength(0);
        }
        #endregion
    }
}
