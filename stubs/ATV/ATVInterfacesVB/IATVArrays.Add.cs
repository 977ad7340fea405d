// Stand-in for the member of the EDR engine's ATVInterfacesVB array collection that creates an array, and the data
// types of result arrays.
namespace ATVInterfacesVB
{
    public enum EnumResultDataType : short
    {
        Number = 0,
        String = 1,
    }

    public partial interface IATVArrays
    {
        /// <summary>Creates the array name of the quantity vType with size elements per set and adds it.</summary>
        IATVArray Add(IATVApp app, string group, int size, string name, string vType, short dataType, string uom, bool isInput, int category);
    }
}
