using System;

namespace ExcelIntegrationUtilities
{
    /// <summary>
    /// One dated price entry parsed from a price set row. The ID, object type and operation are the
    /// three parts of Name.
    /// </summary>
    public class Price
    {
        #region Public declaration and interface

        /// <summary>
        /// Price code name (this could be summary)
        /// Property
        /// </summary>
        public string Name { get { return m_name; } }

        /// <summary>
        /// Price start date
        /// Property
        /// </summary>
        public DateTime Dt { get { return m_dt; } }

        /// <summary>
        /// Price value
        /// Property
        /// </summary>
        public double Value { get { return m_value; } }

        /// <summary>
        /// Basis definition
        /// Property
        /// </summary>
        public string Basis { get { return m_basis; } }

        /// <summary>
        /// Id
        /// Property
        /// </summary>
        public string Id { get { return m_id; } }

        /// <summary>
        /// Object Type, only PRODUCT, COMPONENT or TANK
        /// Property
        /// </summary>
        public string ObjType { get { return m_objType; } }

        /// <summary>
        /// Operation
        /// Property
        /// </summary>
        public string Operation { get { return m_operation; } }

        /// <summary>
        /// X Sequence
        /// Property
        /// </summary>
        public int X_Seq { get; set; }

        #endregion

        #region Private declaration

        private string m_name;
        private DateTime m_dt;
        private double m_value;
        private string m_basis;
        private string m_id;
        private string m_objType;
        private string m_operation;

        #endregion

        /// <summary>
        /// The parameter order differs from the property order. The price value comes third, and
        /// the ID, type and operation come last.
        /// </summary>
        public Price(string name, DateTime dt, double price, string basis, string id, string objType, string operation)
        {
            m_name = name;
            m_dt = dt;
            m_value = price;
            m_basis = basis;
            m_id = id;
            m_objType = objType;
            m_operation = operation;
        }
    }
}
