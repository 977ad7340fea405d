using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace BelneLia.CydaRa.SummaryGrid.GridInternals
{
    /// <summary>
    /// The grid's data source: one RowProxy per summary grid row, one property per shown column, and
    /// the cached cell values, read from the case in one batch.
    /// </summary>
    public class GridCache : ObservableCollection<RowProxy>, ITypedList
    {
        private readonly Dictionary<CellKey, CellCache> _cells = new Dictionary<CellKey, CellCache>();
        private readonly PropertyDescriptorCollection _properties;

        public GridCache(IEnumerable<SummaryGridColumn> columns, IEnumerable<SummaryGridRow> rows)
        {
            var descriptors = new List<PropertyDescriptor>();
            int i = 0;
            foreach (SummaryGridColumn column in columns)
            {
                descriptors.Add(RowProxyPropertyDescriptor.CreatePropertyDescriptorForColumn("Column" + i++, column));
            }
            _properties = new PropertyDescriptorCollection(descriptors.ToArray());
            i = 0;
            foreach (SummaryGridRow row in rows)
            {
                Add(new RowProxy(this, row, i++));
            }
        }

        public CxsCase Case { get; set; }

        /// <summary>
        /// Raised when a column's data type was learnt from its first value.
        /// </summary>
        internal event EventHandler CellDataTypeChanged;

        internal PropertyDescriptorCollection Properties => _properties;

        internal RowProxyPropertyDescriptor FindColumnProperty(string propertyKey)
        {
            return _properties.Find(propertyKey, false) as RowProxyPropertyDescriptor;
        }

        internal CellCache GetCell(RowProxy row, RowProxyPropertyDescriptor property)
        {
            var key = new CellKey(row, property);
            CellCache cell;
            if (!_cells.TryGetValue(key, out cell))
            {
                cell = new CellCache(row, property);
                _cells.Add(key, cell);
            }
            return cell;
        }

        internal bool? IsReadOnly(RowProxy row, RowProxyPropertyDescriptor property)
        {
            return property == null ? true : GetCell(row, property).IsReadOnly;
        }

        /// <summary>
        /// Reads every cell that needs it, with its units, entry state and options, in one batch get.
        /// </summary>
        internal void UpdateValues()
        {
            if (Case == null)
            {
                return;
            }
            foreach (RowProxy row in this)
            {
                foreach (RowProxyPropertyDescriptor property in _properties)
                {
                    GetCell(row, property);
                }
            }
            var request = new CxsBatchRequestData();
            foreach (CellCache cell in _cells.Values.Where(c => c.ValueNeedsUpdate))
            {
                cell.AddValueGetRequest(request);
                if (cell.DisplayingValueAttribute)
                {
                    request.AddRequest(new CxsBatchRequest { Path = cell.Path, Attribute = "can_enter", Tag = cell });
                    if (cell.HasOptionList == true)
                    {
                        request.AddRequest(new CxsBatchRequest { Path = cell.Path, Attribute = "option_list", Tag = cell });
                    }
                }
            }
            foreach (RowProxy row in this.Where(r => r.CheckStatus))
            {
                row.GridRow.EEStatus = CxsConverter.ValueToString(Case.BatchGet(row.GridRow.EEStatusPath, "value"));
            }
            if (request.Requests.Count == 0)
            {
                return;
            }
            object[] values = Case.BatchGet(request);
            request.UpdateRequestValues(values);
            foreach (CellCache cell in _cells.Values.ToList())
            {
                cell.UpdateFromBatchGet(request);
            }
        }

        /// <summary>
        /// Writes a cell value to the case in the cell's units and reads the cell again.
        /// </summary>
        internal void SetCellValue(CellCache cell, object value)
        {
            if (Case == null || cell.IsReadOnly == true || cell.UpdateInProgress)
            {
                return;
            }
            cell.UpdateInProgress = true;
            try
            {
                var request = new CxsBatchRequestData();
                request.AddRequest(cell.Path, cell.ValueAttribute, cell.Units, value);
                Case.BatchSet(request);
            }
            finally
            {
                cell.UpdateInProgress = false;
            }
            cell.ResetValueCache();
            UpdateValues();
            cell.RaiseRowProxyValueChanged();
        }

        internal void OnCellDataTypeChanged(CellCache cell)
        {
            if (CellDataTypeChanged != null)
            {
                CellDataTypeChanged(cell, EventArgs.Empty);
            }
        }

        internal void ResetValues()
        {
            foreach (CellCache cell in _cells.Values)
            {
                cell.ResetValueCache();
            }
        }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return _properties;
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return string.Empty;
        }
    }
}
