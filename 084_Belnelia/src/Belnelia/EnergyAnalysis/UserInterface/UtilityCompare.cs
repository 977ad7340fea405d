/*
 * Orders utility rows for a sort. Anything that is not a UtilityInformationView comes first, the
 * total row comes last, and the other rows compare by Current read as an invariant-culture number.
 */
using System;
using System.Collections;
using Belnelia.EnergyAnalysis.ClassLibrary;
using System.Globalization;

using Constants = Belnelia.EnergyAnalysis.ClassLibrary.Constants;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    class UtilityCompare : IComparer
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            UtilityInformationView uiv1 = x as UtilityInformationView;
            UtilityInformationView uiv2 = y as UtilityInformationView;
            // Two objects that are both not rows compare as equal.
            if (uiv1 == null && uiv2 == null)
                return 0;
            if (uiv1 == null && uiv2 != null)
                return -1;
            if (uiv1 != null && uiv2 == null)
                return 1;

            //The total sorts after every other row, so a descending sort shows it first.
            if (uiv1.UtilityType == Constants.Utilities.Total)
                return uiv2.UtilityType == Constants.Utilities.Total ? 0 : 1;
            if (uiv2.UtilityType == Constants.Utilities.Total)
                return -1;

            // Example: a Current of "12.5" against "3" gives a diff of 9.5, so x sorts after y;
            // equal values return 0.
            double diff = Convert.ToDouble(uiv1.Current, CultureInfo.InvariantCulture) - Convert.ToDouble(uiv2.Current, CultureInfo.InvariantCulture);
            if (diff > 0)
                return 1;
            if (diff == 0)
                return 0;
            return -1;
        }

        #endregion
    }
}
