/*
 * Describes a physical type by its primary name and by the name, aliases and usage flag it has
 * under each of four external naming sources. AllNames merges all of these into one
 * case-insensitive sequence of non-empty names, so lookups can match a type by any of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace BelneLia.DORBEREX.Models
{
    public sealed class PhysicalType
    {
        /// <summary>
        /// Compares the upper-cased forms of both strings under the current culture and hashes that
        /// same form, so strings that compare equal also hash alike. It is only given strings that
        /// are already known to be non-empty.
        /// </summary>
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

        [JsonIgnore]
        public int ID { get; internal set; }

        public string Name { get; internal set; }

        public bool IsCustom { get; internal set; }

        public bool UsedInAPlus { get; internal set; }

        public string NameInAPlus { get; internal set; }

        public bool UsedInHYSYS { get; internal set; }

        public string DisplayNameInHYSYS { get; internal set; }

        public List<string> HYSYSAlias { get; internal set; }

        public bool UsedInACM { get; internal set; }

        public string DisplayNameInACM { get; internal set; }

        public List<string> ACMAlias { get; internal set; }

        public bool UsedInEDR { get; internal set; }

        public string DisplayNameInEDR { get; internal set; }

        public List<string> EDRAlias { get; internal set; }

        public IEnumerable<string> AllNames
        {
            get
            {
                // The primary Name comes first, so when Distinct drops a case variant the primary
                // spelling survives: Name "kg" with NameInAPlus "KG" yields only "kg". Each
                // enumeration rebuilds the sequence from the current property values.
                IEnumerable<string> names = new[] { Name, NameInAPlus, DisplayNameInHYSYS, DisplayNameInACM, DisplayNameInEDR };
                if (HYSYSAlias != null)
                {
                    names = names.Concat(HYSYSAlias);
                }

                if (ACMAlias != null)
                {
                    names = names.Concat(ACMAlias);
                }

                if (EDRAlias != null)
                {
                    names = names.Concat(EDRAlias);
                }

                names = names.Where(n => !string.IsNullOrEmpty(n)).Distinct(new IgnoreCaseComparer());
                return names;
            }
        }
    }
}
