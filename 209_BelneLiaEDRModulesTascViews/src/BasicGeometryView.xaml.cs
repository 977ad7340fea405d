/*
 * Hosts the basic geometry tab: it prints its fixedPage as a single element under the title "Basic
 * Geometry" and keeps the super header grid above grdNozExchGeomBasic aligned with that data
 * grid's columns. The width bindings are made each time the data grid gets an
 * EDRResultsRowDataGridViewModel as its data context.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using BelneLia.EDR.Infrastructure.CommonControls;

using System.Windows.Threading;
using System.Windows.Media.Animation;



namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for BasicGeometryView.xaml
    /// </summary>
    public partial class BasicGeometryView : EDRTabPage, IEDRPrintContent
    {
        /// <summary>
        /// The handler is attached to the data grid's own data context, not the view's, so the
        /// bindings follow whatever model that grid receives.
        /// </summary>
        public BasicGeometryView()
        {
            InitializeComponent();
            grdNozExchGeomBasic.DataContextChanged += new DependencyPropertyChangedEventHandler(grdNozExchGeomBasic_DataContextChanged);
        }


        #region IPrintContent Members

        /// <summary>
        /// Wraps fixedPage in a one-item list with an empty header; PrintHelper does all layout
        /// onto the given document and paper.
        /// </summary>
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var aFrameworkElements = new List<FrameworkElement>();
            var aHeaders = new List<string>();

            aFrameworkElements.Add(this.fixedPage);
            aHeaders.Add("");

            PrintHelper.PrintElements(aFrameworkElements, aHeaders, "Basic Geometry", fixedDocument, paperSize, printableArea, margin);
        }
        #endregion

        private void grdNozExchGeomBasic_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            #region Super Header

            // Null, or a data context of any other type, returns without touching any bindings
            // made earlier.
            var aNew = e.NewValue as EDRResultsRowDataGridViewModel;

            if (aNew == null)
            {
                return;
            }

            // Worry about header <--> data row header
            SuperHeaderHelper.BindGridColumnWidthToDataGridRowHeaderWidth(this.grdNozExchGeomBasic, this.SuperHeadergrdNozExchGeomBasic.ColumnDefinitions[0]);

            // Super header column 0 belongs to the row header, so data column i binds to
            // definition i + 1; with 3 columns that is definitions 1 to 3, and the super header
            // grid needs at least 4 definitions or the indexer throws ArgumentOutOfRangeException.
            for (int aColumnIndex = 0; aColumnIndex < aNew.Columns.Count; aColumnIndex++)
            {
                SuperHeaderHelper.BindGridColumnWidthToDataGridColumnWidth(aNew.Columns[aColumnIndex],
                                                                       this.SuperHeadergrdNozExchGeomBasic.ColumnDefinitions[aColumnIndex + 1]);
            }

            #endregion
        }
    }
}
