/*
 * Code-behind for a printable tab page built around the grdpropertiesinout grid. On resize it
 * either limits the grid to the page width less 20 or effectively lifts the limit on narrow pages.
 * For printing, PrintElements wraps that single grid, with an empty label and default frozen
 * settings, and hands it to PrintHelper under the title "Inlet and Outlet Properties". LoadPage
 * and UnloadPage have no work to do here.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for InletAndOutletPropertiesView.xaml
    /// </summary>
    public partial class InletAndOutletPropertiesView : EDRTabPage, IEDRPrintable
    {
        public InletAndOutletPropertiesView()
        {
            InitializeComponent();
            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }
        #region IEDRPrintable Members

        /// <summary>
        /// Kept empty; the page needs no setup or teardown around printing.
        /// </summary>
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        #endregion

        #region IEDRPrintContent Members

        /// <summary>
        /// The elements and labels lists run in parallel: index 0 of each describes the same grid.
        /// The extra-info entry finds that grid by its Name.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var elements = new List<FrameworkElement>();
            var labels = new List<string>();
            elements.Add(grdpropertiesinout);
            labels.Add("");
            var dataGridExtraInfoList = new List<DataGridExtraInfo>();
            var dataGridExtraInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdpropertiesinout.Name,
                Label = "",
            };
            dataGridExtraInfoList.Add(dataGridExtraInfo);
            // The caller's FixedDocument is passed through, so PrintHelper adds the printed
            // content to it.
            PrintHelper.PrintElements(elements, labels, "Inlet and Outlet Properties", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
        }


        #endregion

        void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Strictly greater than 500: a width of exactly 500 still takes the else branch.
            if (e.NewSize.Width > 500) 
            {
                // For example, a 900 wide page caps the grid at 880.
                grdpropertiesinout.MaxWidth = e.NewSize.Width - 20;
            }
            else                       
            {
                // On narrow pages the cap becomes 500000, so the grid is in effect free to take
                // its own width.
                grdpropertiesinout.MaxWidth = 500000;
            }
        }
    }
}
