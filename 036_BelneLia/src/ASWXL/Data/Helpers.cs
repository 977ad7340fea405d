using System;
using System.Collections;
using System.Data;

namespace BelneLia.ASWXL.Data
{
    /// <summary>
    /// Comparer to compare attribute rows by attribute title and heading
    /// </summary>
    internal class AttributeComparer : IComparer
    {
        #region IComparer Members

        /// <summary> Compare attribute rows by name, and then by heading </summary>
        /// <param name="x">DataRow, or item descended from BaseAttributeItem</param>
        /// <param name="y">DataRow, or item descended from BaseAttributeItem</param>
        /// <returns>x - y</returns>
        public int Compare(object x, object y)
        {
            string xname, yname, xhead, yhead;
            if (x is BaseAttributeItem)
            {
                xhead = (x as BaseAttributeItem).Heading;
                xname = (x as BaseAttributeItem).Attribute;
            }
            else
            {
                DataRow attrow = x as DataRow;
                // A null Heading or Attribute compares as an empty string, so a null value and an
                // empty value are treated as equal.
                xhead = attrow.IsNull("Heading") ? string.Empty : (string)attrow["Heading"];
                xname = attrow.IsNull("Attribute") ? string.Empty : (string)attrow["Attribute"];
            }
            if (y is BaseAttributeItem)
            {
                yhead = (y as BaseAttributeItem).Heading;
                yname = (y as BaseAttributeItem).Attribute;
            }
            else
            {
                DataRow attrow = y as DataRow;
                yhead = attrow.IsNull("Heading") ? string.Empty : (string)attrow["Heading"];
                yname = attrow.IsNull("Attribute") ? string.Empty : (string)attrow["Attribute"];
            }
            // Attribute is compared first, and Heading only decides the order when the attributes
            // are equal.
            int result = ValueComparer.Compare(xname, yname);
            if (result == 0)
                result = ValueComparer.Compare(xhead, yhead);
            return result;
        }

        #endregion
    }

    /// <summary>
    /// Comparer to compare rows by ID
    /// </summary>
    internal class RowComparer : IComparer
    {
        #region IComparer Members

        /// <summary> Compare rows by ID </summary>
        /// <param name="x">DataRow, or Integer ID</param>
        /// <param name="y">DataRow, or Integer ID</param>
        /// <returns>y - x</returns>
        public int Compare(object x, object y)
        {
            // Either side may be a boxed int ID or a DataRow, so a row can be matched directly
            // against a plain ID.
            int typex = x is int ? (int)x : (int)(x as DataRow)["ID"];
            int typey = y is int ? (int)y : (int)(y as DataRow)["ID"];
            // The result is reversed, which gives descending ID order when sorting; for example,
            // x=3 and y=5 give 2. The result is 0 only when the IDs match.
            return typey - typex;
        }

        #endregion
    }

    /// <summary>
    /// Orders IntToIntPair values by current position when constructed with true, or by original
    /// position otherwise, and uses the other position to break ties.
    /// </summary>
    internal class IntToIntComparer : IComparer
    {
        bool current;

        public IntToIntComparer(bool current)
        {
            this.current = current;
        }

        public int Compare(object x, object y)
        {
            IntToIntPair xid = x as IntToIntPair;
            IntToIntPair yid = y as IntToIntPair;
            // A non-pair or null sorts after any pair.
            if (xid == null)
                return 1;

            if (yid == null)
                return -1;

            int result = 0;
            if (current)
            {
                result = xid.current - yid.current;
                if (result == 0)
                    result = xid.original - yid.original;
            }
            else
            {
                result = xid.original - yid.original;
                if (result == 0)
                    result = xid.current - yid.current;
            }

            return result;
        }
    }
}
