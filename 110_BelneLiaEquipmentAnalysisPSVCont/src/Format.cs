/*
 * Turns numbers into display text using the culture held in SystemCulture. Both format methods
 * return the raw text unchanged when it does not parse as a double, and return an empty resource
 * string for NaN. SystemCulture must be set before any formatting, because CurrentFormatInfo reads
 * its NumberFormat.
 */
using System;
using System.Globalization;

namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
    public static class Format
    {
        public static string FormatOrificeValue(Object orgval)
        {
            double outParam;
            if (!double.TryParse(orgval.ToString(), out outParam)) return orgval.ToString();
            if (double.IsNaN(outParam)) return FormResource.str_Empty;

            // The sign is dropped, so -2.5 gives 2.500, and 25000 gives 2.500E+004.
            double dVal = Math.Abs(outParam);
            
            if (dVal >= 10000)
            {
                return dVal.ToString("E3", CurrentFormatInfo);
            }
            return dVal.ToString("F3", CurrentFormatInfo);
        }

        public static string FormatNumber(object val)
        {
            if (val == null || val.ToString() == string.Empty) return FormResource.str_Empty;

            double outParam;
            if (!double.TryParse(val.ToString(), out outParam)) return val.ToString();
            if (double.IsNaN(outParam) || double.IsInfinity(outParam)) return FormResource.str_Empty;

            double dVal = Math.Abs(outParam);

            if (dVal.Equals(0)) return outParam.ToString("F4", CurrentFormatInfo);
            if (dVal < 0.1) return outParam.ToString("E3", CurrentFormatInfo);
            // Negatives between -1 and -0.1 skip this branch and take the general path below, so
            // -0.5 becomes -0.500.
            if (dVal < 1 && outParam >= 0.1)
            {
                var roundOff = Math.Round(outParam, 4);
                return roundOff.ToString("F4", CurrentFormatInfo);
            }
            if (dVal >= 10000) return outParam.ToString("E3", CurrentFormatInfo);

            // Counts the integer digits after rounding to five places, then picks the number of
            // decimals so that about four significant digits show: 12.3456789 has two integer
            // digits, which gives 12.35.
            var wholeNumber = Math.Truncate(Math.Round(dVal, 5, MidpointRounding.AwayFromZero));
            var wholeNumberLength = wholeNumber.ToString().Length;
            if (wholeNumberLength > 4) return outParam.ToString("F4", CurrentFormatInfo);

            var numberOfDecimalDigits = 4 - wholeNumberLength;
            // Short texts such as 1.5 are formatted directly with F3, giving 1.500.
            if (dVal.ToString().Length <= 5) return outParam.ToString("F" + numberOfDecimalDigits, CurrentFormatInfo);

            wholeNumber = Math.Round(outParam, numberOfDecimalDigits);
            return wholeNumber.ToString("F" + numberOfDecimalDigits, CurrentFormatInfo);
        }



        public static bool CommaDecimalDelimiterUsed { get; set; }

        public static NumberFormatInfo CurrentFormatInfo
        {
            get { return SystemCulture.NumberFormat; }
        }

        public static CultureInfo SystemCulture { get; set; }
    }
}
