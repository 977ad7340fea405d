/*
 * One-way converter that turns a list of method names into localized labels for a selection list,
 * keeping the input order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    class OverallUCalcMethodItemSourceConvert : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Input that is not a sequence of strings is returned unchanged.
            IEnumerable<string> collection = value as IEnumerable<string>;
            var lst = new List<string>();
            if (collection == null) return value;
            foreach (var item in collection)
            {
                // Names other than "Default", "Simulation" and "User" are dropped; ["Default",
                // "X"] gives just the Default label.
                if (item.Equals("Default", StringComparison.CurrentCulture))
                {
                    lst.Add(UIResources.HeatTransCoeffMethods_Default);
                }
                else if (item.Equals("Simulation", StringComparison.CurrentCulture))
                {
                    lst.Add(UIResources.HeatTransCoeffMethods_Simulation);
                }
                else if (item.Equals("User", StringComparison.CurrentCulture))
                {
                    lst.Add(UIResources.HeatTransCoeffMethods_User);
                }
            }

            // When nothing matched, the original value is returned instead of an empty list.
            if (lst.Count == 0) return value;
            return lst;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
