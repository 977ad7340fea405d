using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for HotStreamCompositionView.xaml
    /// </summary>
    public partial class HotStreamCompositionView : EDRTabPage, IEDRPrintContent
    {
        #region Constructor

        /// <summary>
        /// HotStreamCompositionView Constructor.
        /// </summary>
        public HotStreamCompositionView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Print the Hot Stream Composition View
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
        /// Element ==> DataGrid
        /// Multiple Element combine on a page, till do not exceed printable area. Then
        /// continue combining the element on the next page.
        /// According to the requirement, Header and Footer can place on the page and
        /// calculate accordingly exceedings elements
        /// </example>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> elements = new List<FrameworkElement>();
            List<string> headerTexts = new List<string>();
            // The composition grid is the only element printed from this page.
            elements.Add(this.grdbHSStreamCompositions);
            // One empty heading keeps headerTexts aligned with the single element.
            headerTexts.Add("");
            // Extra Infomation of DataGrid which is to saved to Export file, for Analysis Mode.
            var info = new DataGridExtraInfo { Frozen = new FrozenInfo(), DataGridName = this.grdbHSStreamCompositions.Name, Label = "" };
            // The export list has one entry naming the same grid, with a default FrozenInfo and an
            // empty label.
            List<DataGridExtraInfo> extraInfo = new List<DataGridExtraInfo>();
            extraInfo.Add(info);

            // The DataContext must derive from FormTabViewModelBase; otherwise the as-cast yields
            // null and reading TabCaptionDefault throws.
            PrintHelper.PrintElements(elements, headerTexts, (this.DataContext as FormTabViewModelBase).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, extraInfo);
        }

        #endregion
    }
}
