// Stand-in for the indexed Values property of the EDR engine's array.
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVArray
    {
        public ATVIndexedUnitValues Values { get { return new ATVIndexedUnitValues(get_Values, set_Values); } }
    }
}
