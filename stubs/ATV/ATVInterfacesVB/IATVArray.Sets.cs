// Stand-in for the set members of the EDR engine's ATVInterfacesVB array interface.
namespace ATVInterfacesVB
{
    public partial interface IATVArray
    {
        void ClearSet(ref short dataSet);
        void set_szValues(short index, string value);
        void set_szValues2PureSI(short index, short dataSet, string value);
    }
}
