using System;

namespace BelneLia.ASWXL.Data
{
    /// <summary>What Copy Link puts on the clipboard: which table (kind and ID) of which workbook.</summary>
    [Serializable]
    public class TableClipboardData
    {
        public TableType TableType { get; set; }
        public int ID { get; set; }
        public string Workbook { get; set; }
    }
}
