using System;
using System.Collections.Generic;
using System.Linq;
using Belnelia.EnergyAnalysis.ClassLibrary;

namespace Belnelia.EnergyAnalysis.Integration.Dashboard
{
    public static class UtilitiesExtensions
    {
        public static double ToDouble(this string valueText, double defaultValue = 0.0, double defaultPropertyFactor = 1.0)
        {
            if (!string.IsNullOrEmpty(valueText))
            {
                double result = 0.0;
                if (Double.TryParse(valueText, out result))
                {
                    // Only parsed values are scaled; the default comes back unscaled, so "2.5"
                    // with factor 4 gives 10, but "abc" gives the default as is.
                    return result * defaultPropertyFactor;
                }
            }
            return defaultValue;
        }

        public static double EASum(
            this IEnumerable<UtilityInformationView> uivs,
            Func<UtilityInformationView, string> valueProperty,
            double defaultPropertyValue = 0.0,
            double defaultPropertyFactor = 1.0)
        {
            if (valueProperty == null)
                throw new ArgumentNullException(nameof(valueProperty));

            if (uivs == null)
                return 0.0;

            // Each item is parsed on its own, so texts "1" and "x" with default 0 sum to 1.
            return uivs.Sum(x => valueProperty(x).ToDouble(defaultPropertyValue, defaultPropertyFactor));
        }

        public static double EAToDouble(this UtilityInformationView uiv, Func<UtilityInformationView, string> valueProperty, double defaultValue = 0.0)
        {
            if (valueProperty == null)
                throw new ArgumentNullException(nameof(valueProperty));

            if (uiv == null)
                return defaultValue;

            // No factor is passed here, so the result is never scaled.
            return valueProperty(uiv).ToDouble(defaultValue);
        }
    }
}
