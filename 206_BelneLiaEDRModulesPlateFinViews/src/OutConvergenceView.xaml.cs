using System.Windows;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    using System.Collections.Generic;
    using System.Windows.Controls;
    using System.Windows.Documents;

    using Microsoft.Practices.Unity;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Infrastructure;

    /// <summary>
    /// Interaction logic for OutConvergenceView.xaml
    /// </summary>
    public partial class OutConvergenceView : IEDRPrintable, IEDRPrintContent
    {       
        /// <summary>
        /// Builds the page and hooks the size handler on the named root so the second grid's width
        /// cap tracks the window.
        /// </summary>
        public OutConvergenceView()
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

            outputList.Add(this.grdSolutionOverview1);
            outputList.Add(this.grdSolutionOverview2);

            // Empty headers and labels mean the grids print with no caption; the page title
            // "Convergence" is the only heading.
            headerList.Add("");
            headerList.Add("");

            List<DataGridExtraInfo> extraInfoList = new List<DataGridExtraInfo>();
            // FrozenInfo is left at its defaults, and DataGridName must equal the x:Name of the
            // grid added to outputList above.
            DataGridExtraInfo grdSolutionOverview1 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdSolutionOverview1.Name,
                Label = ""
            };
            extraInfoList.Add(grdSolutionOverview1);
            DataGridExtraInfo grdSolutionOverview2 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdSolutionOverview2.Name,
                Label = ""
            };
            extraInfoList.Add(grdSolutionOverview2);

            PrintHelper.PrintElements(outputList, headerList, "Convergence", fixedDocument, paperSize, printableArea, margin, extraInfoList);
        }

        /// <summary>
        /// Only the second overview grid is capped. At 500 wide or less the cap is lifted to
        /// 500000, so the grid keeps its natural width. Above that it is the page width minus 20,
        /// e.g. 900 gives 880.
        /// </summary>
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width <= 500)
            {
                this.grdSolutionOverview2.MaxWidth = 500000;
            }
            else
            {
                this.grdSolutionOverview2.MaxWidth = e.NewSize.Width - 20;
            }
        }
    }
}
