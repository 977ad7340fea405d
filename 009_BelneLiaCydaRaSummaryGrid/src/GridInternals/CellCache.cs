/*
 * Caches one grid cell's path, value, units, option lists and read-only state for a RowProxy and
 * column property, and exchanges that data with the case model through batched requests.
 * AddValueGetRequest queues requests tagged with this cell into a batch. UpdateFromBatchGet later
 * reads the filled batch back and keeps only this cell's answers. Paths starting with '#' are
 * fixed cells whose values come from the row itself and are never fetched. CellKey identifies a
 * cell by its row and property for lookup and sorting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.CydaRa.SummaryGrid.GridInternals
{
    internal class CellCache
    {
        private string _Path;
        private string _UnderlyingPath;
        private RowProxy _RowProxy;
        private RowProxyPropertyDescriptor _Property;
        private object _Value;
        /// <summary>
        /// Starts true so that a data-backed cell is fetched on first use; '#' cells never count as
        /// needing an update, whatever this holds.
        /// </summary>
        private bool _ValueNeedsUpdate = true;
        private string _Units;
        private CxsNodeTraits _NodeTraits;
        private string[] _UnitsList;
        private string[] _OptionList;
        private string[] _displayOptionList;
        /// <summary>
        /// Cell-level read-only state, set for '#' cells and from the can_enter attribute; it stays
        /// null until known.
        /// </summary>
        private bool? _IsReadOnly;
        /// <summary>
        /// This class only stores this flag for its callers.
        /// </summary>
        private bool _UpdateInProgress;

        /// <summary>
        /// Both paths are derived from the row and the column. A '#' path marks a fixed, read-only
        /// cell: "#Name" and "#Group" show the row's name or group, and any other text is shown
        /// without the '#', so "#Total" shows "Total". Boolean columns get a fixed True/False
        /// option list here.
        /// </summary>
        internal CellCache(RowProxy row, RowProxyPropertyDescriptor property)
        {
            _RowProxy = row;
            _Property = property;
            _Path = GridRow.CalculateColumnPath(GridColumn);
            _UnderlyingPath = GridRow.CalculateColumnUnderlyingPath(GridColumn);
            if(!string.IsNullOrEmpty(_Path) && _Path[0] == '#')
            {
                _IsReadOnly = true;
                if(_Path == "#Name")
                {
                    _Value = GridRow.Name;
                }
                else if(_Path == "#Group")
                {
                    _Value = GridRow.Group;
                }
                else
                {
                    _Value = _Path.Substring(1, _Path.Length - 1);  // remove the #
                }
            }
            if (GridColumn.DataType == ColumnDataType.Boolean)
            {
                _OptionList = new string[] { "True", "False" };
            }
        }

        internal RowProxy RowProxy
        {
            get
            {
                return _RowProxy;
            }
        }

        internal RowProxyPropertyDescriptor Property
        {
            get
            {
                return _Property;
            }
        }

        internal bool UpdateInProgress
        {
            get
            {
                return _UpdateInProgress;
            }
            set
            {
                _UpdateInProgress = value;
            }
        }


        internal SummaryGridColumn GridColumn
        {
            get
            {
                return _Property.GridColumn;
            }
        }

        internal SummaryGridRow GridRow
        {
            get
            {
                return _RowProxy.GridRow;
            }
        }

        internal string Path
        {
            get
            {
                return _Path;
            }
        }

        internal string UnderlyingPath
        {
            get
            {
                return _UnderlyingPath;
            }
        }

        internal object Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // Object comparison is by reference, so a newly boxed equal value still counts as
                // a change. A change flags the column's values as dirty and raises PropertyChanged
                // on the row under this property's name.
                if (_Value != value)
                {
                    _Value = value;
                    _Property.GridColumn.ValuesDirty = true;
                    RaiseRowProxyValueChanged();
                }
            }
        }

        internal bool? IsReadOnly
        {
            get
            {
                // A column-wide setting wins. Only when the column leaves it null does the cell's
                // own state apply, and that may itself still be null.
                bool? retVal = GridColumn.IsReadOnly;
                if (!retVal.HasValue)
                {
                    retVal = _IsReadOnly;
                }
                return retVal;
            }
        }

        internal bool? UseUnderlyingPathForOptions { get; set; }

        internal string ValueAttribute { get { return GridColumn.ResolvedAttribute; } }
        /// <summary>
        /// '#' paths and empty paths never need an update, whatever the flag says.
        /// </summary>
        internal bool ValueNeedsUpdate { get { return _ValueNeedsUpdate && !string.IsNullOrEmpty(_Path) && _Path[0] != '#'; } }

        /// <summary>
        /// Units from the cell's own uom answer override the column's units. Setting them marks the
        /// value for refetch in the new units and notifies the row.
        /// </summary>
        internal string Units
        {
            get
            {
                if (_Units != null)
                {
                    return _Units;
                }
                else
                {
                    return GridColumn.Units;
                }
            }
            set
            {
                if (_Units != value)
                {
                    _Units = value;
                    _ValueNeedsUpdate = true;
                    RaiseRowProxyValueChanged();
                }
            }
        }

        internal string[] UnitsList
        {
            get
            {
                return _UnitsList;
            }
        }

        internal string[] DisplayOptionList
        {
            get
            {
                return _displayOptionList;
            }
        }
 
        internal string[] OptionList
        {
            get
            {
                return _OptionList;
            }
        }

        /// <summary>
        /// Clears a fetched value so that the next batch requests it again; fixed '#' cells keep
        /// their value.
        /// </summary>
        internal void ResetValueCache()
        {
            if (!string.IsNullOrEmpty(_Path) && _Path[0] != '#')
            {
                _Value = null;
                _ValueNeedsUpdate = true;
            }
        }

        internal bool DisplayingValueAttribute
        {
            get
            {
                return GridColumn.ResolvedAttribute == "value";
            }
        }
        /// <summary>
        /// When no units are known and the value attribute is shown, asks for uom and the value as
        /// two requests so that the units arrive together with the value. Otherwise one request
        /// asks for the value in the known units. Every request is tagged with this cell so that
        /// UpdateFromBatchGet can find its answers.
        /// </summary>
        internal void AddValueGetRequest(CxsBatchRequestData request)
        {
            if (!ValueNeedsUpdate)
            {
                return;
            }
            CxsBatchRequest reqUom;
            string units = Units;
            if (units == null && DisplayingValueAttribute)
            {
                reqUom = new CxsBatchRequest()
                {
                    Path = _Path,
                    Attribute = "uom",
                    Tag = this,
                };
                request.AddRequest(reqUom);
                CxsBatchRequest reqValue = new CxsBatchRequest()
                {
                    Path = _Path,
                    Attribute = GridColumn.ResolvedAttribute,
                    Tag = this,
                };
                request.AddRequest(reqValue);
                return;
            }
            CxsBatchRequest req = new CxsBatchRequest()
            {
                Path = _Path,
                Attribute = GridColumn.ResolvedAttribute,
                Units = units,
                Tag = this
            };
            request.AddRequest(req);
            return;
        }

        /// <summary>
        /// Boolean and enumeration columns always have options, and the column's own setting comes
        /// next. After that, only value-attribute cells can have options, and null means the node
        /// traits are not loaded yet.
        /// </summary>
        internal bool? HasOptionList 
        { 
            get 
            {
                if (GridColumn.DataType == ColumnDataType.Boolean)
                {
                    return true;
                }
                if (GridColumn.DataType == ColumnDataType.Enumeration)
                {
                    return true;
                }
                bool? retVal = GridColumn.HasOptionList;
                if (!retVal.HasValue)
                {
                    if (!DisplayingValueAttribute)
                    {
                        retVal = false;
                    }
                    else if(_NodeTraits != null)
                    {
                        retVal = _NodeTraits.IsValidAttribute("option_list");
                        // When the node's traits list attributes but not option_list, and the cell
                        // has a distinct underlying path, the underlying node is asked instead.
                        if (_NodeTraits.ValidAttributes.Count > 0 &&  ! retVal.GetValueOrDefault(false) && _UnderlyingPath != null && _UnderlyingPath != _Path)
                        {
                            // Just check for the option list once since it is such an expensive operation;
                            if (UseUnderlyingPathForOptions.HasValue)
                            {
                                retVal = UseUnderlyingPathForOptions;
                            }
                            else
                            {
                                // Set to false before the synchronous BatchGet so that a failed or
                                // empty probe is remembered and not repeated. An exception is
                                // swallowed and the answer stays false.
                                UseUnderlyingPathForOptions = false;
                                CxsBatchRequestData request = new CxsBatchRequestData();
                                CxsBatchRequest req = new CxsBatchRequest()
                                {
                                    Path = _UnderlyingPath,
                                    Attribute = "valid_attributes",
                                    Tag = this
                                };
                                request.AddRequest(req);
                                try
                                {
                                    object[] values = this.RowProxy.GridCache.Case.BatchGet(request);
                                    if (values != null && values.Length > 0)
                                    {
                                        string[] validAtts = CxsConverter.ValueToStringArray(values[0]);
                                        foreach (string s in validAtts)
                                        {
                                            if (s == "option_list")
                                            {
                                                UseUnderlyingPathForOptions = true;
                                                retVal = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {

                                }
                            }
                        } 
                    }
                }
                return retVal;
            } 
        }

        internal bool TraitsNeedsUpdate
        {
            // Only cells showing the value attribute need traits, and only until they are
            // assigned.
            get { return (_NodeTraits == null && DisplayingValueAttribute); }
        }

        internal CxsNodeTraits NodeTraits
        {
            get { return _NodeTraits; }
            set
            {
                _NodeTraits = value;
            }
        }

        /// <summary>
        /// Reads back only the requests tagged with this cell. The answer for the displayed
        /// attribute clears the update flag and goes through the Value setter, so the row is
        /// notified.
        /// </summary>
        internal void UpdateFromBatchGet(CxsBatchRequestData requestData)
        {
            foreach (CxsBatchRequest req in requestData.Requests)
            {
                if (req.Tag != this)
                    continue;
                if (req.Attribute == GridColumn.ResolvedAttribute)
                {
                    _ValueNeedsUpdate = false;
                    Value = req.Value;
                    // For a column with no type yet, the first non-null value decides the type
                    // from its runtime type. A double 3.5 makes it Real and an Int64 makes it
                    // Integer. A string makes it Enumeration when HasOptionList is true, and
                    // String otherwise.
                    if (Value != null && GridColumn.DataType == ColumnDataType.Unspecified)
                    {
                        bool found = true;
                        TypeCode tc = Type.GetTypeCode(Value.GetType());
                        switch (tc)
                        {
                            case TypeCode.Boolean:
                                GridColumn.DataType = ColumnDataType.Boolean;
                                break;
                            case TypeCode.Single:
                            case TypeCode.Double:
                                GridColumn.DataType = ColumnDataType.Real;
                                break;
                            case TypeCode.Int16:
                            case TypeCode.Int32:
                            case TypeCode.Int64:
                                GridColumn.DataType = ColumnDataType.Integer;
                                break;
                            case TypeCode.String:
                                bool? om = this.HasOptionList;
                                if (om == true)
                                {
                                    GridColumn.DataType = ColumnDataType.Enumeration;
                                }
                                else
                                {
                                    GridColumn.DataType = ColumnDataType.String;
                                }
                                break;
                            default:
                                GridColumn.DataType = ColumnDataType.Unspecified;
                                found = false;
                                break;
                        }
                        if (!found)
                        {
                            // An unrecognized type leaves the column Unspecified and exits the
                            // request loop, so the remaining requests in the batch are not read.
                            break;
                        }
                        // After a type is set, the grid cache is told and the method returns, so
                        // later requests tagged for this cell in the same batch are not processed.
                        this.RowProxy.GridCache.OnCellDataTypeChanged(this);
                        return;
                    }
                }
                switch (req.Attribute)
                {
                    case "uom":
                        // Assigned straight to the field, unlike the Units setter, so this neither
                        // notifies nor marks the value for refetch.
                        _Units = CxsConverter.ValueToString(req.Value);
                        break;
                    case "option_list":
                        _OptionList = CxsConverter.ValueToOptionArray(req.Value);
                        break;
                    case "display_option_list":
                        _displayOptionList = CxsConverter.ValueToOptionArray(req.Value);
                        break;
                    case "uom_options":
                        _UnitsList = CxsConverter.ValueToUnitsArray(req.Value);
                        break;
                    case "can_enter":
                        // can_enter is the inverse of read-only; a value that does not convert
                        // leaves the previous state in place.
                        bool? isAble = CxsConverter.ValueToBoolean(req.Value);
                        if (isAble != null)
                        {
                            _IsReadOnly = !(bool)isAble;
                        }
                        break;
                }
            }
        }

        internal void RaiseRowProxyValueChanged()
        {
            // The change is reported by the owning row under this property's name, which is how a
            // cell bound to this column learns of it.
            _RowProxy.RaisePropertyChanged(new PropertyChangedEventArgs(_Property.Name));
        }
    }

    /// <summary>
    /// Identifies a cell by its row and property. Equality needs the very same two instances,
    /// ordering sorts by property first and then by row, and the hash combines both key hashes with
    /// XOR. The parameterless constructor leaves both parts null.
    /// </summary>
    internal class CellKey : IEquatable<CellKey>, IComparable<CellKey>
    {
        private RowProxy _Row;
        private RowProxyPropertyDescriptor _Property;

        public CellKey()
        {

        }

        public CellKey(RowProxy row, RowProxyPropertyDescriptor property)
        {
            _Row = row;
            _Property = property;
        }

        public bool Equals(CellKey other)
        {
            return (_Property == other._Property) && (_Row == other._Row);
        }

        public int CompareTo(CellKey other)
        {
            int ret =_Property.CompareKeyTo(other._Property);
            if(ret == 0)
            {
                ret = _Row.CompareKeyTo(other._Row);
            }
            return ret;
        }

        public override int GetHashCode()
        {
            return _Property.GetKeyHashCode() ^ _Row.GetKeyHashCode();
        }
    }
}
