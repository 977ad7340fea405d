/*
 * A data grid row header that holds a caption, a UOM view model, a caption width and a cell value
 * type, and supplies drag text for either an array row or a single scalar. When ATVArrayData, its
 * App or its service is missing, GetDragDropString uses GetScalarDragDropString, provided
 * ATVScalarData has an app with a service. Otherwise it walks from the header to its DataGridRow,
 * takes the first realized cell and reads the results row view model from that cell's column
 * header. It then asks for a section for the RowDataInfo whose Header equals this caption.
 * SetEnableExcelChange and DragComplete forward to the array's app and to the scalar's app, each
 * only when present.
 */
namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// Interaction logic for RowHeader.xaml
    /// </summary>
    public partial class EDRDataGridRowHeader : DataGridRowHeader, IEDRDraggable
    {
        public static readonly DependencyProperty HeaderCaptionProperty =
            DependencyProperty.Register("HeaderCaption", typeof(string), typeof(EDRDataGridRowHeader));

        public static readonly DependencyProperty UOMDataContextProperty =
            DependencyProperty.Register("UOMDataContext",
                typeof(EDRReadOnlyUOMViewModel), typeof(EDRDataGridRowHeader));

        public static readonly DependencyProperty HeaderCaptionWidthProperty =
            DependencyProperty.Register("HeaderCaptionWidth", typeof(double), typeof(EDRDataGridRowHeader));

        public static readonly DependencyProperty RowCellValueTypeProperty =
            DependencyProperty.Register("RowCellValueType", typeof(CellValueType), typeof(EDRDataGridRowHeader));


        /// <summary>
        /// Initializes a new instance of the <see cref="EDRDataGridRowHeader"/> class.
        /// </summary>
        public EDRDataGridRowHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the caption, a tab, then the UOM text: caption Flow with UOM kg/h gives Flow, a
        /// tab and kg/h. Without a UOM view model the text ends with the tab.
        /// </summary>
        public override string ToString()
        {
            string header = this.HeaderCaption + "\t";
            if (this.UOMDataContext != null)
            {
                header += this.UOMDataContext.Text;
            }
            return header;
        }

        /// <summary>
        /// Gets or sets the header caption.
        /// </summary>
        /// <value>
        /// The header caption.
        /// </value>
        public string HeaderCaption
        {
            get
            {
                return (string)GetValue(HeaderCaptionProperty);
            }
            set
            {
                SetValue(HeaderCaptionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the UOM data context.
        /// </summary>
        /// <value>
        /// The UOM data context.
        /// </value>
        public EDRReadOnlyUOMViewModel UOMDataContext
        {
            get
            {
                return (EDRReadOnlyUOMViewModel)GetValue(UOMDataContextProperty);
            }
            set
            {
                SetValue(UOMDataContextProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of the header caption.
        /// </summary>
        /// <value>
        /// The width of the header caption.
        /// </value>
        public double HeaderCaptionWidth
        {
            get
            {
                return (double)GetValue(HeaderCaptionWidthProperty);
            }
            set
            {
                SetValue(HeaderCaptionWidthProperty, value);
            }
        }

        public CellValueType RowCellValueType
        {
            get
            {
                return (CellValueType)GetValue(RowCellValueTypeProperty);
            }
            set
            {
                SetValue(RowCellValueTypeProperty, value);
            }
        }

        /// <summary>
        /// hide UOM control
        /// </summary>
        public bool HideUOM
        {
            // This property can only be set: true collapses the UOM part, and false leaves its
            // visibility as it is.
            set
            {
                if (value)
                {
                    UOM.Visibility = Visibility.Collapsed;
                }
            }
        }

        #region IDraggable Members
        /// <summary>
        /// Gets or sets the ATV array data.
        /// </summary>
        /// <value>
        /// The ATV array data.
        /// </value>
        public ATVInterfacesVB.IATVArray ATVArrayData { get; set; }

        /// <summary>
        /// Used when the row shows a scalar instead of an array; GetDragDropString reads it only
        /// when the array path has nothing to work with.
        /// </summary>
        public ATVInterfacesVB.IATVScalar ATVScalarData { get; set; }

        /// <summary>
        /// Passed by ref to the service as the result flag in both the array and the scalar paths.
        /// </summary>
        public bool IsResult { get; set; }

        /// <summary>
        /// When both data objects are set, both apps receive the flag.
        /// </summary>
        public void SetEnableExcelChange(bool enable)
        {
            if (this.ATVArrayData != null && this.ATVArrayData.App != null)
            {
                this.ATVArrayData.App.EnableExcelChange = enable;
            }

            if (this.ATVScalarData != null && this.ATVScalarData.App != null)
            {
                this.ATVScalarData.App.EnableExcelChange = enable;
            }
        }

        public string GetDragDropString()
        {
            string dragDropString = string.Empty;

            // The array path needs an array, an app and a service. Without them the scalar path is
            // tried, and if that is not possible either, the empty string is returned.
            if (this.ATVArrayData == null || this.ATVArrayData.App == null || this.ATVArrayData.App.ATVService == null)
            {
                if (this.ATVScalarData != null && this.ATVScalarData.App != null && this.ATVScalarData.App.ATVService != null)
                {

                    dragDropString = GetScalarDragDropString();
                }

                return dragDropString;
            }

            ATVInterfacesVB.IATVService aTVService = this.ATVArrayData.App.ATVService as ATVInterfacesVB.IATVService;

            if (aTVService == null)
            {
                return dragDropString;
            }

            // Sets the service's drag format to the current selection before any fragment is
            // built.
            if (aTVService.VarDragDropType != (short)EDRControlViewModel.DragDropFormat.Selection)
            {
                aTVService.VarDragDropType = (short)EDRControlViewModel.DragDropFormat.Selection;
            }

            // Copied into locals because the service call takes them by ref.
            bool isResult = this.IsResult;
            ATVInterfacesVB.IATVArray aTVArray = this.ATVArrayData;

            // The header's logical parent must be templated by a DataGridRow; any break in that
            // chain leaves the drag text empty.
            FrameworkElement headerMain = this.Parent as FrameworkElement;

            if (headerMain != null)
            {
                DataGridRow dataGridRow = headerMain.TemplatedParent as DataGridRow;
                if (dataGridRow != null)
                {
                    // Looks inside the row's visual tree for the presenter that holds its cells.
                    DataGridCellsPresenter cellsPresenter = VisualChildrenHelper.FindVisualChild<DataGridCellsPresenter>(dataGridRow);

                    if (cellsPresenter != null)
                    {
                        DataGridCell cell = null;
                        // Takes the first index whose container exists. With virtualization, cells
                        // that are not realized return null and are passed over, and a row with
                        // none realized gives no drag text.
                        for (int i = 0; i < cellsPresenter.ItemContainerGenerator.Items.Count; i++)
                        {
                            cell = (DataGridCell)cellsPresenter.ItemContainerGenerator.ContainerFromIndex(i);
                            if (cell != null)
                            {
                                break;
                            }
                        }

                        if (cell != null)
                        {
                            // The row view model is reached through the DataContext of that cell's
                            // column header, not through the row itself.
                            FrameworkElement resultColumnHeader = cell.Column.Header as FrameworkElement;
                            if (resultColumnHeader != null)
                            {
                                EDRResultsRowDataGridViewModel rowDataContext = resultColumnHeader.DataContext as EDRResultsRowDataGridViewModel;
                                if (rowDataContext != null)
                                {
                                    // GetData must yield a List<RowDataInfo>; any other result
                                    // gives empty drag text.
                                    List<RowDataInfo> data = rowDataContext.GetData() as List<RowDataInfo>;

                                    if (data != null)
                                    {
                                        // The row is matched by exact caption against
                                        // RowDataInfo.Header, and the first match wins.
                                        RowDataInfo rowData = data.FirstOrDefault(x => x.Header == this.HeaderCaption);

                                        if (rowData != null)
                                        {
                                            // The view model's column count is both the section
                                            // length and the temporary SizePerSet.
                                            int oriCount = rowDataContext.Columns.Count;
                                            int oriTempCount = 0;

                                            ATVInterfacesVB.IATVArray tempArray = aTVArray.App.TempArrays[aTVArray.Name];

                                            // The temp array's SizePerSet is set to the column
                                            // count for the call and restored after it. A temp
                                            // array of 20 per set with 8 columns reads 8 during
                                            // the call and 20 again afterwards.
                                            if (tempArray != null)
                                            {
                                                oriTempCount = tempArray.SizePerSet;
                                                tempArray.SizePerSet = (short)oriCount;
                                            }

                                            // Set and stream come from the matched RowDataInfo;
                                            // the first position argument here is 1, where the
                                            // column header passes 0.
                                            dragDropString = aTVService.GetArraySectionDragDropString(ref aTVArray, ref isResult, 1, 1, (short)oriCount, rowData.DataSet,
                                                    rowData.StreamNumber);

                                            if (tempArray != null)
                                            {
                                                tempArray.SizePerSet = (short)oriTempCount;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // In caption-value-unit mode, with a temp array for this name, C. plus the array name
            // becomes C. plus this row's caption. A null caption leaves just C.
            if (EDRControlViewModel.DragDropFormat.Selection == DragDropFormatOption.CaptionValueUnit)
            {
                if (aTVArray.App.TempArrays[aTVArray.Name] != null)
                {

                    var row = this.HeaderCaption ?? string.Empty;
                    dragDropString = dragDropString.Replace("C." + aTVArray.Name, "C." + row);
                }
            }

            return dragDropString;
        }

        /// <summary>
        /// Gets the scalar drag drop string.
        /// </summary>
        /// <returns></returns>
        private string GetScalarDragDropString()
        {
            string dragDropString = string.Empty;
            ATVInterfacesVB.IATVService aTVService = this.ATVScalarData.App.ATVService as ATVInterfacesVB.IATVService;

            if (aTVService == null)
            {
                return dragDropString;
            }

            if (aTVService.VarDragDropType != (short)EDRControlViewModel.DragDropFormat.Selection)
            {
                aTVService.VarDragDropType = (short)EDRControlViewModel.DragDropFormat.Selection;
            }

            bool isResult = this.IsResult;
            int index = 0;
            // The scalar object itself is passed as the variable, with index 0, and the fragment
            // is returned as the service gives it, with no line break added.
            object scalarVariable = this.ATVScalarData;
            dragDropString = aTVService.GetDragDropString(ref scalarVariable, ref index, ref isResult);

            return dragDropString;
        }


        /// <summary>
        /// Drag completed
        /// </summary>
        public void DragComplete()
        {
            // Clears the connection on each app that is present, array first, then scalar.
            if(this.ATVArrayData != null && this.ATVArrayData.App != null)
            {
                this.ATVArrayData.App.ConnectExcelCells(null);
            }

            if (this.ATVScalarData != null && this.ATVScalarData.App != null)
            {
                this.ATVScalarData.App.ConnectExcelCells(null);
            }
        }
        #endregion
    }
}
