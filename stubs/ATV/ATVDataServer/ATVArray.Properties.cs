// Stand-in for the stream, set and element members of the EDR engine's array used by the property screens:
// enabling elements and streams, clearing a stream or set, shifting the later sets of a stream left, writing by set.
using System;

namespace ATVDataServer
{
    public partial class ATVArray
    {
        public void set_EnabledElement(short index, bool enabled) { Element(index).Enabled = enabled; }

        /// <summary>Enables or disables every element of the stream.</summary>
        public void set_EnabledStream(short stream, bool enabled)
        {
            for (short set = 1; set <= SetsPerStream; set++)
            {
                for (short i = 1; i <= SizePerSet; i++)
                {
                    Element((short)Absolute(i, set, stream)).Enabled = enabled;
                }
            }
        }

        /// <summary>Enables or disables every element of the set (of the current stream).</summary>
        public void EnabledDataset(ref short dataSet, bool enabled)
        {
            for (short i = 1; i <= SizePerSet; i++)
            {
                Element((short)Absolute(i, dataSet, CurrentStream)).Enabled = enabled;
            }
        }

        public void ClearStream(ref short stream, bool withCase)
        {
            for (short set = 1; set <= SetsPerStream; set++)
            {
                for (short i = 1; i <= SizePerSet; i++)
                {
                    int index = Absolute(i, set, stream);
                    if (index <= elements.Count)
                    {
                        elements[index - 1].SetEmpty();
                    }
                }
            }
        }

        /// <summary>Empties the set counted over all streams (stream 2 set 1 is SetsPerStream + 1).</summary>
        public void ClearSet(ref short dataSet, bool withCase)
        {
            for (short i = 1; i <= SizePerSet; i++)
            {
                int index = (dataSet - 1) * SizePerSet + i;
                if (index >= 1 && index <= elements.Count)
                {
                    elements[index - 1].SetEmpty();
                }
            }
        }

        public void ClearControlElement(ref short index)
        {
            if (index >= 1 && index <= elements.Count)
            {
                elements[index - 1].SetEmpty();
                elements[index - 1].NotifyControls();
            }
        }

        public void CheckStatusElement(ref short index)
        {
            if (index >= 1 && index <= elements.Count)
            {
                elements[index - 1].NotifyControls();
            }
        }

        /// <summary>Moves each set after dataSet of the stream one set to the left; the last set is left empty.</summary>
        public void ShiftSetsLeft(short dataSet, short stream)
        {
            for (short set = (short)Math.Max((int)dataSet, 1); set < SetsPerStream; set++)
            {
                for (short i = 1; i <= SizePerSet; i++)
                {
                    Element((short)Absolute(i, set, stream)).szValue = Element((short)Absolute(i, (short)(set + 1), stream)).szValue;
                }
            }

            for (short i = 1; i <= SizePerSet; i++)
            {
                Element((short)Absolute(i, SetsPerStream, stream)).SetEmpty();
            }
        }

        /// <summary>The number of elements up to the last one set in the stream.</summary>
        public object this[int index, short dataSet, string unit]
        {
            get { return get_szValues2((short)index, dataSet); }
        }

        public short GetNonEmptyStreamSize2(int stream)
        {
            short size = 0;
            int first = Absolute(1, 1, (short)stream);
            int count = SetsPerStream * SizePerSet;
            for (int k = 0; k < count; k++)
            {
                if (first + k <= elements.Count && !elements[first + k - 1].IsEmpty())
                {
                    size = (short)(k + 1);
                }
            }

            return size;
        }

        public string get_szValues2(short index) { return get_szValues(index); }
        public void set_szValues2(short index, short dataSet, string value) { Element((short)Absolute(index, dataSet, CurrentStream)).szValue = value; }
        public void set_Text2(short index, short dataSet, string value) { Element((short)Absolute(index, dataSet, CurrentStream)).Text = value; }
        public void set_Values2(short index, short dataSet, string unit, object value) { Element((short)Absolute(index, dataSet, CurrentStream)).set_Value(unit, value); }
        public void set_Values3PureSI(short index, short dataSet, short stream, string value) { Element((short)Absolute(index, dataSet, stream)).szValuePureSI = value; }
    }
}
