using System.Windows;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    using System.Collections.Generic;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Media;

    using Microsoft.Practices.Unity;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Infrastructure;

    /// <summary>
    /// Interaction logic for OutFinGeometryView.xaml
    /// </summary>
    public partial class OutFinGeometryView : IEDRPrintable, IEDRPrintContent
    {       
        /// <summary>
        /// Builds the page and hooks the size handler on the named root so the first fin grid's
        /// width cap tracks the window.
        /// </summary>
        public OutFinGeometryView()
        {
            this.InitializeComponent();
            this.EDRTabPage.SizeChanged += this.EDRTabPage_SizeChanged;
        }
        /// <summary>
        /// Called when view is activated
        /// </summary>
        public void LoadPage()
        {
        }


        /// <summary>
        /// called when view is deactivated.
        /// </summary>
        public void UnloadPage()
        {

        }

        /// <summary>
        /// If user wants to print this page, this function will be called.
        /// This function does already implement the printing screens,
        /// so module developers only need to keep their classes consequently
        /// for printing interface purposes.
        /// </summary>
        /// <param name="fixedDocument">to be printed fds</param>
        /// <param name="paperSize">paper size</param>
        /// <param name="printableArea">printable area size</param>
        /// <param name="margin">margin</param>
        /// <param name="landscape">portrait or landscape</param>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // Output, header and extra-info lists are matched by position and by grid name, so all
            // three must grow together and stay in the same order.
            List<FrameworkElement> outputList = new List<FrameworkElement>();
            List<string> headerList = new List<string>();

            outputList.Add(this.SpreadFin1);
            outputList.Add(this.grdFinDatabank);

            // Empty headers and labels mean the grids print with no caption; the page title "Fin
            // Geometry" is the only heading.
            headerList.Add("");
            headerList.Add("");

            List<DataGridExtraInfo> extraInfoList = new List<DataGridExtraInfo>();
            // The local names are reused from the convergence page; what links each entry to its
            // grid is DataGridName, which must match the x:Name of SpreadFin1 and grdFinDatabank.
            DataGridExtraInfo grdSolutionOverview1 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.SpreadFin1.Name,
                Label = ""
            };
            extraInfoList.Add(grdSolutionOverview1);
            DataGridExtraInfo grdSolutionOverview2 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdFinDatabank.Name,
                Label = ""
            };
            extraInfoList.Add(grdSolutionOverview2);

            PrintHelper.PrintElements(outputList, headerList, "Fin Geometry", fixedDocument, paperSize, printableArea, margin, extraInfoList);
        }

        /// <summary>
        /// Only SpreadFin1 is capped. At 500 wide or less the cap is lifted to 500000. Above that
        /// it is the page width minus 20, e.g. 1200 gives 1180.
        /// </summary>
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width <= 500)
            {
                this.SpreadFin1.MaxWidth = 500000;
            }
            else
            {
                this.SpreadFin1.MaxWidth = e.NewSize.Width - 20;
            }
        }
    }
}
