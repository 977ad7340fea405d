namespace BelneLia.EDR.Modules.PlateFinViews
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;

    using Microsoft.Practices.Unity;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Infrastructure;

    /// <summary>
    /// Interaction logic for OutPipeworkView.xaml
    /// </summary>
    public partial class OutPipeworkView : IEDRPrintable, IEDRPrintContent
    {        
        public OutPipeworkView()
        {
            this.InitializeComponent();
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
            // Output, header and extra-info lists are matched by position and by grid name, so
            // they must grow together.
            List<FrameworkElement> outputList = new List<FrameworkElement>();
            List<string> headerList = new List<string>();

            outputList.Add(grdPipework);
            headerList.Add("");

            List<DataGridExtraInfo> extraInfoList = new List<DataGridExtraInfo>();
            // FrozenInfo is left at its defaults. DataGridName must equal the x:Name of
            // grdPipework, and the empty label and header leave "Pipework" as the only heading.
            DataGridExtraInfo grdPipework1 = new DataGridExtraInfo()
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.grdPipework.Name,
                Label = ""
            };
            extraInfoList.Add(grdPipework1);

            PrintHelper.PrintElements(outputList, headerList, "Pipework", fixedDocument, paperSize, printableArea, margin, extraInfoList);
        }

        /// <summary>
        /// At 500 wide or less the width cap is lifted to 500000; above that it is the page width
        /// minus 20, e.g. 1000 gives 980.
        /// </summary>
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width <= 500)
            {
                this.grdPipework.MaxWidth = 500000;
            }
            else
            {
                this.grdPipework.MaxWidth = e.NewSize.Width - 20;
            }
        }
    }
}
