using System;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace BelneLia.PME.ExcelAddin.View
{
    /// <summary>
    /// Serializable settings object; Parent is excluded from XML so the live workbook is never
    /// written out.
    /// </summary>
    [Serializable]
    public class RibbonState
    {
        public int UpdateInterval { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        internal Microsoft.Office.Interop.Excel.Workbook Parent { get; set; }

        /// If a constructor isn't created, client-side serialization exports the wrong format
        public RibbonState() { }

    } // end of class RibbonState

} // end of namespace BelneLia.PME.ExcelAddin.View
