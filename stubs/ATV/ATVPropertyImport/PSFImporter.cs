// Stand-in for the PSF importer of the EDR engine (ATVPropertyImport.PSFImporter). The real one lets the user match the
// file's streams to the model's; here the file's streams are matched in order. The file is text:
//   STREAM <title>        starts a stream
//   SET                   starts a property set of the stream
//   <row> <v0> <v1> ...   a numbered row of values (invariant culture) of the set, or of the stream before any SET
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ATVInterfacesVB;

namespace ATVPropertyImport
{
    public class PSFImporter
    {
        private readonly IATVService service;

        public PSFImporter(IATVService service)
        {
            this.service = service;
        }

        public string PSFFileName { get; set; }

        /// <summary>
        /// Reads PSFFileName. streamNames lists the model's streams, tab separated, after a leading "[Ignore]"; the n-th
        /// stream of the file is imported as model stream n - 1 while the model has one, all of them when no names are
        /// given. Returns null when the file cannot be read or holds no stream.
        /// </summary>
        public PSFScanner QueryPSF(ref string streamNames, ref bool filterPSF, string path)
        {
            if (string.IsNullOrEmpty(PSFFileName) || !File.Exists(PSFFileName))
            {
                return null;
            }

            int modelStreams = string.IsNullOrEmpty(streamNames) ? int.MaxValue : streamNames.Split('\t').Length - 1;
            PSFScanner scanner = new PSFScanner();
            PSFStream stream = null;
            PSFPropertySet set = null;
            foreach (string line in File.ReadAllLines(PSFFileName).Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                if (line.StartsWith("STREAM"))
                {
                    stream = new PSFStream(line.Substring(6).Trim());
                    set = null;
                    scanner.AddStream(stream);
                }
                else if (line == "SET" && stream != null)
                {
                    set = new PSFPropertySet { ImportAs = (short)(scanner.StreamCount <= modelStreams ? scanner.StreamCount - 1 : -1) };
                    stream.AddPropertySet(set);
                }
                else if (stream != null)
                {
                    string[] parts = line.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);
                    List<float> values = parts.Skip(1).Select(p => float.Parse(p, CultureInfo.InvariantCulture)).ToList();
                    (set != null ? set.FileData : stream.FileData).SetRow(short.Parse(parts[0], CultureInfo.InvariantCulture), values);
                }
            }

            return scanner.StreamCount == 0 ? null : scanner;
        }
    }
}
