using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for HotSidePropertiesView.xaml
    /// </summary>
    public partial class HotSidePropertiesView : EDRTabPage, IEDRPrintable, IEDRPrintContent
    {
        #region "Constructor"

        public HotSidePropertiesView()
        {
            InitializeComponent();
        }

        #endregion

        #region "method"

        /// <summary>
        /// Load hot side form
        /// </summary>
        public void LoadPage()
        {
        }

        /// <summary>
        /// Exit hot side form
        /// </summary>
        public void UnloadPage()
        {
        }

        #endregion

        #region IPrintable Members

        /// <summary>
        /// Hot Side Properties Views - Print functionality
        /// </summary>
        /// <param name="fixedDocument">FixedDocument into which the element(s) are to be added, each in a FixedPage. </param>
        /// <param name="paperSize">Size of the paper in WPF units. Measurements are :- 8.5 x 11 in = 612 x 792 96ths.</param>
        /// <param name="printableArea">Printable area of paper, also in WPF units. Measurements are :- 24, 24, 563, 739, 1 inch Margin = 96, .25 inch Header height = 24</param>
        /// <param name="margin">Specifies the user selected margin thickness or NULL if user did not select margin area. In WPF Units</param>
        /// <param name="landscape">Specifies the orientation of print. When TRUE, orientation is landscape.</param>
        /// <example>
        /// fixedDocument ==> [page1, 2, 3, +] & Export.Xml
        /// page ==> 1 | 2 | 3 | +
        /// 1 ==> Header, Footer & Elements
        /// Element ==> {DataGrid 1, TextBlock 1, DataGrid 2, DataGrid 3, ..., + }
        /// Multiple Element combine on a page, till do not exceed printable area. Then
        /// continue combining the element on the next page.
        /// According to the requirement, Header and Footer can place on the page and
        /// calculate accordingly exceedings elements
        /// </example>
        public void PrintElements(System.Windows.Documents.FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // The print path assumes the DataContext is a HotSidePropertiesViewModel; any other
            // context makes hotSide null and the next test throws.
            HotSidePropertiesViewModel hotSide = this.DataContext as HotSidePropertiesViewModel;

            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<DataGridExtraInfo> dataGridInfos = new List<DataGridExtraInfo>();
            List<string> headerTexts = new List<string>();
            
            // GroupBox1 always prints first, ahead of the composition grid and property grids, so
            // page order follows this list order.
            elements.Add(this.GroupBox1);

            string compGridName = string.Empty;
            // Only one composition grid is added, picked by CurDataBase 1, 2 or 3; any other value
            // adds none and leaves compGridName empty.
            if (hotSide.CurDataBase == 1)
            {
                elements.Add(this.AspenCompViewModel);
                compGridName = this.AspenCompViewModel.Name;
            }
            else if (hotSide.CurDataBase == 2)
            {
                elements.Add(this.ThermoCompViewModel);
                compGridName = this.ThermoCompViewModel.Name;
            }
            else if (hotSide.CurDataBase == 3)
            {
                elements.Add(this.JaldevikCompViewModel);
                compGridName = this.JaldevikCompViewModel.Name;
            }

            // The four property grids are always added after the composition grid, whichever
            // databank is active.
            elements.Add(this.SteamProps);
            elements.Add(this.LiquidProps);
            elements.Add(this.VaporProps);
            elements.Add(this.Liquid2Props);

            // Add the Heading of the DataGrid
            for (int i = 0; i < elements.Count; i++)
            {
                // One empty heading per element keeps headerTexts the same length as elements,
                // e.g. six entries when a composition grid is added, five when none is.
                headerTexts.Add("");
            }

            // Extra Infomation of DataGrid which is to saved to Export file, for Analysis Mode.
            dataGridInfos = new List<DataGridExtraInfo>();
            // The first export entry names whichever composition grid was chosen above, so it
            // carries an empty name when CurDataBase matched no case.
            var info1 = new DataGridExtraInfo { Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = compGridName, Label = this.TxtHotSideDatabankReferences.Text };
            var info2 = new DataGridExtraInfo { Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = this.SteamProps.Name, Label = this.TxtHotStream.Text };
            var info3 = new DataGridExtraInfo { Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = this.LiquidProps.Name, Label = this.TxtHotLiquid.Text };
            var info4 = new DataGridExtraInfo { Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = this.VaporProps.Name, Label = this.TxtHotVapor.Text };
            var info5 = new DataGridExtraInfo { Frozen = new FrozenInfo { FrozenRows = 0, FrozenColumns = 0 }, DataGridName = this.Liquid2Props.Name, Label = this.TxtHot2ndLiquid.Text };
            // Export entries cover the grids only, not GroupBox1, so this list holds five entries
            // while elements holds five or six.
            dataGridInfos.Add(info1);
            dataGridInfos.Add(info2);
            dataGridInfos.Add(info3);
            dataGridInfos.Add(info4);
            dataGridInfos.Add(info5);

            // The cast to FormTabViewModelBase reads the default tab caption, which the helper
            // receives as the document caption.
            PrintHelper.PrintElements(elements, headerTexts, (((FormTabViewModelBase)(this.DataContext as HotSidePropertiesViewModel)).TabCaptionDefault), fixedDocument, paperSize, printableArea, margin, dataGridInfos);
        }

        #endregion
    }
}
