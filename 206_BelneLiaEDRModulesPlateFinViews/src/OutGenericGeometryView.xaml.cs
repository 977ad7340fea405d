/*
 * Code-behind for a printable tab page around the GenericGeometry control. On each resize it caps
 * the control at the page size less 30. For printing it passes that control, with an empty label
 * and a DataGridExtraInfo naming it, to PrintHelper under the title "Generic Geometry". LoadPage
 * and UnloadPage are empty implementations of the printing interface.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
namespace BelneLia.EDR.Modules.PlateFinViews
{    /// <summary>
    /// Interaction logic for OutGenericGeometryView.xaml
    /// </summary>
    public partial class OutGenericGeometryView : EDRTabPage, IEDRPrintable
    {
        public OutGenericGeometryView()
        {
            InitializeComponent();
            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }
        #region IEDRPrintable Members

        /// <summary>
        /// Nothing needs to be prepared or released for printing this page, so both hooks are
        /// empty.
        /// </summary>
        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }

        #endregion

        void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The same margin applies to both dimensions, and each result is clamped at 0. For
            // example, 500 by 20 gives limits of 470 by 0.
            const double offset = 30;
            var width = e.NewSize.Width - offset;
            var height = e.NewSize.Height - offset;

            GenericGeometry.MaxWidth = width > 0 ? width : 0;
            GenericGeometry.MaxHeight = height > 0 ? height : 0;
        }
        #region IEDRPrintContent Members


        /// <summary>
        /// The one element and its empty label share index 0. The extra-info entry refers to the
        /// same control through its Name.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var elements = new List<FrameworkElement>();
            var labels = new List<string>();
            elements.Add(GenericGeometry);
            labels.Add("");
            var dataGridExtraInfoList = new List<DataGridExtraInfo>();
            var dataGridExtraInfo = new DataGridExtraInfo
            {
                Frozen = new FrozenInfo(),
                DataGridName = this.GenericGeometry.Name,
                Label = "",
            };
            dataGridExtraInfoList.Add(dataGridExtraInfo);
            // The content is added to the caller's fixedDocument, using the given paper size,
            // printable area and margin.
            PrintHelper.PrintElements(elements, labels, "Generic Geometry", fixedDocument, paperSize, printableArea, margin, dataGridExtraInfoList);
        }

        #endregion
    }
}
