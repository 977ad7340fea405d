// Stand-in for one stream of a PSF file (ATVPropertyImport): its title, process data (rows 2xx, row 201 holding the
// inlet and outlet temperatures) and property sets.
using System.Collections.Generic;
using System.Linq;

namespace ATVPropertyImport
{
    public class PSFStream
    {
        private readonly List<PSFPropertySet> propertySets = new List<PSFPropertySet>();

        public PSFStream(string title)
        {
            Title = title;
        }

        public string Title { get; private set; }
        public PSFFileData FileData { get; } = new PSFFileData();
        public bool HasProcessData { get { return !FileData.IsEmpty; } }
        public bool HasPropertyData { get { return propertySets.Count > 0; } }
        public short PropertyCount { get { return (short)propertySets.Count; } }
        public short PropertyImportCount { get { return (short)propertySets.Count(p => p.Import); } }
        public float tInlet { get { return Value(201, 0); } }
        public float tOutlet { get { return Value(201, 1); } }

        public void AddPropertySet(PSFPropertySet propertySet)
        {
            propertySets.Add(propertySet);
        }

        public PSFPropertySet get_PropertySets(short index)
        {
            return index >= 0 && index < propertySets.Count ? propertySets[index] : null;
        }

        private float Value(short row, short column)
        {
            object unused = null;
            return FileData.fn_fGetNumberedValue(ref row, ref column, ref unused);
        }
    }
}
