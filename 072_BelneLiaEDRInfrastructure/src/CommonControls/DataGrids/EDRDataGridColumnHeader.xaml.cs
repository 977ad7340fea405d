/*
 * A data grid column header that carries a caption, an optional super caption, a UOM view model
 * and a cell value type, keeps its UOM editor as wide as itself, and supplies the text used when
 * the header is dragged. GetDragDropString first sets the service's drag format to the current
 * selection. It then takes one of two paths. For the CompMaterial and CompCldMaterial arrays it
 * joins one fragment per scalar name, read by reflection from the tab view model. For every other
 * array it asks for an array section for the DataInfo whose Header equals this caption.
 */
namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using System.Collections.ObjectModel;
using System.Reflection;
    using System;
    using System.Windows.Documents;

    /// <summary>
    /// Interaction logic for EDRDataGridColumnHeader.xaml
    /// </summary>
    public partial class EDRDataGridColumnHeader : DataGridColumnHeader, IEDRDraggable
    {
        public static readonly DependencyProperty HeaderCaptionProperty =
            DependencyProperty.Register("HeaderCaption", typeof(string), typeof(EDRDataGridColumnHeader));

        public static readonly DependencyProperty UOMDataContextProperty =
            DependencyProperty.Register("UOMDataContext",
                typeof(EDRReadOnlyUOMViewModel), typeof(EDRDataGridColumnHeader));        

        public static readonly DependencyProperty ColumnNumberProperty =
            DependencyProperty.Register("ColumnNumber", typeof(int), typeof(EDRDataGridColumnHeader));

        public static readonly DependencyProperty HeaderCaptionHeightProperty =
            DependencyProperty.Register("HeaderCaptionHeight", typeof(double), typeof(EDRDataGridColumnHeader));

        public static readonly DependencyProperty SuperHeaderCaptionProperty =
            DependencyProperty.Register("SuperHeaderCaption", typeof(string), typeof(EDRDataGridColumnHeader),
                 new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty ColumnCellValueTypeProperty =
            DependencyProperty.Register("ColumnCellValueType", typeof(CellValueType), typeof(EDRDataGridColumnHeader));


        /// <summary>
        /// Initializes a new instance of the <see cref="EDRDataGridColumnHeader"/> class.
        /// </summary>
        public EDRDataGridColumnHeader()
        {
            InitializeComponent();
            this.SizeChanged += new SizeChangedEventHandler(EDRDataGridColumnHeader_SizeChanged);
        }

        private void EDRDataGridColumnHeader_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Takes 4 off the new width for the border padding, so a header 120 wide gives the
            // editor 116 for both Width and EditAreaWidth.
            double newWidth = e.NewSize.Width - 4; //Border padding 

            // A header 4 wide or narrower leaves the editor at its last size rather than passing
            // it zero or a negative width.
            if(newWidth> 0)
            {
                comboUOMEditor.Width = newWidth;
                comboUOMEditor.EditAreaWidth = newWidth;
            }
        }


        /// <summary>
        /// Builds a caption of several lines joined by CR LF: the super caption line only when it
        /// is not empty, then the caption line, then the UOM text with no trailing break. Super
        /// caption Inlet, caption Flow and UOM text kg/h give Inlet, Flow and kg/h on three lines.
        /// </summary>
        public override string ToString()
        {
            string header = string.Empty;

            if(SuperHeaderCaption != string.Empty)
            {
                header = header + SuperHeaderCaption + "\r\n";
            }

            header = header + HeaderCaption + "\r\n";

            if (UOMDataContext != null)
            {
                header += UOMDataContext.Text;
            }
            
            return header;
        }

        /// <summary>
        /// Item list for the ListValue and Materials editing templates, whose ComboBox ItemsSource
        /// binds to Parent.Column.Header.List; it stays null unless something assigns it.
        /// </summary>
        public ObservableCollection<string> List { get; set; }
        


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
        /// Gets or sets the column number.
        /// </summary>
        /// <value>
        /// The column number.
        /// </value>
        public int ColumnNumber
        {
            get
            {
                return (int)GetValue(ColumnNumberProperty);
            }
            set
            {
                SetValue(ColumnNumberProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the height of the header caption.
        /// </summary>
        /// <value>
        /// The height of the header caption.
        /// </value>
        public double HeaderCaptionHeight
        {
            get
            {
                return (double)GetValue(HeaderCaptionHeightProperty);
            }
            set
            {
                SetValue(HeaderCaptionHeightProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the super header caption.
        /// </summary>
        /// <value>
        /// The super header caption.
        /// </value>
        public string SuperHeaderCaption
        {
            get
            {
                return (string)GetValue(SuperHeaderCaptionProperty);
            }
            set
            {
                SetValue(SuperHeaderCaptionProperty, value);
            }
        }

        public CellValueType ColumnCellValueType
        {
            get
            {
                return (CellValueType)GetValue(ColumnCellValueTypeProperty);
            }
            set
            {
                SetValue(ColumnCellValueTypeProperty, value);
            }
        }


        #region IDraggable Members

        /// <summary>
        /// hide UOM control
        /// </summary>
        public bool HideUOM
        {
            // This property can only be set: true collapses the UOM editor, while false changes
            // nothing, so an editor that is hidden stays hidden.
            set
            {
                if (value)
                {
                    comboUOMEditor.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ATV array data.
        /// </summary>
        /// <value>
        /// The ATV array data.
        /// </value>
        public ATVInterfacesVB.IATVArray ATVArrayData { get; set; }

        /// <summary>
        /// Passed by ref into the service calls of GetDragDropString as the result flag.
        /// </summary>
        public bool IsResult { get; set; }

        /// <summary>
        /// Sets the app's EnableExcelChange flag, and does nothing when ATVArrayData or its App is
        /// null.
        /// </summary>
        public void SetEnableExcelChange(bool enable)
        {
            if (this.ATVArrayData != null && this.ATVArrayData.App != null)
            {
                this.ATVArrayData.App.EnableExcelChange = enable;
            }
        }

        public string  GetDragDropString()
        {
            string dragDropString = string.Empty;

            // Without an array, an app or a service there is nothing to build, so the empty string
            // is returned.
            if (this.ATVArrayData == null || this.ATVArrayData.App == null || this.ATVArrayData.App.ATVService == null)
            {
                return dragDropString;
            }

            ATVInterfacesVB.IATVService aTVService = this.ATVArrayData.App.ATVService as ATVInterfacesVB.IATVService;

            if (aTVService == null)
            {
                return dragDropString;
            }

            // The service keeps its own drag format, and it is overwritten with the current
            // selection so the fragments built below follow that format.
            if(aTVService.VarDragDropType != (short)EDRControlViewModel.DragDropFormat.Selection)
            {
                aTVService.VarDragDropType = (short)EDRControlViewModel.DragDropFormat.Selection;
            }

            // Copied into locals because the service methods take these by ref.
            bool isResult = this.IsResult;
            ATVInterfacesVB.IATVArray aTVArray = this.ATVArrayData;
            EDRResultsColumnDataGridViewModel columnDataContext = this.DataContext as EDRResultsColumnDataGridViewModel;

            // A header whose DataContext is not a results column view model produces no drag text.
            if (columnDataContext == null)
            {
                return dragDropString;
            }

            //Comp temparay excel range
            if (aTVArray.Name == "CompMaterial" || aTVArray.Name == "CompCldMaterial")
            {
                // The scalar list comes from a property named GetColScalarVariables, looked up by
                // reflection on whatever type TabViewModel has. When that type has no such
                // property, or the property does not yield a List<string>, the result stays empty.
                var prop = columnDataContext.TabViewModel.GetType().GetProperty("GetColScalarVariables");
                if (prop != null)
                {
                    var cols = prop.GetValue(columnDataContext.TabViewModel, null) as List<string>;

                    if (cols != null)
                    {
                        int ind = 0;
                        foreach (var col in cols)
                        {
                            // Each name is looked up in the app's scalars. A name that gives null
                            // adds no fragment and does not change the count.
                            object scalarVariable = aTVArray.App.Scalars[col];

                            int index = 0;
                            if (scalarVariable != null)
                            {
                                // Each fragment is followed by CR LF, and ind adds the service's
                                // ExcelDropCount after each call, so three scalars that each
                                // report 2 end with ind at 6.
                                dragDropString += aTVService.GetDragDropString(ref scalarVariable, ref index, ref isResult);
                                dragDropString += "\r\n";
                                ind += aTVService.ExcelDropCount;
                            }
                        }

                        // Rewrites every occurrence of the first identifier with the second across
                        // the joined text before it is returned.
                        dragDropString = dragDropString.Replace("JALDEVIKVariable.ISX", "JALDEVIKVariable.ISV");
                        //when dragdrop multiple scalar caption at Excel header, if not modify ExcelDropCount, 
                        //SM will add ATV namepd range for each scalar, the var will be the 
                        //same for each drop caption
                        aTVService.ExcelDropCount = ind + 10000;

                    }
                }


                return dragDropString;
            }

            // GetData must yield a List<DataInfo>; any other result gives empty drag text.
            List<DataInfo> data = columnDataContext.GetData() as List<DataInfo>;

            if (data == null)
            {
                return dragDropString;
            }

            // The column is matched by exact caption against DataInfo.Header. The first match
            // wins, and no match leaves the string empty.
            DataInfo colData = data.FirstOrDefault(x => x.Header == this.HeaderCaption);

            if (colData != null)
            {
                // Row count of the view model's Source, used both as the section length and as the
                // temporary SizePerSet.
                int oriCount = columnDataContext.Source.Count;
                int oriTempCount = 0;

                // TempArrays is indexed by the array's name; a null result skips both the resize
                // and the restore below.
                ATVInterfacesVB.IATVArray tempArray = aTVArray.App.TempArrays[aTVArray.Name];

                if (tempArray != null)
                {
                    oriTempCount = tempArray.SizePerSet;
                    // The temp array's SizePerSet holds the row count only for the section call
                    // and is put back right after. A temp array of 50 per set with 12 rows reads
                    // 12 during the call and 50 again afterwards; both values pass through a short
                    // cast.
                    tempArray.SizePerSet = (short)oriCount;
                }

                dragDropString = aTVService.GetArraySectionDragDropString(ref aTVArray, ref isResult, 0, 1, (short)oriCount, colData.DataSet,
                        colData.StreamNumber);

                if (tempArray != null)
                {
                    tempArray.SizePerSet = (short)oriTempCount;
                }
            }

            // In caption-value-unit mode, when a temp array exists for this name, every C.
            // followed by the array name becomes C. followed by the caption. Array T1 with caption
            // Outlet turns C.T1 into C.Outlet, and a null caption leaves just C.
            if(EDRControlViewModel.DragDropFormat.Selection == DragDropFormatOption.CaptionValueUnit)
            {
                if (aTVArray.App.TempArrays[aTVArray.Name] != null)
                {
                    var column = this.HeaderCaption ?? string.Empty;
                    dragDropString = dragDropString.Replace("C." + aTVArray.Name, "C." + column);
                }
            }

            return dragDropString;
        }

        /// <summary>
        /// After a drag, calls ConnectExcelCells with null on the array's app, when that app is
        /// there.
        /// </summary>
        public void DragComplete()
        {
            if(this.ATVArrayData != null && this.ATVArrayData.App != null)
            {
                this.ATVArrayData.App.ConnectExcelCells(null);
            }
        }
        #endregion
    }
}
