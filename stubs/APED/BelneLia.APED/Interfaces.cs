// Stand-in for the APED component databank client (BelneLia.APED): the databases named in the configuration, their
// databanks and the compound and property managers that callers search through.
using System.Collections;
using System.IO;

namespace BelneLia.APED
{
    public interface IDatabaseCollection : IEnumerable
    {
        int Count { get; }
        void InitializeFromConfigurationFile(Stream configuration, string applicationName);
    }

    public interface IDatabase
    {
        string Alias { get; }
        void EnumerateDatabanks(ref IDatabankCollection databanks);
    }

    public interface IDatabankCollection : IEnumerable
    {
    }

    public interface IDatabank
    {
        string Name { get; }
        IDatabase Database { get; }
    }

    public interface ISupportsCompounds
    {
        ICompoundManager CompoundManager { get; }
    }

    public interface ISupportsProperties
    {
        IPropertyManager PropertyManager { get; }
    }

    public interface ICompoundManager
    {
        /// <summary>
        /// Finds the compounds of the databanks (all of the database's when null) whose name, alias, CAS number or a
        /// synonym begins with (option 0), contains (1) or equals (2) the text, ignoring case, of the class when one is
        /// given, and whose listed properties lie in their {from, to} ranges (1e35 leaves a bound open).
        /// </summary>
        void Find(ICollection databanks, int option, string text, string compoundClass, SortedList propertyRanges, string[] properties, ref ICollection matches);
    }

    public interface IPropertyManager
    {
    }

    public interface ICompound
    {
        string Compound1Name { get; }
    }

    public interface IIdentifier
    {
        string Name { get; }
    }

    public interface IIdentifierValue
    {
        IIdentifier Identifier { get; }
        object ValueList { get; }
    }

    public interface IProperty
    {
        string Name { get; }
    }

    public interface IPropertyValue
    {
        IProperty Property { get; }
        object Value { get; }
    }
}
