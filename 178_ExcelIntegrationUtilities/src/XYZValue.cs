/*
 * Holds an immutable generic triple with one value of each type parameter, set once by the
 * constructor and exposed through read-only properties.
 */
namespace ExcelIntegrationUtilities
{
    public class XYZValue<X, Y, Z>
    {
        private X m_x;
        private Y m_y;
        private Z m_z;

        #region Public interface

        public X XValue { get { return m_x; } }

        public Y YValue { get { return m_y; } }

        public Z ZValue { get { return m_z; } }

        #endregion

        public XYZValue(X xVal, Y yVal, Z zVal)
        {
            m_x = xVal;
            m_y = yVal;
            m_z = zVal;
        }
    }
}
