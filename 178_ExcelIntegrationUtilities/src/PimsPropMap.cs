using System;

namespace ExcelIntegrationUtilities
{
    /// <summary>
    /// Maps a PIMS property to an APS property, with conversion formulas stored as text.
    /// </summary>
    public class PimsPropMap : IEquatable<PimsPropMap>
    {
        #region Private Declaration

        private string m_pimsProp;
        private string m_apsProp;
        private string m_pimsToAps;
        private string m_apsToPims;

        #endregion

        #region Public Interface

        /// <summary>
        /// PIMS Property
        /// </summary>
        public string PimsProp { get { return m_pimsProp; } }

        /// <summary>
        /// APS Property
        /// </summary>
        public string ApsProp { get { return m_apsProp; } }

        /// <summary>
        /// PIMS To APS Formula
        /// </summary>
        public string PimsToAps { get { return m_pimsToAps; } }

        /// <summary>
        /// APS To PIMS Formula
        /// </summary>
        public string ApsToPims { get { return m_apsToPims; } }

        /// <summary>
        /// Ctor 
        /// </summary>
        /// <param name="pimsProp"></param>
        /// <param name="apsProp"></param>
        /// <param name="pimsToAps"></param>
        /// <param name="apsToPims"></param>
        public PimsPropMap(string pimsProp, string apsProp, string pimsToAps, string apsToPims)
        {
            m_pimsProp = pimsProp;
            m_apsProp = apsProp;
            m_pimsToAps = pimsToAps;
            m_apsToPims = apsToPims;
        }

        /// <summary>
        /// Only PimsProp is compared, so two maps for the same PIMS property are equal even if
        /// their APS property or formulas differ. GetHashCode is not overridden.
        /// </summary>
        public bool Equals(PimsPropMap other)
        {
            return other != null && this.m_pimsProp == other.PimsProp;
        }

        #endregion
    }
}
