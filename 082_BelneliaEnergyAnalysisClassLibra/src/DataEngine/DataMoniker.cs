using System;
using System.Globalization;

namespace Belnelia.EnergyAnalysis.ClassLibrary.DataEngine
{
    /// <summary>
    /// Builds the string monikers that address values in an <see cref="IDataResolver"/>.
    /// </summary>
    public static class DataMoniker
    {
        /// <summary>
        /// The moniker is the type name followed by each given key part, separated by '.'; null parts are left out.
        /// </summary>
        public static string BuildMoniker(DataMonikerType type, params object[] keys)
        {
            var moniker = type.ToString();
            if (keys != null)
            {
                foreach (var key in keys)
                {
                    if (key != null)
                        moniker += "." + Convert.ToString(key, CultureInfo.InvariantCulture);
                }
            }
            return moniker;
        }
    }
}
