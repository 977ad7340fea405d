using System;

namespace ExcelIntegrationUtilities
{
    /// <summary>
    /// A whole-crude property value for one crude and property.
    /// </summary>
    public class WholePropStrm : IEquatable<WholePropStrm>
    {
        #region Private Declaration

        private string m_crdId;
        private string m_propId;
        private double m_value;

        #endregion

        #region Public Interface

        /// <summary>
        /// Crude trading ID
        /// </summary>
        public string CrdId { get { return m_crdId; } }

        /// <summary>
        /// Property
        /// </summary>
        public string PropId { get { return m_propId; } }
        
        /// <summary>
        /// Value
        /// </summary>
        public double Value { get { return m_value; } }

        /// <summary>
        /// Ctor 
        /// </summary>
        /// <param name="crdId"></param>
        /// <param name="propId"></param>
        /// <param name="value"></param>
        public WholePropStrm(string crdId, string propId, double value)
        {
            m_crdId = crdId;
            m_propId = propId;
            m_value = value;
        }

        /// <summary>
        /// Value is left out, so entries for the same crude and property are equal even when their
        /// values differ. GetHashCode uses the same crude and property.
        /// </summary>
        public bool Equals(WholePropStrm other)
        {
            return other != null && this.m_crdId == other.CrdId && this.m_propId == other.PropId;
        }

        /// <summary>
        /// Hash code from crude and property, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                return ((m_crdId == null ? 0 : m_crdId.GetHashCode()) * 397) ^ (m_propId == null ? 0 : m_propId.GetHashCode());
            }
        }

        #endregion
    }
}
