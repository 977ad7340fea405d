/*
 * Column mapping model for the IP.21 configuration. Each IP21ConfigColumnMap ties an IP.21 field
 * name either to a worksheet column by its 1-based index or, with ColumnIndex -1, to a constant
 * text value. IP21ConfigColumnMaps is the list of those maps; AddReplaceColumnMap replaces an
 * earlier entry for the same field name, and linear lookups find a map by header text, column
 * index or field name. MapReferencedColumn turns the text of a range reference box into a column
 * or constant map and stores it in, or removes it from, the current workbook's collection rather
 * than the instance it is called on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Office.Interop.Excel;
using excel = Microsoft.Office.Interop.Excel;
using Common = Microsoft.Office.Interop.Excel;
using BelneLia.SQLplus;
using BelneLia.PME.ExcelAddin.DataAccess;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    [Serializable]
    public partial class IP21ConfigColumnMap
    {
        public IP21ConfigColumnMap()
        {
        }

        public string IP21FieldName { get; set; }

        public int ColumnIndex { get; set; }

        internal bool IsConstantMap
        {
            get
            {
                // A constant map needs ColumnIndex -1, a non-empty field name and a constant that
                // is not just whitespace; a null field name or constant throws here because this
                // getter catches nothing.
                if (ColumnIndex == -1 && IP21FieldName.Length > 0 && ConstantValue.Trim().Length > 0)
                    return true;
                return false;
            }
        }

        public string ConstantValue { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public string ColumnHeader
        {
            get
            {
                try
                {
                    // Only real columns (index 1 and up) have a header; constant maps with -1 and
                    // unset maps with 0 give an empty string. The text is looked up through the
                    // current workbook's collection.
                    if (ColumnIndex > 0)
                    {
                        return Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnHeaderTextByIndex(ColumnIndex);
                    }
                    else
                    {
                        return "";
                    }
                }
                catch (Exception e)
                {
                    Utils.DisplayErrorMessage("IP21ConfigColumnMap.ColumnHeader: " + e.Message);
                }
                return "";
            }
        }

        public bool IsCustomColumn { get; set; }

        [System.Xml.Serialization.XmlIgnore()]
        public bool IsIOColumn
        {
            get
            {
                // Compares case-sensitively, unlike the case-insensitive field name lookups in
                // IP21ConfigColumnMaps.
                return (IP21FieldName == "IO_DEVICE" || IP21FieldName == "IO_TAGNAME" ||
                IP21FieldName == "IO_TYPE" || IP21FieldName == "IO_FREQUENCY");
            }
        }
    }

    [Serializable]
    public partial class IP21ConfigColumnMaps : List<IP21ConfigColumnMap>
    {
        public IP21ConfigColumnMaps()
        {
        }

        internal bool ShowMoreMapping { get; set; }

        internal bool ShowMoreMappingAdvanced { get; set; }

        /// <summary>
        /// Adds columnMap after removing at most two entries: one equal to it under == when it maps
        /// a real column, and the first entry whose field name matches, ignoring case. Each removal
        /// is followed by break, because changing a List&lt;T&gt; while enumerating it makes the
        /// next MoveNext throw.
        /// </summary>
        internal void AddReplaceColumnMap(IP21ConfigColumnMap columnMap)
        {
            try
            {
                // remove this mapping if it is already in the collection
                if (columnMap.ColumnIndex >= 1)
                {
                    foreach (IP21ConfigColumnMap existingColumnMap in this)
                    {
                        if (existingColumnMap == columnMap)
                        {
                            this.Remove(existingColumnMap);
                            break;
                        }
                    }
                }

                // remove existing mapping for this field name
                foreach (IP21ConfigColumnMap existingColumnMap in this)
                {
                    // A null IP21FieldName on an existing entry throws here and lands in the
                    // catch, so columnMap is not added.
                    if (existingColumnMap.IP21FieldName.Equals(columnMap.IP21FieldName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        this.Remove(existingColumnMap);
                        break;
                    }
                }

                this.Add(columnMap);
            }
            catch (Exception e)
            {
                Utils.DisplayErrorMessage("IP21ConfigColumnMaps.AddReplaceColumnMap: " + e.Message);
                Globals.ThisAddIn.FluentRibbonTab.Invalidate();
            }
        }

        /// <summary>
        /// Returns the first map whose computed ColumnHeader matches, ignoring case, or null;
        /// because constant maps report an empty header, searching for "" can match one of them.
        /// </summary>
        internal IP21ConfigColumnMap GetColumnMapByColumnHeaderName(string columnHeader)
        {
            try
            {
                foreach (IP21ConfigColumnMap columnMap in this)
                {
                    if (columnMap.ColumnHeader.Equals(columnHeader, StringComparison.CurrentCultureIgnoreCase))
                        return columnMap;
                }
            }
            catch (Exception e)
            {
                Utils.DisplayErrorMessage("IP21ConfigColumnMaps.GetColumnMapByColumnHeaderName: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns the first map with exactly this index, or null; -1 finds the first constant map.
        /// </summary>
        internal IP21ConfigColumnMap GetColumnMapByColumnIndex(int columnIndex)
        {
            try
            {
                foreach (IP21ConfigColumnMap columnMap in this)
                {
                    if (columnMap.ColumnIndex == columnIndex)
                        return columnMap;
                }
            }
            catch (Exception e)
            {
                Utils.DisplayErrorMessage("IP21ConfigColumnMaps.GetColumnMapByColumnHeaderName: " + e.Message);
            }
            return null;
        }

        internal IP21ConfigColumnMap GetColumnMapByIP21FieldName(string ip21FieldName)
        {
            try
            {
                foreach (IP21ConfigColumnMap columnMap in this)
                {
                    if (columnMap.IP21FieldName.Equals(ip21FieldName, StringComparison.CurrentCultureIgnoreCase))
                        return columnMap;
                }
            }
            catch (Exception e)
            {
                Utils.DisplayErrorMessage("IP21ConfigColumnMaps.GetColumnMapByIP21FieldName: " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// If RangeReference.GetRange resolves the reference text, the new map for
        /// ip21RecordFieldName points at that range's first column, so a reference to column C
        /// gives ColumnIndex 3. Otherwise the text itself is kept as a constant with ColumnIndex
        /// -1. Empty text instead deletes the existing map for the field, if there is one.
        /// </summary>
        internal void MapReferencedColumn(string refEditText, string ip21RecordFieldName, bool isCustomColumn)
        {
            try
            {
                IP21ConfigColumnMap columnMap = null;
                // set the sheet column index from the text in the textbox
                if (refEditText.Length > 0)
                {
                    columnMap = new IP21ConfigColumnMap();
                    excel.Range refersToRange = RangeReference.GetRange(refEditText);
                    if (refersToRange != null) // if we found a range for the edit text, map the column
                    {
                        columnMap.ColumnIndex = refersToRange.EntireColumn.Column;
                        columnMap.ConstantValue = "";
                        columnMap.IP21FieldName = ip21RecordFieldName;
                        columnMap.IsCustomColumn = isCustomColumn;
                    }
                    else // use the constant
                    {
                        columnMap.ColumnIndex = -1;
                        columnMap.ConstantValue = refEditText;
                        columnMap.IP21FieldName = ip21RecordFieldName;
                        columnMap.IsCustomColumn = isCustomColumn;
                    }
                    // add/replace this method to the workbook column map collection
                    Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.AddReplaceColumnMap(columnMap);
                }
                else if (ip21RecordFieldName.Length > 0) // if we don't have edittext then remove existing column mapping
                {
                    columnMap = Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.GetColumnMapByIP21FieldName(ip21RecordFieldName);
                    if (columnMap != null)
                        Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.ColumnMaps.Remove(columnMap);
                }
            }
            catch (Exception e)
            {
                Utils.DisplayErrorMessage("IP21ConfigColumnMaps.MapReferencedColumn: " + e.Message);
            }
        }
    }
}
