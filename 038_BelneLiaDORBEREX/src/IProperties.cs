/*
 * Name and unit-of-measure inputs a unit mapper reads, with an enum naming each.
 */
namespace BelneLia.DORBEREX
{
    public enum ApplicableProperty
    {
        Name,
        UOM

    }

    public interface IProperties
    {
        string Name { get; }
        string UOM { get; }

    }
}
