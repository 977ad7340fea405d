/*
 * Describes one unit of measure: its primary name, the physical type it belongs to (by name), its
 * Factor and Offset values, whether it is a base unit or a custom one, and the name and usage flag
 * it has under each of four external sources. AllNames gives the distinct non-empty names,
 * ignoring case, with the primary name first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace BelneLia.DORBEREX.Models
{
    public sealed class Unit
    {
        private class IgnoreCaseComparer : IEqualityComparer<string>
        {
            public bool Equals(string x, string y)
            {
                return x.ToUpper().Equals(y.ToUpper());
            }

            public int GetHashCode(string obj)
            {
                return obj.ToUpper().GetHashCode();
            }
        }

        /// <summary>
        /// Excluded from JSON output; the internal setter leaves ID assignment to code in this
        /// assembly.
        /// </summary>
        [JsonIgnore]
        public int ID { get; internal set; }

        public string Name { get; internal set; }

        /// <summary>
        /// If false the unit is a built-in one. Cannot be modified or deleted.
        /// </summary>
        public bool IsCustom { get; internal set; }

        public bool IsBaseUnit { get; internal set; }

        /// <summary>
        /// Physical type name of this unit.
        /// </summary>
        public string PhysicalType { get; internal set; }

        public double Factor { get; internal set; }

        public double Offset { get; internal set; }

        public string NameInAPlus { get; internal set; }

        public string NameInHYSYS { get; internal set; }

        public string NameInACM { get; internal set; }

        public string NameInEDR { get; internal set; }

        public bool UsedInAPlus { get; internal set; }

        public bool UsedInHYSYS { get; internal set; }

        public bool UsedInACM { get; internal set; }

        public bool UsedInEDR { get; internal set; }

        public IEnumerable<string> AllNames
        {
            get
            {
                IEnumerable<string> names = new[] { Name, NameInAPlus, NameInHYSYS, NameInACM, NameInEDR };
                // Null and empty names are dropped before Distinct runs, so the upper-casing
                // comparer never receives a null.
                names = names.Where(n => !string.IsNullOrEmpty(n)).Distinct(new IgnoreCaseComparer());
                return names;
            }
        }
    }
}
