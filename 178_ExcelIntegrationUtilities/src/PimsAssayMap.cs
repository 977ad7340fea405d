/*
 * Pairs an assay name with a crude unit ID and derives a numeric assay ID from the unit ID's
 * trailing characters. Equality uses only the assay name.
 */
using System;

namespace ExcelIntegrationUtilities
{
    public class PimsAssayMap : IEquatable<PimsAssayMap>
    {
        #region Private Declaration

        private string m_assay;
        private int m_apsAssayId;
        private string m_apsCrdUnitId;

        #endregion

        #region Public Interface

        /// <summary>
        /// PIMS Assay
        /// </summary>
        public string Assay { get { return m_assay; } }

        /// <summary>
        /// APS Assay
        /// </summary>
        public int ApsAssayId { get { return m_apsAssayId; } }

        /// <summary>
        /// APS Crude Unit Name
        /// </summary>
        public string ApsCrdUnitId { get { return m_apsCrdUnitId; } }

        /// <summary>
        /// Ctor 
        /// </summary>
        /// <param name="assay"></param>
        /// <param name="apsCrdUnitId"></param>
        public PimsAssayMap(string assay, string apsCrdUnitId)
        {
            m_assay = assay;
            m_apsCrdUnitId = apsCrdUnitId;
            int assayId = 0;
            // Reads the last two characters as a number and falls back to the last one. For
            // example, "CDU12" gives 12, and "CDUA2" fails on "A2" and gives 2. With no digits
            // TryParse leaves 0. apsCrdUnitId must not be null, since Length is read.
            if (apsCrdUnitId.Length >= 2)
            {
                if (!Int32.TryParse(apsCrdUnitId.Substring(apsCrdUnitId.Length - 2, 2), out assayId))
                {
                    Int32.TryParse(apsCrdUnitId.Substring(apsCrdUnitId.Length - 1, 1), out assayId);
                }
            }
            else if (apsCrdUnitId.Length >= 1)
            {
                Int32.TryParse(apsCrdUnitId.Substring(apsCrdUnitId.Length - 1, 1), out assayId);
            }

            m_apsAssayId = assayId;
        }

        /// <summary>
        /// Maps with the same assay but different unit IDs count as equal.
        /// </summary>
        public bool Equals(PimsAssayMap other)
        {
            return other != null && other.m_assay == this.m_assay;
        }

        #endregion
    }
}
