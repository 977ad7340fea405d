// Stand-in for the APED component databank client (BelneLia.APED): a compound with its identifiers (NAME, ALIAS,
// CASRN, SYNONYM) and properties (MW, TB in K, COMPCLASS), and a search match.
using System.Collections;

namespace BelneLia.APED
{
    public class Compound : ICompound
    {
        public Compound(string name, string alias, string casNumber, double mw, double tb, string compoundClass, params string[] synonyms)
        {
            Compound1Name = name;
            Alias = alias;
            CasNumber = casNumber;
            MW = mw;
            TB = tb;
            CompoundClass = compoundClass;
            Synonyms = synonyms;
        }

        public string Compound1Name { get; }
        public string Alias { get; }
        public string CasNumber { get; }
        public double MW { get; }
        public double TB { get; }
        public string CompoundClass { get; }
        public string[] Synonyms { get; }

        internal double Property(string name) => name == "MW" ? MW : name == "TB" ? TB : 0;
    }

    public class FoundCompounds
    {
        public FoundCompounds(Compound compound, IDatabank databank)
        {
            Compound = compound;
            Databank = databank;
            IdentifierValues = new ArrayList
            {
                new IdentifierValue("NAME", compound.Compound1Name), new IdentifierValue("ALIAS", compound.Alias),
                new IdentifierValue("CASRN", compound.CasNumber), new IdentifierValue("SYNONYM", compound.Synonyms)
            };
            PropertyValues = new ArrayList
            {
                new PropertyValue("MW", compound.MW), new PropertyValue("TB", compound.TB), new PropertyValue("COMPCLASS", new[] { compound.CompoundClass })
            };
        }

        public ICompound Compound { get; }
        public IDatabank Databank { get; }
        public ICollection IdentifierValues { get; }
        public ICollection PropertyValues { get; set; }
    }

    internal class Named : IIdentifier, IProperty
    {
        public Named(string name) { Name = name; }
        public string Name { get; }
    }

    internal class IdentifierValue : IIdentifierValue
    {
        public IdentifierValue(string name, params string[] values)
        {
            Identifier = new Named(name);
            ValueList = values;
        }

        public IIdentifier Identifier { get; }
        public object ValueList { get; }
    }

    internal class PropertyValue : IPropertyValue
    {
        public PropertyValue(string name, object value)
        {
            Property = new Named(name);
            Value = value;
        }

        public IProperty Property { get; }
        public object Value { get; }
    }
}
