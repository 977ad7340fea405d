/*
 * Code-behind for a printable tab page holding the grdInletDistributors grid. Its PrintElements
 * method packages that one grid, together with an empty label and a DataGridExtraInfo entry, and
 * sends it to PrintHelper under the title "Inlet Distributors". The IEDRPrintable load and unload
 * hooks are left empty.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for InletDistributorsView.xaml
    /// </summary>
    public partial class InletDistributorsView : EDRTabPage, IEDRPrintable
    {
        public InletDistributorsView()
        {
            InitializeComponent();
        }
        #region IEDRPrintable Members

        /// <summary>
        /// Empty because this page needs no preparation before or cleanup after printing.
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
            // Each element must have a label at the same index, so one empty label is added for
            // the single grid.
            var elements = new List<FrameworkElement>();
            var labels = new List<string>();
            elements.Add(grdInletDistributors);
            labels.Add("");
            var dataGridExtraInfoList = new List<DataGridExtraInfo>();
            // The grid is identified to PrintHelper by its Name. A new FrozenInfo supplies default
            // frozen settings.
            var dataGridExtraInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdInletDistributors.Name,
                Label = "",
            };
            dataGridExtraInfoList.Add(dataGridExtraInfo);
            // The output goes into the caller's fixedDocument, sized by the given paper size,
            // printable area and optional margin.
            PrintHelper.PrintElements(elements, labels, "Inlet Distributors", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
        }

        #endregion

        void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width > 500)
            {
                grdInletDistributors.MaxWidth = e.NewSize.Width - 20;
            }
            else
            {
                grdInletDistributors.MaxWidth = 500000;
            }
        }
    }
}
