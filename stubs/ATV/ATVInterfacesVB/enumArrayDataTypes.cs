// Stand-in for the data types of arrays the EDR engine's ATVInterfacesVB creates on request.
namespace ATVInterfacesVB
{
    public enum enumArrayDataTypes : short
    {
        ADTStringDataType = 1,
    }
}
