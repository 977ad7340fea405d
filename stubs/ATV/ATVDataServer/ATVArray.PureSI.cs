// Stand-in for the SI-text and stream-size members of the EDR engine's array.
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVArray
    {
        public string get_szValuesPureSI(short index) { return Element(index).szValuePureSI; }
        public string get_szValues2PureSI(short index, short dataSet) { return get_szValuesPureSI((short)Absolute(index, dataSet < 1 ? CurrentSet : dataSet, CurrentStream)); }
        public ATVIndexedValues szValuesPureSI { get { return new ATVIndexedValues(get_szValuesPureSI, set_szValuesPureSI); } }

        public int GetLastNonEmptyIndexForStream(short stream, short size)
        {
            for (short i = size; i >= 1; i--)
            {
                if (!IsElementEmpty((short)Absolute(i, CurrentSet, stream)))
                {
                    return i;
                }
            }

            return 0;
        }
    }
}
