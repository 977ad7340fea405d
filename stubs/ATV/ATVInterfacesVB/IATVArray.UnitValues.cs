// Stand-in for the indexed Values property of the EDR engine's ATVInterfacesVB array interface.
namespace ATVInterfacesVB
{
    public partial interface IATVArray
    {
        /// <summary>The values by 1-based index in the unit given (empty for the array's unit).</summary>
        ATVIndexedUnitValues Values { get; }
    }
}
