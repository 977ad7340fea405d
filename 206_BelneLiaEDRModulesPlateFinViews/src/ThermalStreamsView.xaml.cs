using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for ThermalStreamsView.xaml
    /// </summary>
    public partial class ThermalStreamsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region Constructor
        public ThermalStreamsView()
        {
            this.InitializeComponent();
            this.EDRTabPage.SizeChanged += new SizeChangedEventHandler(EDRTabPage_SizeChanged);
        }
        #endregion
        #region IEDRPrintable
        
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        /// <summary>
        /// One grid with an empty label, printed with no frozen rows or columns.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> dataGrids = new List<FrameworkElement>();
            List<string> labels = new List<string>();

            dataGrids.Add(this.grdStreams);
            labels.Add("");
            List<DataGridExtraInfo> extrainfos = new List<DataGridExtraInfo>();
            DataGridExtraInfo info = new DataGridExtraInfo() { Frozen = new FrozenInfo(), DataGridName = this.grdStreams.Name, Label = "" };
            extrainfos.Add(info);

            PrintHelper.PrintElements(dataGrids, labels, "Thermal Streams", fixedDocument, paperSize, printableArea, margin, extrainfos);
        }
        #endregion
        private void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            //When the window is too small, the grid cannot be shown completely.
            //Sets the width of the grid fits with the window size except the situation that window width is smaller than the grid width.
            if (e.NewSize.Width > 500)
            {
                // Above 500 the grid is capped 20 short of the page width; for example, a page 800
                // wide gives a cap of 780.
                grdStreams.MaxWidth = e.NewSize.Width - 20;
            }
            else
            {
                // At 500 or less the cap is effectively removed, so the grid keeps its natural
                // width and scrolls with the page instead of shrinking.
                grdStreams.MaxWidth = 500000;
            }
        }
    }
}
