/*
 * Tab page for the main distributors table. It prints the table as a single uncaptioned grid. On
 * pages wider than 500 units, the table's width is kept 20 units below the page's width.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for MainDistributorsView.xaml
    /// </summary>
    public partial class MainDistributorsView : EDRTabPage, IEDRPrintable
    {
        public MainDistributorsView()
        {
            InitializeComponent();
            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }
        public void LoadPage()
        { }
        public void UnloadPage()
        { }
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> gridList = new List<FrameworkElement>();
            List<string> labelLists = new List<string>();
            gridList.Add(grdpressurechange2);
            labelLists.Add(string.Empty);
            List<DataGridExtraInfo> datagridsFrozenRowsColumns = new List<DataGridExtraInfo>();
            // A default-constructed FrozenInfo and an empty label are passed, so this page sets no
            // freeze counts or caption of its own.
            DataGridExtraInfo item3 = new DataGridExtraInfo() { Frozen = new FrozenInfo(), DataGridName = grdpressurechange2.Name, Label = string.Empty };
            datagridsFrozenRowsColumns.Add(item3);

            PrintHelper.PrintElements(gridList, labelLists, @"Main Distributors", fixedDocument, paperSize, printableArea, margin, datagridsFrozenRowsColumns);
        }

        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Above 500 units the grid's limit tracks the page: 800 gives 780. At 500 or below,
            // the limit is set to 500000, far beyond the page, so the grid is in effect
            // unconstrained.
            if (e.NewSize.Width > 500)
            {
                grdpressurechange2.MaxWidth = e.NewSize.Width - 20;
            }
            else
            {
                grdpressurechange2.MaxWidth = 500000;
            }
        }
    }
}
