using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Interaction logic for IntervalAnalysisView.xaml
    /// </summary>
    public partial class IntervalAnalysisView : EDRTabPage, IEDRPrintContent
    {
        /// <summary>
        /// Result page showing the outside interval-analysis grid, which stays sized to the pane
        /// and prints as one table.
        /// </summary>
        public IntervalAnalysisView()
        {
            this.InitializeComponent();
            // Without this handler the grid keeps its own size and does not follow the lower view
            // when the pane is resized.
            this.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
           
        }

        /// <summary>
        /// Prints only the grid, under a fixed title; the landscape flag is not used here.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
          
            List<FrameworkElement> l = new List<FrameworkElement>();
            l.Add(this.grdbOTIntervalAnalysis);

            List<string> labels = new List<string>();
            // One label per printed element, so the two lists must stay the same length.
            labels.Add("");

            List<BelneLia.EDR.Infrastructure.DataGridExtraInfo> headerInfo = new List<BelneLia.EDR.Infrastructure.DataGridExtraInfo>();
            // The first two columns are frozen, so each printed page repeats them beside the
            // remaining columns.
            BelneLia.EDR.Infrastructure.DataGridExtraInfo dgInfo = new BelneLia.EDR.Infrastructure.DataGridExtraInfo()
            {
                Frozen = new BelneLia.EDR.Infrastructure.FrozenInfo()
                {
                    FrozenRows = 0,
                    FrozenColumns = 2
                },
                DataGridName = grdbOTIntervalAnalysis.Name,
                Label = ""
            };
            headerInfo.Add(dgInfo);

            BelneLia.EDR.Infrastructure.PrintHelper.PrintElements(l, labels, "Calculation Details - Outside - Interval Analysis", fixedDocument, paperSize, printableArea, margin, headerInfo);
        }

        #region Events

        /// <summary>
        /// OnSizeChanged event handler. The width and height of the datagrid will 
        /// be adjusted accordingly when the lower view is resized.
        /// 
        /// Decrease the height and width by 20 units to make sure we don't have horizontal and vertical scrollbars by default
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A pane of 20 or less would give a zero or negative limit, so the old limit is kept
            // instead; for example a 300 high pane caps the grid at 280.
            if (e.NewSize.Height > 20d)
            {
                grdbOTIntervalAnalysis.MaxHeight = e.NewSize.Height - 20;
            }

            // Same rule for width: a 500 wide pane caps the grid at 480.
            if (e.NewSize.Width > 20d)
            {
                grdbOTIntervalAnalysis.MaxWidth = e.NewSize.Width - 20;
            }
        }

        #endregion

    }
}
