// Stand-in for Ionic.Utils.Zip.ZipFile and ZipEntry (the early DotNetZip): a zip file read from a
// path or a stream, its entries listed and extracted. The served DotNetZip (Ionic.Zip) does the work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Ionic.Utils.Zip
{
    public class ZipFile : IEnumerable<ZipEntry>, IDisposable
    {
        private readonly Ionic.Zip.ZipFile _zip;

        public ZipFile(string fileName)
        {
            _zip = Ionic.Zip.ZipFile.Read(fileName);
        }

        public ZipFile(Stream stream)
        {
            _zip = Ionic.Zip.ZipFile.Read(stream);
        }

        /// <summary>
        /// Writes the named entry into the stream.
        /// </summary>
        public void Extract(string fileName, Stream output)
        {
            Ionic.Zip.ZipEntry entry = _zip[fileName];
            if (entry == null)
                throw new ArgumentException("No entry " + fileName, "fileName");
            entry.Extract(output);
        }

        public IEnumerator<ZipEntry> GetEnumerator()
        {
            foreach (Ionic.Zip.ZipEntry entry in _zip)
                yield return new ZipEntry(entry);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            _zip.Dispose();
        }
    }

    public class ZipEntry
    {
        private readonly Ionic.Zip.ZipEntry _entry;

        internal ZipEntry(Ionic.Zip.ZipEntry entry)
        {
            _entry = entry;
        }

        public string FileName
        {
            get { return _entry.FileName; }
        }

        /// <summary>
        /// Extracts the entry under the folder, keeping its path inside the zip.
        /// </summary>
        public void Extract(string baseDirectory, bool overwrite)
        {
            _entry.Extract(baseDirectory, overwrite ? Ionic.Zip.ExtractExistingFileAction.OverwriteSilently : Ionic.Zip.ExtractExistingFileAction.Throw);
        }
    }
}
