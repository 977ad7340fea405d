/*
 * Prints a fixed report page for a tab; beyond construction, its only work is handing that page to
 * the shared print helper.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    ///  code behind for OutBafflesView.xaml
    /// </summary>
    public partial class OutBafflesView : EDRTabPage, IEDRPrintContent
    {
        #region Constructor

        public OutBafflesView()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region IEdrPrintContent
       
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            List<FrameworkElement> lstFrameWorkElements = new List<FrameworkElement>();
            List<string> nameOfRange = new List<string>();

            lstFrameWorkElements.Add(fixedPage);
            nameOfRange.Add("");

            // The single fixed page goes to PrintHelper with an empty range name, the caption from
            // the FixedReportViewModel data context, and no value for the final argument.
            PrintHelper.PrintElements(lstFrameWorkElements, nameOfRange, (DataContext as FixedReportViewModel).TabCaptionDefault, fixedDocument, paperSize, printableArea, margin, null);
        }
        #endregion
    }
}
