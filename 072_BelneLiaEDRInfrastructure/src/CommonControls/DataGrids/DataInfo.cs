/*
 * Holds the settings for one data grid column as plain public fields, with defaults for its data
 * source, unit-of-measure handling and width.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    public class DataInfo
    {
        public string Key;
        public string Header;
        public string SuperHeader = string.Empty;
        public IATVArray Data = null;
        public bool CreateUOM = false;
        /// <summary>
        /// DataSet and StreamNumber both start at 1.
        /// </summary>
        public short DataSet = 1;
        public short StreamNumber = 1;
        public bool HideUOM;
        public EDRReadOnlyUOMViewModel UOMViewModel;
        public CellValueType ValueType;
        // for showing columns with fixed widths.
        public System.Windows.Controls.DataGridLength Width = new System.Windows.Controls.DataGridLength(100);
        public ArrayDataType DataType;
    }
}
