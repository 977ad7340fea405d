/*
 * Prints the U-bend details tab page. It puts the GrdUBend grid, an empty subtitle and print
 * settings for that grid into three one-entry lists, then passes them to PrintHelper with the
 * title "U-bend Details" and the page geometry it was given.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.EnseaViews
{
    /// <summary>
    /// Interaction logic for UBendDetailsView.xaml
    /// </summary>
    public partial class UBendDetailsView : EDRTabPage, IEDRPrintContent
    {
        public UBendDetailsView()
        {
            this.InitializeComponent();
        }
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> lstElements = new List<FrameworkElement>();
            lstElements.Add(this.GrdUBend);

            List<string> lstSubtitle = new List<string>();
            // Adds one blank subtitle so this list has one entry, like the element list.
            lstSubtitle.Add(string.Empty);

            var lstDataGridInfo = new List<DataGridExtraInfo>();

            // Sets zero frozen rows and columns and no label. The settings are tied to the grid
            // through its Name.
            DataGridExtraInfo dataGridInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo
                {
                    FrozenRows = 0,
                    FrozenColumns = 0,
                },
                DataGridName = this.GrdUBend.Name,
                Label = string.Empty
            };
            lstDataGridInfo.Add(dataGridInfo);

            PrintHelper.PrintElements(lstElements, lstSubtitle, "U-bend Details", fixedDocument, paperSize, printableArea, margin, lstDataGridInfo);
        }
    }
}
