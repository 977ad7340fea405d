/*
 * Holds an immutable mapping from a PIMS stream to an APS stream on an APS unit, with a rate
 * attached. Equality compares all four fields.
 */
using System;

namespace ExcelIntegrationUtilities
{
    public class PimsStrmMap : IEquatable<PimsStrmMap>
    {
        #region Private Declaration

        private string m_pimsStrm;
        private string m_apsStrm;
        private string m_apsUnit;
        /// <summary>
        /// Set only by the constructor and read-only afterward.
        /// </summary>
        private double m_rate;

        #endregion

        #region Public Interface

        /// <summary>
        /// PIMS Stream
        /// </summary>
        public string PimsStrm { get { return m_pimsStrm; } }

        /// <summary>
        /// APS Stream
        /// </summary>
        public string ApsStrm { get { return m_apsStrm; } }

        /// <summary>
        /// APS Unit
        /// </summary>
        public string ApsUnit { get { return m_apsUnit; } }

        /// <summary>
        /// Rate
        /// </summary>
        public double Rate { get { return m_rate; } }

        /// <summary>
        /// Ctor 
        /// </summary>
        /// <param name="pimsStrm"></param>
        /// <param name="apsStrm"></param>
        /// <param name="apsUnit"></param>
        /// <param name="rate"></param>
        public PimsStrmMap(string pimsStrm, string apsStrm, string apsUnit, double rate)
        {
            m_pimsStrm = pimsStrm;
            m_apsStrm = apsStrm;
            m_apsUnit = apsUnit;
            m_rate = rate;
        }

        /// <summary>
        /// Rate is compared with exact double equality, so 0.1 + 0.2 and 0.3 differ. Strings
        /// compare ordinally and case-sensitively. A change in rate alone makes two otherwise
        /// identical maps unequal.
        /// </summary>
        public bool Equals(PimsStrmMap other)
        {
            return other != null &&
                this.m_pimsStrm == other.PimsStrm &&
                this.m_apsStrm == other.ApsStrm &&
                this.m_apsUnit == other.ApsUnit &&
                this.m_rate == other.Rate;
        }

        #endregion
    }
}
