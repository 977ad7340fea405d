/*
 * Code-behind for a printable tab page that shows the grdIntermediateDistributors grid. Printing
 * sends that single grid to PrintHelper under the title "Intermediate Distributors". It goes with
 * one empty label and a DataGridExtraInfo that names the grid and carries default frozen settings.
 * LoadPage and UnloadPage are empty implementations of IEDRPrintable.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows;
using System.Windows.Documents;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for IntermediateDistributorsView.xaml
    /// </summary>
    public partial class IntermediateDistributorsView : EDRTabPage, IEDRPrintable
    {
        public IntermediateDistributorsView()
        {
            InitializeComponent();
        }

        #region IEDRPrintable Members

        /// <summary>
        /// No state has to be prepared or released for this page, so both hooks do nothing.
        /// </summary>
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        #endregion

        #region IEDRPrintContent Members


        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The elements list and the labels list pair up by index. With one grid, each holds a
            // single entry, and the label is empty.
            var elements = new List<FrameworkElement>();
            var labels = new List<string>();
            elements.Add(grdIntermediateDistributors);
            labels.Add("");
            var dataGridExtraInfoList = new List<DataGridExtraInfo>();
            // PrintHelper matches this entry to the grid through DataGridName, so the Name must
            // stay in step with the grid's name.
            var dataGridExtraInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdIntermediateDistributors.Name,
                Label = "",
            };
            dataGridExtraInfoList.Add(dataGridExtraInfo);
            // The printed grid is appended to the caller's fixedDocument, laid out with the given
            // paper size, printable area and margin.
            PrintHelper.PrintElements(elements, labels, "Intermediate Distributors", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
        }

        #endregion

        void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width > 500)
            {
                grdIntermediateDistributors.MaxWidth = e.NewSize.Width - 20;
            }
            else
            {
                grdIntermediateDistributors.MaxWidth = 500000;
            }
        }
    }
}
