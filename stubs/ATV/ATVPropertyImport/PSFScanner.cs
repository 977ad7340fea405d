// Stand-in for the scanned content of a PSF file (ATVPropertyImport): its streams in file order.
using System.Collections.Generic;

namespace ATVPropertyImport
{
    public class PSFScanner
    {
        private readonly List<PSFStream> streams = new List<PSFStream>();

        public short StreamCount { get { return (short)streams.Count; } }

        public void AddStream(PSFStream stream)
        {
            streams.Add(stream);
        }

        public PSFStream get_Streams(short index)
        {
            return index >= 0 && index < streams.Count ? streams[index] : null;
        }
    }
}
