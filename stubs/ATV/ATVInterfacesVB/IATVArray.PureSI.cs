// Stand-in for the SI-text and stream-size members of the EDR engine's ATVInterfacesVB array interface.
namespace ATVInterfacesVB
{
    public partial interface IATVArray
    {
        /// <summary>Element index as text in SI units.</summary>
        string get_szValuesPureSI(short index);

        /// <summary>Element index of the data set as text in SI units.</summary>
        string get_szValues2PureSI(short index, short dataSet);

        /// <summary>The SI text values by 1-based index.</summary>
        ATVIndexedValues szValuesPureSI { get; }

        /// <summary>The last index, up to size, of the stream that holds a value; 0 for none.</summary>
        int GetLastNonEmptyIndexForStream(short stream, short size);
    }
}
