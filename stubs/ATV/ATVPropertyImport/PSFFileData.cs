// Stand-in for the numbered-value data of a PSF stream or property set (ATVPropertyImport): each numbered row holds a
// list of values; a row or column the file does not hold reads as 0.
using System.Collections.Generic;

namespace ATVPropertyImport
{
    public class PSFFileData
    {
        private readonly Dictionary<short, List<float>> rows = new Dictionary<short, List<float>>();

        public bool IsEmpty { get { return rows.Count == 0; } }

        public void SetRow(short row, List<float> values)
        {
            rows[row] = values;
        }

        public float fn_fGetNumberedValue(ref short row, ref short column, ref object unused)
        {
            List<float> values;
            return rows.TryGetValue(row, out values) && column >= 0 && column < values.Count ? values[column] : 0f;
        }
    }
}
