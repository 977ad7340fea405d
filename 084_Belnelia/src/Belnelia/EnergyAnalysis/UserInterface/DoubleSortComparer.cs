/*
 * Orders two objects numerically when the string forms of both parse as doubles, and otherwise
 * compares those strings ordinally. Nulls sort first, and two nulls are equal.
 */
using System.Collections;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public class DoubleSortComparer : IComparer
    {
        #region

        public int Compare(object x, object y)
        {
            if (x == null && y == null)
            {
                return 0;
            }
            if (x == null && y != null)
            {
                return -1;
            }
            if (y == null && x != null)
            {
                return 1;
            }

            double tempDoubleX, tempDoubleY;
            bool parsedX = double.TryParse(x.ToString(), out tempDoubleX);
            bool parsedY = double.TryParse(y.ToString(), out tempDoubleY);
            if (parsedX && parsedY)
            {
                if (tempDoubleX > tempDoubleY)
                { return 1; }
                if (tempDoubleX == tempDoubleY)
                { return 0; }
                return -1;
            }
            else if (parsedX != parsedY)
            {
                // Only one side parses: the number sorts first. For example, "5" against "abc"
                // gives -1, and "abc" against "5" gives 1.
                return parsedX ? -1 : 1;
            }
            else
            {
                return string.CompareOrdinal(x.ToString(), y.ToString());
            }
        }
        #endregion
    }
}
