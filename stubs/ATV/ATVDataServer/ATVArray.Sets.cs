// Stand-in for the set members of the EDR engine's array: clearing one set of the current stream, writing by set
// (set 0 meaning the current set).
namespace ATVDataServer
{
    public partial class ATVArray
    {
        public void ClearSet(ref short dataSet)
        {
            for (short i = 1; i <= SizePerSet; i++)
            {
                int index = Absolute(i, dataSet, CurrentStream);
                if (index <= elements.Count)
                {
                    elements[index - 1].SetEmpty();
                }
            }
        }

        public void set_szValues(short index, string value) { Element(index).szValue = value; }
        public void set_szValues2PureSI(short index, short dataSet, string value) { Element((short)Absolute(index, dataSet < 1 ? CurrentSet : dataSet, CurrentStream)).szValuePureSI = value; }
    }
}
