/*
 * A WPF data grid column header for a recap results grid. Its text form joins a super caption, a
 * caption and a unit of measure, and it builds drag-and-drop text for copying its column into
 * Excel. Setting HeaderCaption raises PropertyChanged and publishes a RecapHeaderUpdatedEvent
 * through the public eventaggregator field, so that field must be assigned before any caption is
 * set. GetDragDropString reads ATVArrayData, IsResult and the header's DataContext, then asks the
 * ATV service for the text. It builds that text either from scalar variables or from an array
 * section found by matching the caption. SetEnableExcelChange and DragComplete act on the same ATV
 * application object.
 */
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelneLia.EDR.Infrastructure.CommonControls.ResultGrids.Headers
{
    public partial class RecapDataGridColumnHeader : DataGridColumnHeader, System.ComponentModel.INotifyPropertyChanged, IEDRDraggable
    {
        /// <summary>
        /// Read unguarded by the HeaderCaption setter, so a caption assigned while this is null
        /// throws.
        /// </summary>
        public IEventAggregator eventaggregator;
        private string _HeaderCaption;
        /// <summary>
        /// Reused for every caption change; it is cleared first, so it carries exactly one entry
        /// when published.
        /// </summary>
        private Dictionary<int, string> dic = new Dictionary<int, string>();
        private EDRReadOnlyUOMViewModel _UOMDataContext;
        private Int32 _ColumnNumber;
        private double _HeaderCaptionHeight;
        private string _SuperHeaderCaption;
        private CellValueType _ColumnCellValueType;

        public RecapDataGridColumnHeader()
        {
            InitializeComponent();
            SizeChanged += RecapDataGridColumnHeader_SizeChanged;
        }

        void RecapDataGridColumnHeader_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Leaves a 4-pixel margin for the combo, so a header 120 wide gives the combo 116;
            // widths of 4 or less leave the combo untouched.
            double newwidth = e.NewSize.Width - 4;
            if (newwidth > 0)
            {
                this.comboUOMEditor.Width = newwidth;
                this.comboUOMEditor.EditAreaWidth = newwidth;
            }
        }

        /// <summary>
        /// Lines are joined with CRLF, so super caption "Stream 1", caption "Flow" and unit text
        /// "kg/h" give "Stream 1\r\nFlow\r\nkg/h". The unit line is added only when a UOM data
        /// context is set.
        /// </summary>
        public override string ToString()
        {
            var str = string.Empty;
            if (this.SuperHeaderCaption != string.Empty)
            {
                str += this.SuperHeaderCaption + "\r\n";
            }
            str += this.HeaderCaption + "\r\n";
            if (this.UOMDataContext != null)
            {
                str += this.UOMDataContext.Text;
            }
            return str;
        }
        /// <summary>
        /// List that gets the suggestions in the textbox
        /// </summary>
        public ObservableCollection<string> List { get; set; }

        /// <summary>
        /// Gets or sets the header name
        /// </summary>
        public string HeaderCaption
        {
            get
            {
                return _HeaderCaption;
            }
            set
            {
                _HeaderCaption = value;
                NotifyPropertyChanged("HeaderCaption");

                // The key is the current ColumnNumber, so ColumnNumber should be set before the
                // caption for subscribers to get the right column.
                dic.Clear();
                dic.Add(this.ColumnNumber, _HeaderCaption);
                eventaggregator.GetEvent<RecapHeaderUpdatedEvent>().Publish(new RecapHeaderUpdatedEventArgs(dic));
                
            }
        }

        public EDRReadOnlyUOMViewModel UOMDataContext
        {
            get
            {
                return this._UOMDataContext;
            }
            set
            {
                _UOMDataContext = value;
            }
        }

        public int ColumnNumber
        {
            get
            {
                return this._ColumnNumber;
            }
            set
            {
                this._ColumnNumber = value;
            }
        }

        public double HeaderCaptionHeight
        {
            get
            {
                return this._HeaderCaptionHeight;
            }
            set
            {
                this._HeaderCaptionHeight = value;
            }
        }

        public string SuperHeaderCaption
        {
            get
            {
                return this._SuperHeaderCaption;
            }
            set
            {
                this._SuperHeaderCaption = value;
            }
        }

        public BelneLia.EDR.Infrastructure.CommonControls.DataGrids.CellValueType ColumnCellValueType
        {
            get
            {
                return this._ColumnCellValueType;
            }
            set
            {
                this._ColumnCellValueType = value;
            }
        }
      
        //Lines - Dragging/drag and drop of Product Results Column
        public bool HideUOM
        {
            // Write-only: true collapses the unit combo, while false leaves its visibility as it
            // is.
            set
            {
                if (value == true)
                {
                    comboUOMEditor.Visibility = Visibility.Collapsed;
                }
            }
        }


        public ATVInterfacesVB.IATVArray ATVArrayData { get; set; }

        public bool IsResult { get; set; }

        public void SetEnableExcelChange(bool enable)
        {
            // Does nothing when the array or its App is null.
            if (this.ATVArrayData != null && this.ATVArrayData.App != null)
            {
                this.ATVArrayData.App.EnableExcelChange = enable;
            }
        }

        public string GetDragDropString()
        {
            string ret = string.Empty;
            // Each missing link in the array, App and service chain yields an empty string rather
            // than an exception.
            if (this.ATVArrayData == null || this.ATVArrayData.App == null || this.ATVArrayData.App.ATVService == null)
            {
                return ret;
            }

            IATVService atvService = this.ATVArrayData.App.ATVService as IATVService;
            if (atvService == null)
            {
                return ret;
            }

            // Forces the service's drag format to the shared Selection value before any string is
            // built.
            if (atvService.VarDragDropType != (short)EDRControlViewModel.DragDropFormat.Selection)
            {
                atvService.VarDragDropType = (short)EDRControlViewModel.DragDropFormat.Selection;
            }

            // Local copies are needed because the service takes these by ref; the service may
            // change the locals without changing the properties.
            bool IsResult = this.IsResult;
            IATVArray ATVArrayData = this.ATVArrayData;
            EDRResultsColumnDataGridViewModel data = this.DataContext as EDRResultsColumnDataGridViewModel;

            if (data == null)
            {
                return ret;
            }

            // These two array names take the scalar path. The variable names come from a
            // GetColScalarVariables property on the tab view model, looked up by reflection, and
            // when it is absent the result is empty.
            if (ATVArrayData.Name == "CompMaterial" || ATVArrayData.Name == "CompCldMaterial")
            {
                //Mixed stream composition drag-drop
                PropertyInfo dragPI = data.TabViewModel.GetType().GetProperty("GetColScalarVariables");

                if (dragPI != null)
                {
                    List<string> pars = dragPI.GetValue(data.TabViewModel, null) as List<string>;

                    if (pars != null)
                    {
                        int exCount = 0;
                        foreach (string par in pars)
                        {
                            object va = ATVArrayData.App.Scalars[par];

                            // Reset for each call, so every scalar starts its drop count at zero.
                            int oldExCount = 0;
                            if (va != null)
                            {
                                // Each scalar that is found adds its own line; names with no
                                // scalar are skipped.
                                ret += atvService.GetDragDropString(ref va, ref oldExCount, ref IsResult);
                                ret += "\r\n";
                                // The count is summed across scalars and stored on the service
                                // below, offset by 10000.
                                exCount += atvService.ExcelDropCount;
                            }
                        }
                        ret = ret.Replace("JALDEVIKVariable.ISX", "JALDEVIKVariable.ISV");
                        atvService.ExcelDropCount = exCount + 10000;
                    }
                }
                return ret;
            }

            List<DataInfo> providers = data.GetData() as List<DataInfo>;
            if (providers == null)
            {
                return ret;
            }

            // The first provider whose Header equals this caption wins. With no match the result
            // stays empty, but the caption formatting below still runs.
            DataInfo provider = providers.FirstOrDefault(x => x.Header == this.HeaderCaption);

            if (provider != null)
            {
                // The grid's row count sets the length of the exported section.
                int oldrange = data.Source.Count;
                int oldSetPer = 0;
                //Results - copy recap column to excel cell
                IATVArray tmpArray = ATVArrayData.App.TempArrays[ATVArrayData.Name];
                // The temp array's SizePerSet is set to the row count for the call and then
                // restored. For example, 25 rows with an old value of 10 gives 25 during the call
                // and 10 afterwards.
                if (tmpArray != null)
                {
                    oldSetPer = tmpArray.SizePerSet;
                    tmpArray.SizePerSet = (short)oldrange;
                }
                ret = atvService.GetArraySectionDragDropString(ref ATVArrayData, ref IsResult,
                    (short)0, (short)1, (short)oldrange, provider.DataSet, provider.StreamNumber);
                if (tmpArray != null)
                {
                    tmpArray.SizePerSet = (short)oldSetPer;
                }
            }

            //Format caption
            //Results - copy recap column to excel cell
            if (EDRControlViewModel.DragDropFormat.Selection == DragDropFormatOption.CaptionValueUnit
                 //ResultsTabView export issue
                 && ATVArrayData.App.TempArrays[ATVArrayData.Name] != null)
            {
                string strHeaderCaption = this.HeaderCaption ?? string.Empty;
                // Shows the header caption in place of the array name, so "C.Temp1" becomes
                // "C.Outlet T". A null caption just drops the name.
                ret = ret.Replace("C." + ATVArrayData.Name, "C." + strHeaderCaption);
            }
            return ret;
        }

        public void DragComplete()
        {
            if (this.ATVArrayData != null && this.ATVArrayData.App != null)
            {
                // Called once a drag ends; passes null to the App's ConnectExcelCells, again only
                // when the array and App exist.
                this.ATVArrayData.App.ConnectExcelCells(null);
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string prop)
        {
            // Does nothing when no handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(prop));
            }
        }
    }
}
