using System.Collections;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Orders grid values numerically by parsing their text. Null sorts before any value.
    /// </summary>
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
            if (double.TryParse(x.ToString(), out tempDoubleX) && double.TryParse(y.ToString(), out tempDoubleY) )
            {
                if (tempDoubleX > tempDoubleY)
                { return 1; }
                if (tempDoubleX == tempDoubleY)
                { return 0; }
                return -1;
            }
            else
            {
                return 0;
            }
        }
        #endregion
    }
}
