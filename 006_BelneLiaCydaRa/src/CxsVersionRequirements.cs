using System;
using System.Text.RegularExpressions;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Version requirements for the simulation case file.
    /// </summary>
    [Serializable()]
    public class CxsVersionRequirements
    {
        /// <summary>
        /// The original, unconverted, version string.
        /// </summary>
        private string _origVerString = string.Empty;

        /// <summary>
        /// The fixed, converted, version string.
        /// </summary>
        private string _fixedVerString = string.Empty;


        /// <summary>
        /// Initializes a new instance of the <see cref="CxsVersionRequirements"/> class.
        /// </summary>
        public CxsVersionRequirements()
        {
            // AnyVersion with an empty string is the default, so a new instance places no version
            // constraint.
            VersionOption = CxsVersionOption.AnyVersion;
            VersionString = string.Empty;
        }

        /// <summary>
        /// Gets or sets the version option.
        /// </summary>
        /// <value>The version option.</value>
        public CxsVersionOption VersionOption { get; set; }

        /// <summary>
        /// Gets or sets the version string for AtLeastVersion or SpecificVersion.
        ///     Sets only the string for SpecificVersion, making sure that it is in the proper format.
        ///     (i.e. "8.6", "8.8", "2006.5", "v7.1", "Version 8.1")
        /// </summary>
        /// <value>The version string.</value>
        public string VersionString
        {
            get
            {
                // Only do the conversions if necessary. But save that converted string.
                if (!string.IsNullOrEmpty(_origVerString) && string.IsNullOrEmpty(_fixedVerString))
                {
                    // Lazy path for when the field was set without going through the setter, such
                    // as after deserialization of only the original string. The result is cached.
                    _fixedVerString = GetProperVersionString(_origVerString);
                }

                return _fixedVerString;
            }

            set
            {
                // Setting null or empty clears the previous converted string.
                _origVerString = value;
                _fixedVerString = string.Empty;
                if (!string.IsNullOrEmpty(_origVerString))
                {
                    _fixedVerString = GetProperVersionString(_origVerString);
                }
            }
        }

        /// <summary>
        /// Takes a version string and returns a properly formatted version
        ///     string where it is v#.#, v#.0, or 2006.5.
        /// </summary>
        /// <param name="orig">The original string.</param>
        /// <returns></returns>
        private static string GetProperVersionString(string orig)
        {
            // Need to account for convert 20065 to 2006.5.
            string correctFormat = orig;
            // The digits-only form is used only for lookup; "v8.4", "8.4" and "Version 8.4" all
            // become "84".
            string justDigits = GetVersionDigits(orig);

            // Listed digit forms map to fixed strings and bypass the generic trimming below; add a
            // new release here if its digits are ambiguous, such as "732" needing three parts.
            if (string.CompareOrdinal(justDigits, "20065") == 0)
            {
                correctFormat = "2006.5";
            }
            else if (string.CompareOrdinal(justDigits, "70") == 0)
            {
                correctFormat = "V7.0";
            }
            else if (string.CompareOrdinal(justDigits, "7") == 0)
            {
                correctFormat = "V7.0";
            }
            else if (string.CompareOrdinal(justDigits, "71") == 0)
            {
                correctFormat = "V7.1";
            }
            else if (string.CompareOrdinal(justDigits, "72") == 0)
            {
                correctFormat = "V7.2";
            }
            else if (string.CompareOrdinal(justDigits, "73") == 0)
            {
                correctFormat = "V7.3";
            }
            else if (string.CompareOrdinal(justDigits, "732") == 0)
            {
                correctFormat = "V7.3.2";
            }
            else if (string.CompareOrdinal(justDigits, "80") == 0)
            {
                correctFormat = "V8.0";
            }
            else if (string.CompareOrdinal(justDigits, "8") == 0)
            {
                correctFormat = "V8.0";
            }
            else if (string.CompareOrdinal(justDigits, "82") == 0)
            {
                correctFormat = "V8.2";
            }
            else if (string.CompareOrdinal(justDigits, "820") == 0)
            {
                correctFormat = "V8.2";
            }
            else if (string.CompareOrdinal(justDigits, "83") == 0)
            {
                correctFormat = "V8.3";
            }
            else if (string.CompareOrdinal(justDigits, "830") == 0)
            {
                correctFormat = "V8.3";
            }
            else if (string.CompareOrdinal(justDigits, "84") == 0)
            {
                correctFormat = "V8.4";
            }
            else if (string.CompareOrdinal(justDigits, "840") == 0)
            {
                correctFormat = "V8.4";
            }
            else if (string.CompareOrdinal(justDigits, "86") == 0)
            {
                correctFormat = "V8.6";
            }
            else if (string.CompareOrdinal(justDigits, "860") == 0)
            {
                correctFormat = "V8.6";
            }
            else if (string.CompareOrdinal(justDigits, "88") == 0)
            {
                correctFormat = "V8.8";
            }
            else if (string.CompareOrdinal(justDigits, "880") == 0)
            {
                correctFormat = "V8.8";
            }
            else if (string.CompareOrdinal(justDigits, "9") == 0)
            {
                correctFormat = "V9.0";
            }
            else if (string.CompareOrdinal(justDigits, "90") == 0)
            {
                correctFormat = "V9.0";
            }
            else if (string.CompareOrdinal(justDigits, "900") == 0)
            {
                correctFormat = "V9.0";
            }
            else if (string.CompareOrdinal(justDigits, "100") == 0)
            {
                correctFormat = "V10.0";
            }
            else if (string.CompareOrdinal(justDigits, "1000") == 0)
            {
                correctFormat = "V10.0";
            }
            else if (string.CompareOrdinal(justDigits, "110") == 0)
            {
                correctFormat = "V11.0";
            }
            else if (string.CompareOrdinal(justDigits, "1100") == 0)
            {
                correctFormat = "V11.0";
            }
            else if (string.CompareOrdinal(justDigits, "120") == 0)
            {
                correctFormat = "V12.0";
            }
            else if (string.CompareOrdinal(justDigits, "1200") == 0)
            {
                correctFormat = "V12.0";
            }
            else
            {
                // Get the last string digits. ("Version 8.4" -> "8.4")
                correctFormat = Regex.Replace(orig, @"[^0-9.]", "");

                // Trim off all "front" periods and zeros. ("08.40" -> "8.40").
                for (; correctFormat.StartsWith("0") || correctFormat.StartsWith("."); correctFormat = correctFormat.TrimStart('0'), correctFormat = correctFormat.TrimStart('.'))
                {
                }

                // Trim off ending zeros and no more than one period. Allow for at least one decimal point. ("8.40" -> "8.4").
                for (; correctFormat.EndsWith("0") || correctFormat.EndsWith("."); correctFormat = correctFormat.TrimEnd('0'), correctFormat = correctFormat.TrimEnd('.'))
                {
                    // Stops once fewer than three characters remain, so "8.0" becomes "8." and
                    // then stops, never "8".
                    if (correctFormat.Length < 3)
                    {
                        break;
                    }
                }

                // Prefix with "V". ("8.4" -> "V8.4")
                correctFormat = correctFormat.Insert(0, "V");

                // Must have at least something like "8.0", so only add final zero if not enough.
                if (Regex.IsMatch(correctFormat, @"^V\d{2}"))
                {
                    // A two-digit major with no decimals gets ".0" at index 3. Example: "V13"
                    // gives "V13.0".
                    if (correctFormat.Length <= 4)
                    {
                        correctFormat = correctFormat.Insert(3, ".0");
                    }
                }
                else if (Regex.IsMatch(correctFormat, @"^V\d{1}") && correctFormat.Length <= 3)
                {
                    // A one-digit major with at most one character after it gets ".0" at index 2.
                    // Example: "V8." gives "V8.0.".
                    correctFormat = correctFormat.Insert(2, ".0");
                }
            }

            return correctFormat;
        }

        /// <summary>
        /// Attempts to get the digits from the version string. Looks for
        ///     some common names that will be found in a CXS version string. (i.e. "v8.4", "2006.5", "8.4", "Version 7.1")
        /// </summary>
        /// <param name="verString">The ver string.</param>
        /// <returns></returns>
        private static string GetVersionDigits(string verString)
        {
            // Falls back to the input unchanged if stripping leaves nothing, so input such as "v"
            // is looked up as is.
            string retString = verString;

            // Safely remove "V", "v", spaces, periods, commas, "version" and "ver" from the string.
            // Case insensitive.
            // "Version 8.4" -> "84". "v 7.1" -> "71".

            try
            {
                string goodDigits = retString.ToLower();
                // "version" must be removed before "ver" and "v", or the leftover letters "sion"
                // would remain.
                goodDigits = goodDigits.Replace("version", "");
                goodDigits = goodDigits.Replace("ver", "");
                goodDigits = goodDigits.Replace("v", "");
                goodDigits = goodDigits.Replace(".", "");
                goodDigits = goodDigits.Replace(",", "");
                goodDigits = goodDigits.Replace(" ", "");

                if (!string.IsNullOrEmpty(goodDigits))
                {
                    retString = goodDigits;
                }
            }
            catch
            {
            }

            return retString;
        }
    }
}
