/*
 * Collects the property, cut, crude and value records for one assay and exposes the distinct
 * property, crude and cut names among them. Each AddValue call appends one AssayData, and the
 * three name lists are drawn from that same list.
 */
using System.Collections.Generic;
using System.Linq;

namespace ExcelIntegrationUtilities
{
    public class Assay
    {
        private string m_sheetName;
        private List<AssayData> m_assayData;

        #region Public Interface

        /// <summary>
        /// APS Assay ID
        /// </summary>
        public int ApsAssayId { get; set; }

        /// <summary>
        /// APS Crude Unit ID
        /// </summary>
        public string ApsCrdUnitId { get; set; }

        /// <summary>
        /// Returns the live list itself, so changes made through it also show up in Props, Crds and
        /// Cuts.
        /// </summary>
        public List<AssayData> AssayData { get { return m_assayData; } }

        /// <summary>
        /// Deferred query: each enumeration rescans the list as it is then, so values added later
        /// are included.
        /// </summary>
        public IEnumerable<string> Props { get { return m_assayData.Select(p => p.Prop).Distinct(); } }

        public IEnumerable<string> Crds { get { return m_assayData.Select(p => p.Crude).Distinct(); } }

        public IEnumerable<string> Cuts { get { return m_assayData.Select(p => p.Cut).Distinct(); } }

        public Assay(string sheetName)
        {
            m_sheetName = sheetName;
            m_assayData = new List<AssayData>();
        }

        public void AddValue(string prop, string cut, string crude, double value) 
        {
            var data = new AssayData(prop, cut, crude, value);
            m_assayData.Add(data);
        }

        #endregion
    }
}
