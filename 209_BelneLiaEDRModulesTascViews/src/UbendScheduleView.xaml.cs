/*
 * Keeps the U-bend tube geometry grid sized to its page and prints it on request. The constructor
 * hooks the resize handler to the element held in EDRTabPage. Each resize caps TubeGeometry's
 * height and width at that element's new size less 30. PrintElements builds one-entry parallel
 * lists describing TubeGeometry and passes them to PrintHelper under the fixed caption "U-bend
 * Schedule".
 */
using BelneLia.EDR.Infrastructure;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.TascViews
{
    #region Code

    /// <summary> 
    /// 
    /// Interaction logic for UBendScheduleView.xaml
    ///
    /// </summary>
    public partial class UbendScheduleView : EDRTabPage, IEDRPrintContent
    {
        public UbendScheduleView()
        {
            InitializeComponent();
            this.EDRTabPage.SizeChanged += new System.Windows.SizeChangedEventHandler(EDRTabPage_SizeChanged);
        }

        private void EDRTabPage_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // make sure tube geometry is shown fully:
            if (TubeGeometry != null)
            {
                // height:
                if (e.NewSize.Height - 30 > 0) //0006525
                {
                    // Each axis keeps a margin of 30. For example, a new height of 500 gives a
                    // MaxHeight of 470, while a height of 30 or less leaves the previous limit in
                    // place.
                    TubeGeometry.MaxHeight = e.NewSize.Height - 30;
                }
                // width:
                if (e.NewSize.Width - 30 > 0) //0006525
                {
                    TubeGeometry.MaxWidth = e.NewSize.Width - 30;
                }
            }
        }
        #region IEDRPrintContent Members

        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            // Nothing is added to the document unless the data context is a FormTabViewModelBase
            // whose GetEnable returns true.
            if (this.DataContext is FormTabViewModelBase && ((FormTabViewModelBase)this.DataContext).GetEnable())
            {
                List<FrameworkElement> printGrids = new List<FrameworkElement>();
                List<string> printLabels = new List<string>();
                List<DataGridExtraInfo> dataGridsExtraInfo = new List<DataGridExtraInfo>();

                printGrids.Add(TubeGeometry);
                printLabels.Add("");

                // The entry is tied to the grid through TubeGeometry's name, and it marks one
                // column and no rows as frozen.
                DataGridExtraInfo dataGridExtraInfo = new DataGridExtraInfo() { Frozen = new FrozenInfo() { FrozenRows = 0, FrozenColumns = 1 }, DataGridName = TubeGeometry.Name, Label = "" };
                dataGridsExtraInfo.Add(dataGridExtraInfo); 

                PrintHelper.PrintElements(printGrids, printLabels, "U-bend Schedule", fixedDocument, paperSize, printableArea, margin , dataGridsExtraInfo);
            }
        }

        #endregion
    }

    #endregion
}
