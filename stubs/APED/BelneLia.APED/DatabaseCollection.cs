// Stand-in for the APED component databank client (BelneLia.APED): the databases, databanks and compound search.
// No databank server runs here: the configuration names one database, APV140, whose PURE40 databank is a small
// in-memory compound list; callers may add their own databases to Configured.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BelneLia.APED
{
    public class DatabaseCollection : IDatabaseCollection
    {
        /// <summary>The databases the configuration names.</summary>
        public static readonly List<Database> Configured = new List<Database>
        {
            new Database("APV140", new Databank("PURE40",
                new Compound("WATER", "H2O", "7732-18-5", 18.01528, 373.15, "INORGANIC", "WATER", "DIHYDROGEN-OXIDE"),
                new Compound("METHANE", "CH4", "74-82-8", 16.04246, 111.66, "N-ALKANES", "METHANE"),
                new Compound("ETHANE", "C2H6", "74-84-0", 30.06904, 184.55, "N-ALKANES", "ETHANE"),
                new Compound("PROPANE", "C3H8", "74-98-6", 44.09562, 231.11, "N-ALKANES", "PROPANE"),
                new Compound("N-BUTANE", "C4H10-1", "106-97-8", 58.1222, 272.65, "N-ALKANES", "BUTANE"),
                new Compound("ETHANOL", "C2H6O-2", "64-17-5", 46.06844, 351.44, "ALIPHATIC-ALCOHOLS", "ETHYL-ALCOHOL"),
                new Compound("NITROGEN", "N2", "7727-37-9", 28.0134, 77.35, "INORGANIC", "NITROGEN"),
                new Compound("CARBON-DIOXIDE", "CO2", "124-38-9", 44.0095, 194.67, "INORGANIC", "CARBON-DIOXIDE")))
        };

        private readonly List<Database> databases = new List<Database>();

        public int Count => databases.Count;

        public void InitializeFromConfigurationFile(Stream configuration, string applicationName)
        {
            databases.Clear();
            databases.AddRange(Configured);
        }

        public IEnumerator GetEnumerator() => databases.GetEnumerator();
    }

    public class Database : IDatabase, ISupportsCompounds, ISupportsProperties, ICompoundManager, IPropertyManager
    {
        private readonly List<Databank> databanks;

        public Database(string alias, params Databank[] banks)
        {
            Alias = alias;
            databanks = banks.ToList();
            databanks.ForEach(b => b.Database = this);
        }

        public string Alias { get; }
        public ICompoundManager CompoundManager => this;
        public IPropertyManager PropertyManager => this;

        public void EnumerateDatabanks(ref IDatabankCollection banks) => banks = new DatabankCollection(databanks);

        public void Find(ICollection banks, int option, string text, string compoundClass, SortedList propertyRanges, string[] properties, ref ICollection matches)
        {
            var found = new ArrayList();
            foreach (Databank bank in banks ?? databanks)
                foreach (Compound c in bank.Compounds)
                    if (Matches(c, option, text) && (compoundClass == null || string.Equals(c.CompoundClass, compoundClass, StringComparison.OrdinalIgnoreCase))
                        && (properties ?? new string[0]).All(p => InRange(c.Property(p), (double[])propertyRanges[p])))
                        found.Add(new FoundCompounds(c, bank));
            matches = found;
        }

        private static bool Matches(Compound c, int option, string text)
        {
            if (string.IsNullOrEmpty(text))
                return true;
            return new[] { c.Compound1Name, c.Alias, c.CasNumber }.Concat(c.Synonyms).Any(name =>
                option == 0 ? name.StartsWith(text, StringComparison.OrdinalIgnoreCase)
                : option == 1 ? name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                : string.Equals(name, text, StringComparison.OrdinalIgnoreCase));
        }

        private static bool InRange(double value, double[] range)
        {
            const double open = 1e35;
            return (range[0] >= open || value >= range[0]) && (range[1] >= open || value <= range[1]);
        }
    }

    public class DatabankCollection : List<IDatabank>, IDatabankCollection
    {
        public DatabankCollection(IEnumerable<Databank> banks) : base(banks) { }
    }

    public class Databank : IDatabank
    {
        public Databank(string name, params Compound[] compounds)
        {
            Name = name;
            Compounds = compounds;
        }

        public string Name { get; }
        public IDatabase Database { get; internal set; }
        public Compound[] Compounds { get; }
    }
}
