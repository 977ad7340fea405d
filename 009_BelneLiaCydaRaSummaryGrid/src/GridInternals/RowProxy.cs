using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.CydaRa.SummaryGrid.GridInternals
{
    /// <summary>
    /// The data item of one grid record: a summary grid row whose column values are read from and
    /// written to the case through the grid cache (one property descriptor per column).
    /// </summary>
    public class RowProxy : INotifyPropertyChanged
    {
        private readonly int _index;

        internal RowProxy(GridCache gridCache, SummaryGridRow gridRow, int index)
        {
            GridCache = gridCache;
            GridRow = gridRow;
            _index = index;
        }

        public SummaryGridRow GridRow { get; private set; }

        internal GridCache GridCache { get; private set; }

        /// <summary>
        /// Whether the row has a status to check (its status path is set).
        /// </summary>
        public bool CheckStatus => !string.IsNullOrEmpty(GridRow.EEStatusPath);

        /// <summary>
        /// The row's status report: the texts at its status report paths, one a line.
        /// </summary>
        public string StatusReport
        {
            get
            {
                if (GridCache.Case == null || GridRow.StatusReportPathList.Count == 0)
                {
                    return string.Empty;
                }
                var lines = new List<string>();
                foreach (string path in GridRow.StatusReportPathList)
                {
                    string text = CxsConverter.ValueToString(GridCache.Case.BatchGet(path, "value"));
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        lines.Add(text);
                    }
                }
                return string.Join(Environment.NewLine, lines);
            }
        }

        internal object GetValue(RowProxyPropertyDescriptor property)
        {
            CellCache cell = GridCache.GetCell(this, property);
            if (cell.ValueNeedsUpdate)
            {
                GridCache.UpdateValues();
            }
            return cell.Value;
        }

        internal void SetValue(RowProxyPropertyDescriptor property, object value)
        {
            GridCache.SetCellValue(GridCache.GetCell(this, property), value);
        }

        internal bool CanResetValue(RowProxyPropertyDescriptor property)
        {
            return GridCache.IsReadOnly(this, property) != true;
        }

        internal void ResetValue(RowProxyPropertyDescriptor property)
        {
            SetValue(property, null);
        }

        internal int CompareKeyTo(RowProxy other)
        {
            return _index.CompareTo(other._index);
        }

        internal int GetKeyHashCode()
        {
            return _index;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        internal void RaisePropertyChanged(PropertyChangedEventArgs args)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, args);
            }
        }
    }
}
