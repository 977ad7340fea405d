/*
 * Holds an immutable mapping from a PIMS crude name to an APS crude and APS unit. Equality
 * requires all three strings to match.
 */
using System;

namespace ExcelIntegrationUtilities
{
    public class PimsCrudeMap : IEquatable<PimsCrudeMap>
    {
        #region Private Declaration

        private string m_pimsCrd;
        private string m_apsCrd;
        private string m_apsUnit;

        #endregion

        #region Public Interface

        /// <summary>
        /// PIMS Crude
        /// </summary>
        public string PimsCrd { get { return m_pimsCrd; } }

        /// <summary>
        /// APS Crude
        /// </summary>
        public string ApsCrd { get { return m_apsCrd; } }

        /// <summary>
        /// APS Crude Unit
        /// </summary>
        public string ApsUnit { get { return m_apsUnit; } }

        /// <summary>
        /// Ctor 
        /// </summary>
        /// <param name="pimsCrd"></param>
        /// <param name="apsCrd"></param>
        /// <param name="apsUnit"></param>
        public PimsCrudeMap(string pimsCrd, string apsCrd, string apsUnit)
        {
            m_pimsCrd = pimsCrd;
            m_apsCrd = apsCrd;
            m_apsUnit = apsUnit;
        }

        /// <summary>
        /// Uses ordinal string comparison on all three fields, so a difference in case alone makes
        /// two maps unequal, while two null fields compare equal.
        /// </summary>
        public bool Equals(PimsCrudeMap other)
        {
            return other != null && this.PimsCrd == other.PimsCrd && this.ApsCrd == other.ApsCrd && this.ApsUnit == other.ApsUnit;
        }

        #endregion
    }
}
