// Stand-in for the stream, set and element members of the EDR engine's ATVInterfacesVB array interface.
namespace ATVInterfacesVB
{
    public partial interface IATVArray
    {
        void set_EnabledElement(short index, bool enabled);
        void set_EnabledStream(short stream, bool enabled);
        void EnabledDataset(ref short dataSet, bool enabled);
        void ClearStream(ref short stream, bool withCase);
        void ClearSet(ref short dataSet, bool withCase);
        void ClearControlElement(ref short index);
        void CheckStatusElement(ref short index);
        void ShiftSetsLeft(short dataSet, short stream);
        short GetNonEmptyStreamSize2(int stream);

        /// <summary>The value of element index of the data set, as text.</summary>
        object this[int index, short dataSet, string unit] { get; }
        string get_szValues2(short index);
        void set_szValues2(short index, short dataSet, string value);
        void set_Text2(short index, short dataSet, string value);
        void set_Values2(short index, short dataSet, string unit, object value);
        void set_Values3PureSI(short index, short dataSet, short stream, string value);
    }
}
