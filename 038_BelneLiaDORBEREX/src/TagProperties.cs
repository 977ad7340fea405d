/*
 * Immutable pair of a name and a unit-of-measure; the name-only constructor leaves UOM null, so
 * ApplyTo matches on Name alone.
 */
namespace BelneLia.DORBEREX
{
    public class TagProperties : IProperties
    {
        #region Properties
        public string Name { get; }

        public string UOM { get; }

        #endregion

        #region Constructors
        public TagProperties(string name, string uom)
        {
            Name = name;
            UOM = uom;
        }
        public TagProperties(string name)
        {
            Name = name;
        }


        #endregion
    }
}
